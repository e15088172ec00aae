/*
 * Shows one attendance-book detail and lets the user work on it across two tabs. The read-only
 * header shows the detail and three counters. The "Pointage" tab lists presence, absence and
 * justification pointings, grouped by class and filtered by the section and class combos. The
 * "Classes" tab lists the classes linked to the detail and edits those links. The absence list,
 * the justification list and the whole Classes tab are loaded only on first visit, and flags
 * record which ones are loaded so later refreshes include them. _studentAttendanceSchoolClass
 * holds the link open in the class form; null means the next validation creates a new link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PellaLor.View.Other;
using PellaLor.View.Wizard;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace PellaLor.View.Detail
{
    public partial class vfAttendanceBookDetail : Form
    {
        /// <summary>
        /// Record shown by the form; its id is the key for every statistics, pointing and
        /// class-link query below.
        /// </summary>
        StudentAttendanceBookDetail _attendanceBookDetail;
        /// <summary>
        /// Every school class, fetched once during Load; LoadCbSchoolClasses filters a copy of it
        /// per section instead of querying again.
        /// </summary>
        List<SchoolClass> _classes;

        /// <summary>
        /// Set the first time the absence tab is opened; from then on class changes and RefreshPPP
        /// also reload lvAbsences.
        /// </summary>
        bool _loadAbsents;
        /// <summary>
        /// Same rule as _loadAbsents, for the justification tab and lvJustifications.
        /// </summary>
        bool _loadJustifications;
        /// <summary>
        /// Set the first time the Classes tab is opened, which triggers LoadClasses exactly once.
        /// </summary>
        bool _loadClasses;

        /// <summary>
        /// Class link currently loaded in the form tab, or null for a new one; both validation and
        /// deletion depend on it.
        /// </summary>
        StudentAttendanceSchoolClass _studentAttendanceSchoolClass;

        public vfAttendanceBookDetail(StudentAttendanceBookDetail attendanceBookDetail)
        {
            InitializeComponent();
            _attendanceBookDetail = attendanceBookDetail;
        }

        /// <summary>
        /// Control filling is posted through BeginInvoke, so it runs after Load returns rather than
        /// inside it.
        /// </summary>
        private void vfAttendanceBookDetail_Load(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)delegate ()
            {
                tbAttendanceBook.Text = _attendanceBookDetail.StudentAttendanceBook.ToString();
                tbTitle.Text = _attendanceBookDetail.title;
                mtbDate.Text = _attendanceBookDetail.attendanceDate.ToString("dd/MM/yyyy");

                if (_attendanceBookDetail.arrivalTime.HasValue)
                {
                    // The hour part is cast from TotalHours and the minutes come from Minutes,
                    // both padded to two digits to fit the "00:00" mask; for example 1.5 hours
                    // gives TotalHours 1.5, cast to 1, and Minutes 30, giving "01:30".
                    mtbArrivalTime.Text = string.Format("{0:D2}:{1:D2}", (int)_attendanceBookDetail.arrivalTime.Value.TotalHours, _attendanceBookDetail.arrivalTime.Value.Minutes);
                }

                if (_attendanceBookDetail.departureTime.HasValue)
                {
                    mtbDepartureTime.Text = string.Format("{0:D2}:{1:D2}", (int)_attendanceBookDetail.departureTime.Value.TotalHours, _attendanceBookDetail.departureTime.Value.Minutes);
                }

                // Called before the class combo has a data source, so this first presence load
                // runs with no section and no class selected.
                StatPresences();
                LoadLvPresences();

                LoadCbSections();
                // Attached only after LoadCbSections has set the data source; attaching it earlier
                // would call LoadCbSchoolClasses while _classes is still null.
                cbSection.SelectedIndexChanged += delegate (object s2, EventArgs e2)
                {
                    LoadCbSchoolClasses();
                };

                // Must run before LoadCbSchoolClasses, which calls ToList on this field.
                _classes = DbManager.GetSchoolClasses();
                LoadCbSchoolClasses();
                // Reloads the presence list, plus whichever of the other two lists have already
                // been opened, so all visible lists use the same class filter.
                cbClasses.SelectedIndexChanged += delegate (object s2, EventArgs e2)
                {
                    LoadLvPresences();
                    
                    if (_loadAbsents)
                    {
                        LoadLvAbsences();
                    }

                    if (_loadJustifications)
                    {
                        LoadLvJustifications();
                    }
                };

            });
        }

        void LoadCbSchoolClasses()
        {
            // ToList makes a new list, so the placeholder inserted below never ends up in
            // _classes.
            var lstFiltered = _classes.ToList();

            Section section = cbSection.SelectedItem as Section;
            // Only a non-null selection filters; when SelectedItem is null every class is kept.
            if (section != null)
            {
                lstFiltered = lstFiltered.Where(c => c.GeneralClass.Section.id == section.id).ToList();
            }

            // Index 0 holds a placeholder class flagged IsNull that stands for "no class".
            lstFiltered.Insert(0, new SchoolClass { IsNull = true });
            cbClasses.DataSource = lstFiltered;
        }

        void LoadCbSections()
        {
            List<Section> lstValues = DbManager.GetSections();
            lstValues.Insert(0, new Section { IsNull = true });
            cbSection.DataSource = lstValues;
        }

        void StatPresences()
        {
            // Item1, Item2 and Item3 go to the presence, absence and justification counters. When
            // the call returns null, the counters keep their previous values.
            var stats = DbManager.GetStatsAttendanceBookDetail(_attendanceBookDetail.id);
            if (stats != null)
            {
                nudNbPresences.Value = stats.Item1;
                nudNbAbsents.Value = stats.Item2;
                nudNbJustifications.Value = stats.Item3;
            }
        }

        void LoadLvPresences()
        {
            Section section = cbSection.SelectedItem as Section;
            SchoolClass schoolClass = cbClasses.SelectedItem as SchoolClass;
            // The ?. operator passes a null id when a combo has no selected item.
            List<PresenceStudentPointing> lst = DbManager.GetPresencesStudentPointing(_attendanceBookDetail.id, PresenceStudentPointingType.Present, section?.id, schoolClass?.id);
            lvPresences.Items.Clear();
            // With no results, a single "0 / ---" row is shown with no Tag, so the double-click
            // and context-menu handlers ignore it.
            if (lst.Count > 0)
            {
                ListViewGroup group = null;
                // The counter is not reset per group, so numbering runs on across classes; two
                // classes with 3 and 2 pupils are numbered 1–3 and then 4–5.
                int i = 0;
                // Enumerable.GroupBy yields groups in the order their key first appears in lst.
                var grouped = lst.GroupBy(ppp => ppp.Enrollment.SchoolClass);
                // BeginUpdate and EndUpdate wrap the bulk insert so the list redraws only once.
                lvPresences.BeginUpdate();
                foreach (var item in grouped)
                {
                    group = new ListViewGroup(item.Key.ToString());
                    lvPresences.Groups.Add(group);

                    foreach (var ppp in item)
                    {
                        i++;
                        // Tag stores the pointing id; ShowDetailsPPP and the context menu parse it
                        // back to a long.
                        lvPresences.Items.Add(new ListViewItem(new string[] { i.ToString(), ppp.Enrollment.Student.FullName, ppp.PointingDate }) { Tag = ppp.id, Group = group });
                    }
                }
                lvPresences.EndUpdate();
            }
            else
            {
                lvPresences.Items.Add(new ListViewItem(new string[] { "0", "---", "---" }));
            }
        }

        private void lvPresences_DoubleClick(object sender, EventArgs e)
        {
            ShowDetailsPPP(lvPresences);
        }

        /// <summary>
        /// Shared by all three pointing lists. It acts only on the first selected item whose Tag
        /// parses as a long, which excludes the placeholder row.
        /// </summary>
        void ShowDetailsPPP(ListView listView)
        {
            if (listView.SelectedItems.Count > 0)
            {
                ListViewItem item = listView.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long pppId))
                {
                    var ppp = DbManager.GetPresenceStudentPointing(pppId);
                    // A null result leads to an error message and a reload of the presence list.
                    if (ppp != null)
                    {
                        HelperUtility.OFH.OpenShowForm(() => new vufPresenceStudentPointing(ppp, ActionType.Show));
                    }
                    else
                    {
                        Helper.MsgBox("Pointage de présence introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        LoadLvPresences();
                    }
                }
            }
        }

        /// <summary>
        /// Shared MouseUp handler for all three lists; the list to act on comes from sender.
        /// </summary>
        private void lvPPP_MouseUp(object sender, MouseEventArgs e)
        {
            if (!(e.Button == MouseButtons.Right))
                return;

            ContextMenu menu = new ContextMenu();
            ListView lv = sender as ListView;
            if (lv.FocusedItem != null)
            {
                // A "details" entry is offered only when the right-click lands inside the focused
                // item's bounds and that item has a Tag, which excludes the placeholder row.
                if (lv.FocusedItem.Bounds.Contains(e.Location) && lv.FocusedItem.Tag != null)
                {
                    MenuItem menuItem = new MenuItem("Afficher détails");
                    menuItem.Click += delegate (object sender2, EventArgs e2)
                    {
                        // The focused item is read when the menu entry is clicked, not when the
                        // menu was opened.
                        long pppId = Convert.ToInt64(lv.FocusedItem.Tag);
                        var ppp = DbManager.GetPresenceStudentPointing(pppId);
                        if (ppp != null)
                        {
                            HelperUtility.OFH.OpenShowForm(() => new vufPresenceStudentPointing(ppp, ActionType.Show));
                        }
                        else
                        {
                            Helper.MsgBox("Pointage de présence introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            LoadLvPresences();
                        }
                    };

                    menu.MenuItems.Add(menuItem);
                }
            }

            // Rien n’est sélectionné
            if (menu.MenuItems.Count == 0 && lv.SelectedItems.Count == 0)
            {
                // "Actualiser" is offered only when no details entry was added and nothing is
                // selected.
                var menuItem = new MenuItem("Actualiser");
                menuItem.Click += delegate (object sender2, EventArgs e2)
                {
                    RefreshPPP();
                };
                menu.MenuItems.Add(menuItem);
            }

            // If neither entry applies, for example a click beside the rows while an item is
            // selected, no menu is shown.
            if(menu.MenuItems.Count > 0)
            {
                // Présente le menu à l'utilisateur à la position du clique
                menu.Show(lv, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Reloads the presence list, the absence and justification lists if they have been loaded,
        /// and the three counters.
        /// </summary>
        void RefreshPPP()
        {
            LoadLvPresences();

            if (_loadAbsents)
            {
                LoadLvAbsences();
            }

            if (_loadJustifications)
            {
                LoadLvJustifications();
            }

            StatPresences();
        }

        void LoadLvJustifications()
        {
            Section section = cbSection.SelectedItem as Section;
            SchoolClass schoolClass = cbClasses.SelectedItem as SchoolClass;
            List<PresenceStudentPointing> lst = DbManager.GetPresencesStudentPointing(_attendanceBookDetail.id, PresenceStudentPointingType.Justification, section?.id, schoolClass?.id);
            lvJustifications.Items.Clear();
            if (lst.Count > 0)
            {
                ListViewGroup group = null;
                int i = 0;
                var grouped = lst.GroupBy(ppp => ppp.Enrollment.SchoolClass);
                lvJustifications.BeginUpdate();
                foreach (var item in grouped)
                {
                    group = new ListViewGroup(item.Key.ToString());
                    lvJustifications.Groups.Add(group);
                    foreach (var ppp in item)
                    {
                        i++;
                        // A blank or whitespace-only reason is shown as "-".
                        lvJustifications.Items.Add(new ListViewItem(new string[] { i.ToString(), ppp.Enrollment.Student.FullName, ppp.JustificationDate, !string.IsNullOrWhiteSpace(ppp.justification) ? ppp.justification : "-" }) { Tag = ppp.id, Group = group});
                    }
                }
                lvJustifications.EndUpdate();
            }
            else
            {
                lvJustifications.Items.Add(new ListViewItem(new string[] { "0", "---", "---", "---" }));
            }
        }

        /// <summary>
        /// Index 0 is the presence list, which is always loaded. Each other tab loads on its first
        /// visit and returns.
        /// </summary>
        private void tcPointages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcPointages.SelectedIndex == 0)
            {
                return;
            }

            if (tcPointages.SelectedTab == tpAbsences && !_loadAbsents)
            {
                _loadAbsents = true;
                LoadAbsences();
                return;
            }
            else if (tcPointages.SelectedTab == tpJustifications && !_loadJustifications)
            {
                _loadJustifications = true;
                LoadJustifications();
                return;
            }

            // The handler detaches only on a later tab change after both flags are set; for
            // example: open Absence, open Justification, then switch back to Absence.
            if (_loadAbsents && _loadJustifications)
            {
                tcPointages.SelectedIndexChanged -= tcPointages_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Thin wrapper kept as the first-load entry point of the absence tab.
        /// </summary>
        private void LoadAbsences()
        {
            LoadLvAbsences();
        }

        /// <summary>
        /// Thin wrapper kept as the first-load entry point of the justification tab.
        /// </summary>
        private void LoadJustifications()
        {
            LoadLvJustifications();
        }

        void LoadLvAbsences()
        {
            Section section = cbSection.SelectedItem as Section;
            SchoolClass schoolClass = cbClasses.SelectedItem as SchoolClass;
            List<PresenceStudentPointing> lst = DbManager.GetPresencesStudentPointing(_attendanceBookDetail.id, PresenceStudentPointingType.Absent, section?.id, schoolClass?.id);
            lvAbsences.Items.Clear();
            if (lst.Count > 0)
            {
                ListViewGroup group = null;
                int i = 0;
                var grouped = lst.GroupBy(ppp => ppp.Enrollment.SchoolClass);
                lvAbsences.BeginUpdate();
                foreach (var item in grouped)
                {
                    group = new ListViewGroup(item.Key.ToString());
                    lvAbsences.Groups.Add(group);
                    foreach (var ppp in item)
                    {
                        i++;
                        lvAbsences.Items.Add(new ListViewItem(new string[] { i.ToString(), ppp.Enrollment.Student.FullName, }) { Tag = ppp.id, Group = group});
                    }
                }
                lvAbsences.EndUpdate();
            }
            else
            {
                lvAbsences.Items.Add(new ListViewItem(new string[] { "0", "---" }));
            }
        }

        private void lvAbsences_DoubleClick(object sender, EventArgs e)
        {
            ShowDetailsPPP(lvAbsences);
        }

        private void lvJustifications_DoubleClick(object sender, EventArgs e)
        {
            ShowDetailsPPP(lvJustifications);
        }

        /// <summary>
        /// The outer control has two tabs, so any non-zero index here is tpClasses.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 0)
            {
                return;
            }

            if (tabControl.SelectedTab == tpClasses && !_loadClasses)
            {
                _loadClasses = true;
                LoadClasses();
            }

            // Because _loadClasses is set just above, the handler detaches on the first visit to
            // Classes; later visits reload nothing.
            if(_loadClasses)
            {
                tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
            }
        }

        void LoadClasses()
        {
            // Opens the list sub-tab rather than the form.
            tcClass.SelectedTab = tpDataClass;
            LoadDgvClasses();
            LoadCbClass();
        }

        void LoadCbClass()
        {
            // Queried again rather than reusing _classes. The placeholder at index 0 is the item
            // that InitFormClass selects.
            List<SchoolClass> lst = DbManager.GetSchoolClasses();
            lst.Insert(0, new SchoolClass { IsNull = true });
            cbClass.DataSource = lst;
        }

        void LoadDgvClasses()
        {
            // Cleared first so repeated calls, such as after validation, deletion or the wizard,
            // do not append duplicate rows.
            dgvClasses.Rows.Clear();
            List<StudentAttendanceSchoolClass> lst = DbManager.GetStudentAttendanceSchoolClasses(_attendanceBookDetail.id);
            if (lst.Count > 0)
            {
                int i = 0;
                dgvClasses.SuspendLayout();
                // Each section gets a bold, grey, read-only header row with no Tag, followed by
                // its classes. Class numbering continues across sections.
                foreach (var section in lst.GroupBy(c => c.SchoolClass.GeneralClass.Section))
                {
                    int id = dgvClasses.Rows.Add();
                    dgvClasses.Rows[id].Cells[0].Value = section.Key.ToString().ToUpper();
                    dgvClasses.Rows[id].DefaultCellStyle.Font = new System.Drawing.Font(dgvClasses.Font, System.Drawing.FontStyle.Bold);
                    dgvClasses.Rows[id].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;

                    dgvClasses.Rows[id].ReadOnly = true;
                    foreach (var c in section)
                    {
                        i++;
                        id = dgvClasses.Rows.Add();
                        dgvClasses.Rows[id].Cells[0].Value = i.ToString();
                        dgvClasses.Rows[id].Cells[1].Value = c.SchoolClass.ToString();
                        dgvClasses.Rows[id].Cells[2].Value = c.notes;
                        // Row Tag holds the link id that btnDetailClassAbd_Click reads; header and
                        // placeholder rows keep a null Tag.
                        dgvClasses.Rows[id].Tag = c.id;
                    }
                }
                dgvClasses.ResumeLayout();
            }
            else
            {
                // Placeholder row with no Tag, so the detail button ignores it.
                dgvClasses.Rows.Add(new object[] { "0", "---", "---" });
            }
        }

        void RefreshClassesAbd()
        {
            LoadDgvClasses();
        }

        /// <summary>
        /// Does nothing unless a link was opened through OpenClassABD.
        /// </summary>
        void DeleteClassAbd()
        {
            if (_studentAttendanceSchoolClass != null)
            {
                // Deletion is refused when the book's school year is not the current one.
                if (!DbManager.IsCurrentSchoolYear(_studentAttendanceSchoolClass.StudentAttendanceBookDetail.StudentAttendanceBook.SchoolYear.id))
                {
                    Helper.MsgBox("Impossible de supprimer cette liaison classe-journal car elle n’appartient pas à l’année scolaire en cours.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The default button is the third one (Cancel), so pressing Enter does not
                // confirm. Only Yes proceeds.
                if (DialogResult.Yes == Helper.MsgBox("Confirmez-vous la suppression de cette liaison classe-journal ? Cette action est irréversible (sans impact sur les pointages de présence).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                {
                    // On success the grid is rebuilt and the form reset; a false result shows no
                    // message here.
                    if (DbManager.DeleteStudentAttendanceSchoolClass(_studentAttendanceSchoolClass.id))
                    {
                        Helper.MsgBox("Suppression réussie.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        LoadDgvClasses();
                        InitFormClass();
                    }
                }
            }
        }

        private void btnAddMultiple_Click(object sender, EventArgs e)
        {
            // Opens the multi-add wizard as a dialog for this detail and hands LoadDgvClasses to
            // the helper as a callback.
            HelperUtility.OFH.OpenShowDialogForm(this, () => LoadDgvClasses(), () => new wfAddClassABDs(_attendanceBookDetail));
            tcClass.SelectedTab = tpDataClass;
        }

        private void btnRefreshClasses_Click(object sender, EventArgs e)
        {
            RefreshClassesAbd();
        }

        private void btnInitClass_Click(object sender, EventArgs e)
        {
            InitFormClass();
        }

        /// <summary>
        /// Clearing the field makes the next validation send a null link id, and index 0 selects
        /// the placeholder class.
        /// </summary>
        void InitFormClass()
        {
            _studentAttendanceSchoolClass = null;
            cbClass.SelectedIndex = 0;
            tbNotes.Clear();
            cbClass.Enabled = true;
            this.ActiveControl = cbClass;
        }

        private void btnNewClass_Click(object sender, EventArgs e)
        {
            InitFormClass();
            tcClass.SelectedTab = tpFormClass;
        }

        private void btnDeleteClass_Click(object sender, EventArgs e)
        {
            DeleteClassAbd();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // The as cast gives null only when no item is selected.
            SchoolClass schoolClass = cbClass.SelectedItem as SchoolClass;
            string notes = tbNotes.Text.Trim();
            if (schoolClass == null)
            {
                Helper.MsgBox("Veuillez choisir une classe.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Sends the id of the loaded link, or null when none is loaded; on success the grid is
            // rebuilt, the list tab shown and the form reset.
            if(DbManager.InsertStudentAttendanceSchoolClass(schoolClass.id, _attendanceBookDetail.id, notes, _studentAttendanceSchoolClass?.id))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                LoadDgvClasses();
                tcClass.SelectedTab = tpDataClass;
                InitFormClass();
            }
        }

        /// <summary>
        /// Stores the link so Validate and Delete act on it, then shows its values in the form tab.
        /// </summary>
        void OpenClassABD(StudentAttendanceSchoolClass classAbd)
        {
            _studentAttendanceSchoolClass = classAbd;
            cbClass.SelectedItem = classAbd.SchoolClass;
            tbNotes.Text = classAbd.notes;
            tcClass.SelectedTab = tpFormClass;
        }

        /// <summary>
        /// Uses the first selected row only; header and placeholder rows have no Tag, so nothing
        /// happens for them. A link that is no longer found shows an error and rebuilds the grid.
        /// </summary>
        private void btnDetailClassAbd_Click(object sender, EventArgs e)
        {
            if (dgvClasses.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dgvClasses.SelectedRows[0];
                if (row.Tag != null && long.TryParse(row.Tag.ToString(), out long idClass))
                {
                    var studentAttendanceSchoolClass = DbManager.GetStudentAttendanceSchoolClass(idClass);
                    if (studentAttendanceSchoolClass != null)
                    {
                        OpenClassABD(studentAttendanceSchoolClass);
                    }
                    else
                    {
                        Helper.MsgBox("Classe - journal présences introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        LoadDgvClasses();
                    }
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une classe.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
