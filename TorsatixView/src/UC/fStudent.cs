/*
 * Shows students from DbManager in a paged list with search, detail, edit and delete actions, in a
 * Windows Forms window. LoadLvStudents is the central path: the search buttons, the page controls
 * and the refresh actions change the search box or _page, then call it to rebuild the rows and the
 * pagination controls. Each row stores the student id in its Tag. ShowStudent, UpdateStudent and
 * DeleteStudent read that Tag from the selected row and fetch the student again by id. RefreshForm
 * reloads both the list and the search box's autocomplete names.
 */
using Torsatix.View.Detail;
using Torsatix.View.Update;
using Shared.Common.Utility;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View.UC
{
    public partial class fStudent : Form
    {
        /// <summary>
        /// Zero-based page index passed to DbManager.GetStudents; cbPage shows it as _page + 1.
        /// </summary>
        private int _page;

        public fStudent()
        {
            InitializeComponent();
        }

        private void fStudent_Load(object sender, EventArgs e)
        {
            LoadLvStudents();
            AutoCompletStudentsNames();
        }

        /// <summary>
        /// The total row count is fetched only when the search box is blank. With a search term
        /// nbRows stays 0, so the pagination branch is skipped and the controls are hidden.
        /// </summary>
        private void LoadLvStudents()
        {
            string searchTerm = tbSearchTerm.Text.Trim();
            List<Shared.DataAccess.Entity.Student> lsDto;
            int nbRows = 0;

            lsDto = DbManager.GetStudents(searchTerm, null, null, null, _page, null, null);
            if (string.IsNullOrWhiteSpace(searchTerm))
            {
                nbRows = DbManager.GetNbStudents();
            }

            // Rows are cleared before the result is checked, so rows from an earlier load never
            // remain.
            lvStudents.Items.Clear();

            if (lsDto.Count > 0)
            {
                // Numbering restarts at 1 on every page, so the N° column is the position within
                // the page, not across all students.
                var i = 1;
                // BeginUpdate/EndUpdate stop the list repainting once per added row.
                lvStudents.BeginUpdate();
                foreach (var x in lsDto)
                {
                    // The id in Tag is what the detail, edit and delete paths read back with
                    // long.TryParse.
                    lvStudents.Items.Add(new ListViewItem(new string[] { i.ToString(), x.RegistrationNumber, x.FullName, x.GenderStr }) { Tag = x.id });
                    i++;
                }
                lvStudents.EndUpdate();

                // Example: with _limit 20 and nbRows 45, nbPages = ceil(45 / 20.0) = ceil(2.25) =
                // 3.
                if (nbRows > DbManager._limit)
                {
                    // Everything is disabled first and then re-enabled only where the checks below
                    // allow it. This way, Enabled states left over from the previous page are not
                    // kept.
                    cbPage.Enabled = false;
                    pbPrevious.Enabled = false;
                    pbForward.Enabled = false;

                    int nbPages = (int)Math.Ceiling(nbRows / (double)DbManager._limit);

                    // The handler is detached while the combo is refilled and SelectedItem is set.
                    // Otherwise the handler would fire and start a nested reload; it is attached
                    // again once the items are in place.
                    cbPage.SelectedIndexChanged -= cbPage_SelectedIndexChanged;
                    cbPage.Items.Clear();
                    for (int j = 1; j <= nbPages; j++)
                    {
                        cbPage.Items.Add(j);
                        if (j == _page + 1)
                        {
                            cbPage.SelectedItem = j;
                        }
                    }

                    if (_page > 0)
                    {
                        pbPrevious.Enabled = true;
                    }
                    cbPage.Enabled = true;
                    cbPage.SelectedIndexChanged += cbPage_SelectedIndexChanged;

                    // Example: with 3 pages and _page 2, Previous is enabled but Forward is not,
                    // because 2 + 1 < 3 is false.
                    if (_page + 1 < nbPages)
                    {
                        pbForward.Enabled = true;
                    }

                    cbPage.Visible = true;
                    pbPrevious.Visible = true;
                    pbForward.Visible = true;
                    sepPagination.Visible = true;
                }
                else
                {
                    cbPage.Visible = false;
                    pbPrevious.Visible = false;
                    pbForward.Visible = false;
                    sepPagination.Visible = false;
                }
            }
            else
            {
                // The placeholder row has no Tag, so the detail, edit and delete paths and the row
                // context menu all ignore it.
                lvStudents.Items.Add(new ListViewItem(new string[] { "0", "---", "---", "---" }));
            }
        }

        /// <summary>
        /// Clearing the term lets the next load fetch the total count again and show pagination;
        /// _page is left as it is.
        /// </summary>
        private void pbCancelSearch_Click(object sender, EventArgs e)
        {
            tbSearchTerm.Clear();
            LoadLvStudents();
        }

        private void pbSearch_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only term is refused; focus is put back in the box.
            if (tbSearchTerm.Text.Trim() == string.Empty)
            {
                Helper.MsgBox("Veuillez saisir un terme de recherche !", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                tbSearchTerm.Focus();
                tbSearchTerm.Select();
                return;
            }
            // A new search starts on its first page.
            _page = 0;
            LoadLvStudents();
        }

        /// <summary>
        /// The student is fetched again by id instead of being built from the row text. If the
        /// row's student is no longer found, a message is shown and the list is reloaded. With no
        /// selection this does nothing and shows no message.
        /// </summary>
        private void ShowStudent()
        {
            if (lvStudents.SelectedItems.Count > 0)
            {
                var selectedItem = lvStudents.SelectedItems[0];
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long id))
                {
                    var pupil = DbManager.GetStudent(id);
                    if (pupil is not null)
                    {
                        HelperUtility.OFH.OpenShowForm<vfStudent>(() => new vfStudent(pupil));
                    }
                    else
                    {
                        Helper.MsgBox("Elève introuvable !", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        LoadLvStudents();
                    }
                }
            }
        }

        /// <summary>
        /// LoadLvStudents enables this button only when _page &gt; 0, so the decrement stays at 0
        /// or above.
        /// </summary>
        private void pbPrevious_Click(object sender, EventArgs e)
        {
            _page--;
            LoadLvStudents();
        }

        /// <summary>
        /// LoadLvStudents enables this button only when another page follows, so the increment
        /// stays below nbPages.
        /// </summary>
        private void pbForward_Click(object sender, EventArgs e)
        {
            _page++;
            LoadLvStudents();
        }

        /// <summary>
        /// The combo holds the ints 1..nbPages, so subtracting 1 gives the zero-based page.
        /// Choosing the page already shown does not reload.
        /// </summary>
        private void cbPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedPage = Convert.ToInt32(cbPage.SelectedItem.ToString()) - 1;
            if (selectedPage != _page)
            {
                _page = selectedPage;
                LoadLvStudents();
            }
        }

        private void lvStudents_DoubleClick(object sender, EventArgs e)
        {
            ShowStudent();
        }

        /// <summary>
        /// Clearing first keeps repeated refreshes from adding names again on top of the old list.
        /// </summary>
        private void AutoCompletStudentsNames()
        {
            List<string> names = DbManager.GetStudentsNames();
            tbSearchTerm.AutoCompleteCustomSource.Clear();
            if (names.Count > 0)
            {
                tbSearchTerm.AutoCompleteCustomSource.AddRange(names.ToArray());
            }
        }

        private void pbRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void RefreshForm()
        {
            LoadLvStudents();
            AutoCompletStudentsNames();
        }

        /// <summary>
        /// On right-click, detail is offered directly, and edit and delete sit under "Plus". This
        /// happens only when the click lands on the focused row and that row has a Tag.
        /// "Actualiser" is offered only when no row is selected. If a row is selected but the click
        /// misses it, the menu stays empty and is not shown.
        /// </summary>
        private void lvStudents_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                // The bounds check keeps a right-click on empty space from acting on whichever row
                // last had focus.
                if (lvStudents.FocusedItem != null && lvStudents.FocusedItem.Bounds.Contains(e.Location) && lvStudents.FocusedItem.Tag != null)
                {
                    MenuItem itemDetail = new MenuItem("Afficher détails");
                    itemDetail.Click += (sender, e) =>
                    {
                        ShowStudent();
                    };
                    contextMenu.MenuItems.Add(itemDetail);

                    MenuItem itemMore = new MenuItem("Plus");
                    contextMenu.MenuItems.Add(itemMore);

                    MenuItem itemEdit = new MenuItem("Modifier");
                    itemEdit.Click += (sender, e) =>
                    {
                        UpdateStudent();
                    };
                    itemMore.MenuItems.Add(itemEdit);

                    MenuItem itemDelete = new MenuItem("Supprimer");
                    itemDelete.Click += (sender, e) =>
                    {
                        DeleteStudent();
                    };
                    itemMore.MenuItems.Add(itemDelete);
                }
                else if (lvStudents.SelectedItems.Count == 0)
                {
                    MenuItem itemRefresh = new MenuItem("Actualiser");
                    itemRefresh.Click += (sender, e) =>
                    {
                        RefreshForm();
                    };
                    contextMenu.MenuItems.Add(itemRefresh);
                }

                if (contextMenu.MenuItems.Count > 0)
                {
                    contextMenu.Show(lvStudents, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// As in ShowStudent, the student is fetched again by id and a missing one triggers a
        /// reload. Here, though, having no selection does show a message. RefreshForm is passed to
        /// the dialog helper together with the factory for ufStudent.
        /// </summary>
        private void UpdateStudent()
        {
            if (lvStudents.SelectedItems.Count > 0)
            {
                var selectedItem = lvStudents.SelectedItems[0];
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long id))
                {
                    var pupil = DbManager.GetStudent(id);
                    if (pupil is not null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<ufStudent>(this, RefreshForm, () => new ufStudent(pupil));
                    }
                    else
                    {
                        Helper.MsgBox("Elève introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        LoadLvStudents();
                    }
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir l'élève à modifier.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The enrollment check comes before the confirmation, so the user is never asked to
        /// confirm a deletion that will be refused. The list is refreshed only when
        /// DbManager.DeleteStudent returns true. On false, no message is shown.
        /// </summary>
        private void DeleteStudent()
        {
            if (lvStudents.SelectedItems.Count > 0)
            {
                var selectedItem = lvStudents.SelectedItems[0];
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long id))
                {
                    if (DbManager.HasEnrollmentsStudent(id))
                    {
                        Helper.MsgBox("Impossible de supprimer cet élève : des inscriptions sont associées.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (DialogResult.Yes != Helper.MsgBox("Confirmez-vous la suppression de cet élève ? Cette action est irréversible.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        return;
                    }
                    if (DbManager.DeleteStudent(id))
                    {
                        Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        RefreshForm();
                    }
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un élève à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The toolbar buttons call the same methods as the context menu, so both paths share the
        /// same selection checks.
        /// </summary>
        private void pbDelete_Click(object sender, EventArgs e)
        {
            DeleteStudent();
        }

        private void pbDetail_Click(object sender, EventArgs e)
        {
            ShowStudent();
        }

        private void pbEdit_Click(object sender, EventArgs e)
        {
            UpdateStudent();
        }
    }
}
