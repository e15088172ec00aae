/*
 * Shows one guardian's details in a form with five tabs. The first tab holds read-only fields and
 * four counts. The other four tabs list the guardian's students, payment records, derogations and
 * enrollments, each filtered by a school-year combo box. Load queues the work to run after the
 * form appears: it fills the fields and counts, then caches the current school year and all school
 * years. The first time a list tab is selected, its combo box is bound from that cache. Binding
 * raises the combo box's SelectedIndexChanged handler, which queries DbManager and rebuilds the
 * matching list view. Each row keeps its record id in Tag, and every detail, edit or print action
 * parses that id, fetches the record again, and either opens a form or warns and reloads when the
 * record is gone.
 */
using Solrerex.SchoolFeesPerception.View.Detail;
using Solrerex.SchoolFeesPerception.View.Update;
using Solrerex.StudentEnrollment.View.Detail;
using Torsatix.View.Create;
using Shared.Common;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Detail
{
    public partial class vfGuardian : Form 
    {
        /// <summary>
        /// The guardian being shown. Its id scopes every query in this form, so it must be non-null
        /// before Load runs.
        /// </summary>
        private Guardian _guardian;
        /// <summary>
        /// Can stay null when no current year exists. It is the default selection in each combo
        /// box, and the derogation tab compares against it with Equals to decide whether editing is
        /// allowed.
        /// </summary>
        private SchoolYear _currentSchoolYear;
        /// <summary>
        /// Filled once during Load. Every combo box binds to a ToList copy, so inserting a
        /// placeholder entry for one tab leaves this list and the other tabs unchanged.
        /// </summary>
        private List<SchoolYear> _schoolYears;
        /// <summary>
        /// One flag per list tab. Each is set the first time its tab is selected, so that tab's
        /// combo box is bound only once; later reloads go through the refresh, filter and menu
        /// paths.
        /// </summary>
        private bool _loadStudents, _loadPayments, _loadDerogations, _loadEnrollments;

        /// <summary>
        /// Only stores the guardian here. Every database call is deferred to the Load handler, so
        /// building the form does no querying.
        /// </summary>
        public vfGuardian(Guardian guardian)
        {
            InitializeComponent();
            _guardian = guardian;
            lvStudents.Focus();
        }

        private void vfGuardian_Load(object sender, System.EventArgs e)
        {
            // BeginInvoke posts the work to the message queue, so it runs after Load returns and
            // the form can paint before the database calls. LoadCbSchoolYear and the tab-specific
            // variants call _schoolYears.ToList(), so this block must have run before any list tab
            // is bound.
            BeginInvoke(new MethodInvoker(() =>
            {
                ShowGuardianInfos();

                // The current year is fetched before the list, but the order only matters once a
                // tab binds, because each tab reads both values at that point.
                _currentSchoolYear = DbManager.GetCurrentSchoolYear();
                LoadSchoolYears();
            }));
        }

        /// <summary>
        /// Copies the guardian's own fields into the read-only text boxes, then asks for aggregate
        /// counts by id.
        /// </summary>
        private void ShowGuardianInfos()
        {
            tbRegistrationNo.Text = _guardian.registrationNumber;
            tbFullName.Text = _guardian.fullName;
            tbGender.Text = _guardian.GetGender();
            tbPhoneNumber.Text = _guardian.phoneNumber;
            tbEmail.Text = _guardian.email;

            // The tuple items map in order to students, payments, enrollments and derogations.
            // When it is null, the labels keep their designer text "-".
            var infos = DbManager.GetGuardianInfos(_guardian.id);
            if (infos != null)
            {
                // N0 formats with no decimals and culture group separators, so a count of 1234
                // shows as "1,234 élève(s)" under an English culture.
                lNbStudents.Text = $"{infos.Item1:N0} élève(s)";
                lNbPayments.Text = $"{infos.Item2:N0} paiement(s)";
                lNbRegistrations.Text = $"{infos.Item3:N0} inscription(s)";
                lNbDerogations.Text = $"{infos.Item4:N0} dérogation(s)";
            }
        }

        private void LoadSchoolYears()
        {
            _schoolYears = DbManager.GetSchoolYears();
        }

        /// <summary>
        /// Builds the list a tab's combo box binds to. With withDefault true, a SchoolYear marked
        /// IsNull is inserted at index 0; the "Toutes" check boxes treat index 0 as that entry.
        /// With withDefault false, the placeholder is added only when no years exist, so the combo
        /// box never binds to an empty list. For example, years [A, B] with current B and
        /// withDefault true bind as [placeholder, A, B], and B at index 2 is selected.
        /// </summary>
        private void LoadCbSchoolYear(ComboBox comboBox, bool withDefault = true)
        {
            var schoolYears = _schoolYears.ToList();
            if (withDefault)
            {
                schoolYears.Insert(0, new SchoolYear() { IsNull = true });
            }
            else if (!withDefault && schoolYears.Count == 0)
            {
                schoolYears.Add(new SchoolYear() { IsNull = true });
            }

            comboBox.DataSource = schoolYears;

            // Unlike the derogation and enrollment variants, this does not check Contains before
            // assigning SelectedItem.
            if (_currentSchoolYear != null)
            {
                comboBox.SelectedItem = _currentSchoolYear;
            }
        }

        /// <summary>
        /// Index 0 is the Informations tab, which Load already filled, so it is skipped.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl.SelectedIndex == 0)
            {
                return;
            }
            // Each branch runs once per tab and binds that tab's combo box; binding in turn fills
            // the list through the combo box handler.
            if (!_loadStudents && tabControl.SelectedTab == tpStudents)
            {
                _loadStudents = true;
                LoadStudents();
            }
            else if (!_loadPayments && tabControl.SelectedTab == tpPayments)
            {
                _loadPayments = true;
                LoadPayments();
            }
            else if (!_loadDerogations && tabControl.SelectedTab == tpDerogations)
            {
                _loadDerogations = true;
                LoadDerogations();
            }
            else if (!_loadEnrollments && tabControl.SelectedTab == tpEnrollment)
            {
                _loadEnrollments = true;
                LoadEnrollments();
            }
            else if (_loadStudents && _loadPayments && _loadDerogations && _loadEnrollments)
            {
                tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
            }
        }

        private void LoadStudents()
        {
            LoadCbSchoolYear(cbSchoolYearStudent);
            // Disables the "Toutes" box when there is no current year to switch back to on
            // uncheck, or when the only item is not a SchoolYear.
            if (_currentSchoolYear == null || (cbSchoolYearStudent.Items.Count == 1 && !(cbSchoolYearStudent.Items[0] is SchoolYear)))
            {
                checkAllSchoolYearsStudent.Enabled = false;
            }

            // Removing before adding keeps exactly one subscription. The -= is harmless when the
            // handler is not yet attached.
            checkAllSchoolYearsStudent.CheckedChanged -= checkAllStudent_CheckedChanged;
            checkAllSchoolYearsStudent.CheckedChanged += checkAllStudent_CheckedChanged;
        }

        private void LoadLvStudents()
        {
            // Takes the id of the selected SchoolYear; a null selection passes a null id through
            // to the query.
            long? schoolYearId = (cbSchoolYearStudent.SelectedItem as SchoolYear)?.id;
            var ga = DbManager.GetGuardianAssignments(guardianId: _guardian.id, schoolYearId: schoolYearId);
            // The list is cleared first so a reload never shows rows from the previous year.
            lvStudents.Items.Clear();
            if (ga.Count > 0)
            {
                ListViewItem lvItem = null;
                // BeginUpdate and EndUpdate suspend redrawing while the rows are added, so the
                // view repaints once.
                lvStudents.BeginUpdate();
                foreach (var gua in ga)
                {
                    lvItem = new ListViewItem(new string[]
                    {
                        gua.Student.RegistrationNumber,
                        gua.Student.FullName,
                        gua.relationship
                    });
                    // The student id goes in Tag so ShowStudent can fetch the full student later
                    // without re-reading column text.
                    lvItem.Tag = gua.Student.id;
                    lvStudents.Items.Add(lvItem);
                }
                lvStudents.EndUpdate();
            }
            else
            {
                // The placeholder row has no Tag. The menu and ShowStudent both check Tag, so this
                // row never opens a detail form.
                lvStudents.Items.Add(new ListViewItem(new string[] { "---", "---", "---" }));
            }
        }

        private void pbAddStudent_Click(object sender, System.EventArgs e)
        {
            AddStudent();
        }

        private void AddStudent()
        {
            // Hands the helper this form, LoadLvStudents, and a factory that builds the assignment
            // dialog for the current guardian.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadLvStudents, () => new afGuardianAssignment(_guardian));
        }

        /// <summary>
        /// After reloading, ticks "Toutes" exactly when index 0 (the placeholder) is selected.
        /// </summary>
        private void cbSchoolYearStudent_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadLvStudents();

            // The check box handler is detached around the assignment. Otherwise setting Checked
            // would run checkAllStudent_CheckedChanged, which changes the selection again and
            // re-enters this handler.
            checkAllSchoolYearsStudent.CheckedChanged -= checkAllStudent_CheckedChanged;
            checkAllSchoolYearsStudent.Checked = cbSchoolYearStudent.SelectedIndex == 0;
            checkAllSchoolYearsStudent.CheckedChanged += checkAllStudent_CheckedChanged;
        }

        private void pbRefreshStudents_Click(object sender, System.EventArgs e)
        {
            LoadLvStudents();
        }

        /// <summary>
        /// The menu is built on each right-click. A click on a real row (focused, under the cursor,
        /// and Tagged) offers details. A click in empty space with nothing selected offers refresh,
        /// print and add. If a row is selected but the click falls outside it, the menu stays empty
        /// and is not shown.
        /// </summary>
        private void lvStudents_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                // Checking the bounds stops a stale focused item from reacting to a click
                // elsewhere in the list.
                if (lvStudents.FocusedItem != null && lvStudents.FocusedItem.Bounds.Contains(e.Location) && lvStudents.FocusedItem.Tag != null)
                {
                    MenuItem menuItem = new MenuItem("Afficher détails");
                    menuItem.Click += (sender2, e2) =>
                    {
                        ShowStudent();
                    };
                    contextMenu.MenuItems.Add(menuItem);
                }
                else if (lvStudents.SelectedItems.Count == 0)
                {
                    MenuItem mi1 = new MenuItem("Actualiser");
                    mi1.Click += (sender2, e2) =>
                    {
                        LoadLvStudents();
                    };
                    contextMenu.MenuItems.Add(mi1);

                    MenuItem mi2 = new MenuItem("Imprimer");
                    mi2.Enabled = false;
                    mi2.Click += (sender2, e2) =>
                    {
                        PrintStudents();
                    };
                    contextMenu.MenuItems.Add(mi2);

                    MenuItem mi3 = new MenuItem("Ajouter un élève");
                    mi3.Click += (sender2, e2) =>
                    {
                        AddStudent();
                    };
                    contextMenu.MenuItems.Add(mi3);
                }

                if (contextMenu.MenuItems.Count > 0)
                {
                    contextMenu.Show(lvStudents, new Point(e.X, e.Y));
                }
            }
        }

        private void pbPrintStudents_Click(object sender, System.EventArgs e)
        {
            PrintStudents();
        }

        private void PrintStudents()
        {
        }

        /// <summary>
        /// Ticking selects index 0, the all-years placeholder. Unticking returns to the current
        /// year. Either assignment raises cbSchoolYearStudent_SelectedIndexChanged, which reloads
        /// the list.
        /// </summary>
        private void checkAllStudent_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkAllSchoolYearsStudent.Checked)
            {
                cbSchoolYearStudent.SelectedIndex = 0;
            }
            else if (_currentSchoolYear != null)
            {
                cbSchoolYearStudent.SelectedItem = _currentSchoolYear;
            }
        }

        /// <summary>
        /// Reads the first selected row, since MultiSelect is off. Tag holds a boxed long, so
        /// ToString plus TryParse recovers it and skips rows whose Tag is missing.
        /// </summary>
        private void ShowStudent()
        {
            if (lvStudents.SelectedItems.Count > 0)
            {
                var item = lvStudents.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long studentId))
                {
                    // The student is fetched again rather than built from the row, so the detail
                    // form shows current data.
                    var student = DbManager.GetStudent(studentId);
                    if (student != null)
                    {
                        HelperUtility.OFH.OpenShowForm(() => new vfStudent(student));
                    }
                    else
                    {
                        // When the student no longer exists, the user is told and the list is
                        // reloaded to drop the stale row.
                        Helper.MsgBox("Elève introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadLvStudents();
                    }
                }
            }
        }

        private void lvStudents_DoubleClick(object sender, System.EventArgs e)
        {
            ShowStudent();
        }

        private void pbDetailStudent_Click(object sender, System.EventArgs e)
        {
            ShowStudent();
        }

        private void LoadPayments()
        {
            // Passing false leaves out the all-years entry, so payments are shown for a single
            // year unless no years exist at all.
            LoadCbSchoolYear(cbSchoolYearPay, false);
        }

        private void cbSchoolYearPay_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadLvPayments();
        }

        /// <summary>
        /// Shows the selected year's payment records grouped by student and class. Before a
        /// SchoolYear is selected, the list stays empty and only the placeholder row appears.
        /// </summary>
        private void LoadLvPayments()
        {
            var paymentRecords = new List<FeePaymentRecord>();
            SchoolYear syear = cbSchoolYearPay.SelectedItem as SchoolYear;

            if (syear != null)
            {
                paymentRecords = DbManager.GetFeePaymentRecords(guardianId: _guardian.id, schoolYearId: syear.id);
            }
            
            lvPaymentRecords.Items.Clear();
            // Groups are cleared along with items so headers from the previous year do not remain.
            lvPaymentRecords.Groups.Clear();
            if (paymentRecords.Count > 0)
            {
                // The anonymous-type key compares Student and GeneralClass with their own Equals,
                // so a student enrolled in two classes in one year gets two groups.
                var groupPayments = from payment in paymentRecords
                                    group payment by new { payment.FeePayment.Enrollment.Student, payment.FeePayment.Enrollment.SchoolClass.GeneralClass } into groupByEleveAndClasse
                                    select new
                                    {
                                        groupByEleveAndClasse.Key.Student,
                                        Class = groupByEleveAndClasse.Key.GeneralClass,
                                        FeePayments = groupByEleveAndClasse
                                    };
                ListViewGroup lvGroup = null;
                ListViewItem lvItem = null;
                // The row number keeps counting across groups. For example, groups of 2 and 3
                // payments are numbered 1–2 and then 3–5.
                int i = 1;
                lvPaymentRecords.BeginUpdate(); // Empêcher le rafraîchissement visuel de la ListView
                foreach (var gpay in groupPayments)
                {
                    lvGroup = new ListViewGroup($"{gpay.Student.FullName}, {gpay.Class.ToString()}", HorizontalAlignment.Left);
                    lvPaymentRecords.Groups.Add(lvGroup);
                    foreach (var ee in gpay.FeePayments)
                    {
                        lvItem = new ListViewItem(new string[]
                        {
                            $"{i}",
                            $"{ee.FeePayment.InstallmentFA.FeeAssociation.Fee}",
                            $"{HelperUtility.DecimalHelper.FormatCurrency(ee.amountPaid, ee.FeePayment.currency, 2)}",
                            $"{ee.paymentDate.ToString("g")}",
                        });
                        // The record id in Tag lets ShowPayment fetch this payment again.
                        lvItem.Tag = ee.id;
                        lvItem.Group = lvGroup;
                        lvPaymentRecords.Items.Add(lvItem);
                        ++i;
                    }
                }
                lvPaymentRecords.EndUpdate();
            }
            else
            {
                lvPaymentRecords.Items.Add(new ListViewItem(new string[]
                {
                    $"0",
                    $"---",
                    $"---",
                    $"---"
                }));
            }
        }

        private void pbRefreshPayments_Click(object sender, System.EventArgs e)
        {
            RefreshPayments();
        }

        private void RefreshPayments()
        {
            LoadLvPayments();
        }

        /// <summary>
        /// Opens a payment by fetching the record by its Tag id and handing it to the main form,
        /// cast to IMyFormHandler. A missing record shows an error and reloads the list.
        /// </summary>
        private void ShowPayment()
        {
            if (lvPaymentRecords.SelectedItems.Count > 0)
            {
                var item = lvPaymentRecords.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long paymentRecordId))
                {
                    var paymentRecord = DbManager.GetFeePaymentRecord(paymentRecordId);
                    if (paymentRecord != null)
                    {
                        ((IMyFormHandler)Session.MainForm).OpenFeePaymentRecord(paymentRecord);
                    }
                    else
                    {
                        Helper.MsgBox("Paiement introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadLvPayments();
                    }
                }
            }
        }

        private void lvPayments_DoubleClick(object sender, System.EventArgs e)
        {
            ShowPayment();
        }

        /// <summary>
        /// Same menu rule as the student list. On a row it offers details; in empty space it offers
        /// refresh and a disabled print entry.
        /// </summary>
        private void lvPayments_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                if (lvPaymentRecords.FocusedItem != null && lvPaymentRecords.FocusedItem.Bounds.Contains(e.Location) && lvPaymentRecords.FocusedItem.Tag != null)
                {
                    MenuItem menuItem = new MenuItem("Afficher détails");
                    menuItem.Click += (sender2, e2) =>
                    {
                        ShowPayment();
                    };
                    contextMenu.MenuItems.Add(menuItem);
                }
                else if (lvPaymentRecords.SelectedItems.Count == 0)
                {
                    MenuItem mi1 = new MenuItem("Actualiser");
                    mi1.Click += (sender2, e2) =>
                    {
                        RefreshPayments();
                    };
                    contextMenu.MenuItems.Add(mi1);

                    MenuItem mi2 = new MenuItem("Imprimer paiements");
                    mi2.Enabled = false;
                    mi2.Click += (sender2, e2) =>
                    {
                        PrintPayments();
                    };
                    contextMenu.MenuItems.Add(mi2);
                }

                if (contextMenu.MenuItems.Count > 0)
                {
                    contextMenu.Show(lvPaymentRecords, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Shows an error when the combo box does not hold a SchoolYear.
        /// </summary>
        private void PrintPayments()
        {
            if (!(cbSchoolYearPay.SelectedItem is SchoolYear))
            {
                Helper.MsgBox("Veuillez choisir une année scolaire !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pbDetailPayment_Click(object sender, System.EventArgs e)
        {
            ShowPayment();
        }

        private void pbPrintPayments_Click(object sender, System.EventArgs e)
        {
            PrintPayments();
        }

        /// <summary>
        /// A row menu offers details and print. An extra "Plus ..." submenu with "Modifier" is
        /// added only when the selected year equals the current year, the same rule
        /// UpdateDerogation enforces.
        /// </summary>
        private void lvDerogations_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                if (lvDerogations.FocusedItem != null && lvDerogations.FocusedItem.Bounds.Contains(e.Location) && lvDerogations.FocusedItem.Tag != null)
                {
                    MenuItem menuItem = new MenuItem("Afficher détails");
                    menuItem.Click += (sender2, e2) =>
                    {
                        ShowDerogation();
                    };
                    contextMenu.MenuItems.Add(menuItem);

                    MenuItem mi1 = new MenuItem("Imprimer fiche");
                    mi1.Click += (sender2, e2) => PrintDerogation();
                    contextMenu.MenuItems.Add(mi1);

                    // The pattern match also binds sy, so a null selection never reaches Equals.
                    if (cbSchoolYearDerogation.SelectedItem is SchoolYear sy && sy.Equals(_currentSchoolYear))
                    {
                        MenuItem miPlus = new MenuItem("Plus ...");
                        contextMenu.MenuItems.Add(miPlus);

                        MenuItem mi2 = new MenuItem("Modifier");
                        mi2.Click += (sender2, e2) => UpdateDerogation();
                        miPlus.MenuItems.Add(mi2);
                    }
                }
                else if (lvDerogations.SelectedItems.Count == 0)
                {
                    MenuItem mi1 = new MenuItem("Actualiser");
                    mi1.Click += (sender2, e2) => RefreshDerogations();
                    contextMenu.MenuItems.Add(mi1);

                    MenuItem mi2 = new MenuItem("Nouvelle dérogation");
                    mi2.Click += (sender2, e2) => AddDerogation();
                    contextMenu.MenuItems.Add(mi2);
                }

                if (contextMenu.MenuItems.Count > 0)
                {
                    contextMenu.Show(lvDerogations, new Point(e.X, e.Y));
                }
            }
        }

        private void RefreshDerogations()
        {
            LoadLvDerogations();
        }

        private void AddDerogation()
        {
            // The dialog is built from the guardian for a new derogation. LoadLvDerogations is
            // handed to the helper along with it.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadLvDerogations, () => new ufFeePaymentDerogation(_guardian));
        }

        /// <summary>
        /// The guards run in order: a selected row, then a parsable Tag, then the year rule, then a
        /// fresh fetch. Each one stops before the edit dialog opens.
        /// </summary>
        private void UpdateDerogation()
        {
            if (lvDerogations.SelectedItems.Count == 0) return;
            var item = lvDerogations.SelectedItems[0];
            if (item.Tag == null || !long.TryParse(item.Tag.ToString(), out long feePaymentDerogationId))
            {
                return;
            }

            // Blocks editing only when a SchoolYear other than the current one is selected. A null
            // selection passes through.
            if (cbSchoolYearDerogation.SelectedItem is SchoolYear sy && !sy.Equals(_currentSchoolYear))
            {
                Helper.MsgBox("Vous ne pouvez modifier une dérogation que pour l'année scolaire en cours.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var derogation = DbManager.GetFeePaymentDerogation(feePaymentDerogationId);
            if (derogation == null)
            {
                Helper.MsgBox("Dérogation introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LoadLvDerogations();
                return;
            }

            // This is the same dialog class as AddDerogation, but built from the existing
            // derogation rather than the guardian.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadLvDerogations, () => new ufFeePaymentDerogation(derogation));
        }

        /// <summary>
        /// Checks that the selected derogation still exists. If it is gone, the user is warned and
        /// the list is reloaded.
        /// </summary>
        private void PrintDerogation()
        {
            if (lvDerogations.SelectedItems.Count > 0)
            {
                var item = lvDerogations.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long feePaymentDerogationId))
                {
                    var derogation = DbManager.GetFeePaymentDerogation(feePaymentDerogationId);
                    if (derogation == null)
                    {
                        Helper.MsgBox("Dérogation introuvable !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadLvDerogations();
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors ShowStudent. It parses the Tag id, fetches the derogation, and opens the
        /// read-only form or warns and reloads.
        /// </summary>
        private void ShowDerogation()
        {
            if (lvDerogations.SelectedItems.Count > 0)
            {
                var item = lvDerogations.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long feePaymentDerogationId))
                {
                    var derogation = DbManager.GetFeePaymentDerogation(feePaymentDerogationId);
                    if (derogation != null)
                    {
                        HelperUtility.OFH.OpenShowForm(() => new vfFeePaymentDerogation(derogation));
                    }
                    else
                    {
                        Helper.MsgBox("Dérogation introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadLvDerogations();
                    }
                }
            }
        }

        /// <summary>
        /// The "En cours" filter is enabled only for the current year. For any other selection it
        /// is unticked.
        /// </summary>
        private void cbSchoolYearDerogation_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var syear = cbSchoolYearDerogation.SelectedItem as SchoolYear;
            if (_currentSchoolYear != null && syear != null && _currentSchoolYear.Equals(syear))
            {
                checkOngoingDerogations.Enabled = true;
            }
            else
            {
                // The handler is detached while unticking. Otherwise LoadLvDerogations would run
                // once from the check box and again below.
                checkOngoingDerogations.CheckedChanged -= checkOngoingDerogations_CheckedChanged;
                checkOngoingDerogations.Checked = false;
                checkOngoingDerogations.CheckedChanged += checkOngoingDerogations_CheckedChanged;
            }
            LoadLvDerogations();
        }

        /// <summary>
        /// Queries by guardian and the selected year's id, which is null when nothing is selected.
        /// The checkOngoing flag comes from the "En cours" box.
        /// </summary>
        private void LoadLvDerogations()
        {
            SchoolYear schoolYear = cbSchoolYearDerogation.SelectedItem as SchoolYear;
            var derogations = DbManager.GetFeePaymentDerogations(guardianId: _guardian.id, schoolYearId: schoolYear?.id, checkOngoing: checkOngoingDerogations.Checked);
            lvDerogations.Items.Clear();
            lvDerogations.Groups.Clear();
            if (derogations.Count > 0)
            {
                // Groups by student and general class as the payment list does. Here the header
                // shows the upper-cased name with the class in parentheses.
                var groupDerogations = from derogation in derogations
                                       group derogation by new { derogation.Enrollment.Student, Class = derogation.Enrollment.SchoolClass.GeneralClass } into groupStudent
                                       select new
                                       {
                                           groupStudent.Key.Student,
                                           groupStudent.Key.Class,
                                           FeePaymentDerogations = groupStudent
                                       };
                ListViewGroup lvGroup = null;
                ListViewItem lvItem = null;
                int i = 1;
                lvDerogations.BeginUpdate(); // Empêcher le rafraîchissement visuel de la ListView
                foreach (var gdero in groupDerogations)
                {
                    lvGroup = new ListViewGroup($"{gdero.Student.FullName.ToUpper()} ({gdero.Class.ToString()})");
                    lvDerogations.Groups.Add(lvGroup);
                    foreach (var derogation in gdero.FeePaymentDerogations)
                    {
                        lvItem = new ListViewItem(new string[]
                        {
                            $"{i}",
                            $"{derogation.FeeAssociation.Fee}",
                            $"{derogation.approvalDate.ToString("d")}",
                            $"{derogation.expirationDate.ToString("d")}"
                        })
                        {
                            // The object initializer sets Tag and Group before the row is added,
                            // so the row appears directly under its group.
                            Tag = derogation.id,
                            Group = lvGroup
                        };
                        lvDerogations.Items.Add(lvItem);
                        ++i;
                    }
                }
                lvDerogations.EndUpdate();
            }
            else
            {
                // Placeholder row without a Tag, so the menu shows only refresh and new in empty
                // space.
                lvDerogations.Items.Add(new ListViewItem(new string[]
                {
                    $"0",
                    $"---",
                    $"---",
                    $"---"
                }));
            }
        }

        private void checkOngoingDerogations_CheckedChanged(object sender, System.EventArgs e)
        {
            LoadLvDerogations();
        }

        private void LoadDerogations()
        {
            LoadCbSchoolYearDerogation();
        }

        /// <summary>
        /// Always inserts the all-years placeholder. The current year is selected only when
        /// Contains finds it by Equals; otherwise binding leaves index 0 selected.
        /// </summary>
        private void LoadCbSchoolYearDerogation()
        {
            var schoolYears = _schoolYears.ToList();
            schoolYears.Insert(0, new SchoolYear() { IsNull = true });
            cbSchoolYearDerogation.DataSource = schoolYears;

            if (_currentSchoolYear != null && schoolYears.Contains(_currentSchoolYear))
            {
                cbSchoolYearDerogation.SelectedItem = _currentSchoolYear;
            }
        }

        private void pbRefreshDerogation_Click(object sender, System.EventArgs e)
        {
            LoadLvDerogations();
        }

        private void lvDerogations_DoubleClick(object sender, System.EventArgs e)
        {
            ShowDerogation();
        }

        private void pbAddDerogation_Click(object sender, System.EventArgs e)
        {
            AddDerogation();
        }

        private void pbDetailsDerog_Click(object sender, System.EventArgs e)
        {
            ShowDerogation();
        }

        private void pbPrintDerog_Click(object sender, System.EventArgs e)
        {
            PrintDerogation();
        }

        private void pbEditDerog_Click(object sender, System.EventArgs e)
        {
            UpdateDerogation();
        }

        /// <summary>
        /// Same binding as the derogation variant, so a missing current year falls back to the
        /// all-years entry at index 0.
        /// </summary>
        private void LoadCbSchoolYearEnrollment()
        {
            var schoolYears = _schoolYears.ToList();
            schoolYears.Insert(0, new SchoolYear() { IsNull = true });
            cbSchoolYearEnrollment.DataSource = schoolYears;

            if (_currentSchoolYear != null && schoolYears.Contains(_currentSchoolYear))
            {
                cbSchoolYearEnrollment.SelectedItem = _currentSchoolYear;
            }
        }

        /// <summary>
        /// Reloads, then ticks "Toutes" exactly at index 0. The handler is detached around the
        /// assignment for the same re-entry reason as the student tab.
        /// </summary>
        private void cbSchoolYearEnrollment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadLvEnrollments();

            checkAllEnrollments.CheckedChanged -= checkAllEnrollments_CheckedChanged;
            checkAllEnrollments.Checked = cbSchoolYearEnrollment.SelectedIndex == 0;
            checkAllEnrollments.CheckedChanged += checkAllEnrollments_CheckedChanged;
        }

        private void LoadEnrollments()
        {
            LoadCbSchoolYearEnrollment();

            // Same guard as the student tab: "Toutes" is disabled when there is no current year to
            // return to.
            if (_currentSchoolYear == null || (cbSchoolYearEnrollment.Items.Count == 1 && !(cbSchoolYearEnrollment.Items[0] is SchoolYear)))
            {
                checkAllEnrollments.Enabled = false;
            }

            // Removing and then adding the handler leaves exactly one subscription.
            checkAllEnrollments.CheckedChanged -= checkAllEnrollments_CheckedChanged;
            checkAllEnrollments.CheckedChanged += checkAllEnrollments_CheckedChanged;
        }

        /// <summary>
        /// Ticking selects the all-years entry and unticking returns to the current year. Each
        /// change reloads the list through the combo box handler.
        /// </summary>
        private void checkAllEnrollments_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkAllEnrollments.Checked)
            {
                cbSchoolYearEnrollment.SelectedIndex = 0;
            }
            else if (_currentSchoolYear != null)
            {
                cbSchoolYearEnrollment.SelectedItem = _currentSchoolYear;
            }
        }

        private void LoadLvEnrollments()
        {
            // The selected year's id, or null, is passed with the guardian id, so the query covers
            // every student of this guardian.
            long? schoolYearId = (cbSchoolYearEnrollment.SelectedItem as SchoolYear)?.id;
            var enrollments = DbManager.GetEnrollments(schoolYearId: schoolYearId, guardianId: _guardian.id);
            lvEnrollments.Items.Clear();
            lvEnrollments.Groups.Clear();
            if (enrollments.Count > 0)
            {
                // Groups by the enrollment's SchoolYear, using its Equals. The header is that
                // year's ToString, so viewing all years shows one group per year.
                var enrollmentSyGroup = from enrollment in enrollments
                                        group enrollment by enrollment.SchoolYear into syGroup
                                        select new
                                        {
                                            SchoolYear = syGroup.Key,
                                            Enrollments = syGroup
                                        };
                ListViewGroup lvGroup = null;
                ListViewItem lvItem = null;
                int i = 1;
                lvEnrollments.BeginUpdate(); // Empêcher le rafraîchissement visuel de la ListView
                foreach (var esyGroup in enrollmentSyGroup)
                {
                    lvGroup = new ListViewGroup($"{esyGroup.SchoolYear}", HorizontalAlignment.Left);
                    lvEnrollments.Groups.Add(lvGroup);
                    // The loop variable e shadows nothing here, since this method has no EventArgs
                    // parameter.
                    foreach (var e in esyGroup.Enrollments)
                    {
                        lvItem = new ListViewItem(new string[]
                        {
                            $"{i}",
                            $"{e.Student.FullName}",
                            $"{e.SchoolClass}",
                            $"{e.enrollmentDate.ToString("d")}"
                        });
                        // The enrollment id in Tag is what ShowEnrollment parses back.
                        lvItem.Tag = e.id;
                        lvItem.Group = lvGroup;
                        lvEnrollments.Items.Add(lvItem);
                        ++i;
                    }
                }
                lvEnrollments.EndUpdate();
            }
            else
            {
                lvEnrollments.Items.Add(new ListViewItem(new string[]
                {
                    $"0",
                    $"---",
                    $"---",
                    $"---"
                }));
            }
        }

        private void pbRefreshEnrollments_Click(object sender, System.EventArgs e)
        {
            RefreshEnrollments();
        }

        private void RefreshEnrollments()
        {
            LoadLvEnrollments();
        }

        private void lvEnrollments_DoubleClick(object sender, System.EventArgs e)
        {
            ShowEnrollment();
        }

        /// <summary>
        /// Fetches the enrollment again by its Tag id. It opens the detail form, or shows an error
        /// and reloads if the enrollment is gone.
        /// </summary>
        private void ShowEnrollment()
        {
            if (lvEnrollments.SelectedItems.Count > 0)
            {
                var item = lvEnrollments.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long enrollmentId))
                {
                    var enrollment = DbManager.GetEnrollment(enrollmentId);
                    if (enrollment != null)
                    {
                        HelperUtility.OFH.OpenShowForm(() => new vfEnrollment(enrollment));
                    }
                    else
                    {
                        Helper.MsgBox("Inscription introuvable !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadLvEnrollments();
                    }
                }
            }
        }

        private void pbDetailsEnrollment_Click(object sender, System.EventArgs e)
        {
            ShowEnrollment();
        }

        /// <summary>
        /// This is the smallest of the four menus. A real row gets details, and empty space with no
        /// selection gets refresh.
        /// </summary>
        private void lvEnrollments_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                if (lvEnrollments.FocusedItem != null && lvEnrollments.FocusedItem.Bounds.Contains(e.Location) && lvEnrollments.FocusedItem.Tag != null)
                {
                    MenuItem menuItem = new MenuItem("Afficher détails");
                    menuItem.Click += (sender2, e2) =>
                    {
                        ShowEnrollment();
                    };
                    contextMenu.MenuItems.Add(menuItem);
                }
                else if (lvEnrollments.SelectedItems.Count == 0)
                {
                    MenuItem mi1 = new MenuItem("Actualiser");
                    mi1.Click += (sender2, e2) =>
                    {
                        RefreshEnrollments();
                    };
                    contextMenu.MenuItems.Add(mi1);
                }

                if (contextMenu.MenuItems.Count > 0)
                {
                    contextMenu.Show(lvEnrollments, new Point(e.X, e.Y));
                }
            }
        }
    }
}
