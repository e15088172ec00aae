/*
 * Lists guardians in a paged, filterable list view and routes show, add, edit and delete actions
 * to other forms. LoadLvParents is the single reload path. It reads the search box and the three
 * filter checkboxes, asks DbManager for the page held in _currentPage, then rebuilds the rows and
 * the paging controls. Each row's Tag holds the guardian id, and each row action reads it back,
 * fetches a fresh Guardian by that id, and shows an error and reloads the list when the id no
 * longer resolves. The add, edit and delete dialogs receive RefreshParent as a callback, so the
 * list and the search suggestions can be rebuilt afterwards.
 */
using ComponentFactory.Krypton.Toolkit;
using CysaNo;
using ReaLTaiizor.Controls;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Shared.Common.Utility.Helper;
using static Shared.Common.Utility.HelperUtility;
namespace Torsatix.View.UC
{
    public partial class fGuardian : Form
    {
        /// <summary>
        /// Zero-based index of the page sent to GetGuardians; the page dropdown shows it plus one.
        /// Only the previous, next, dropdown and search handlers change it.
        /// </summary>
        private int _currentPage;

        public fGuardian()
        {
            InitializeComponent();
        }

        private void lvParents_DoubleClick(object sender, EventArgs e)
        {
            ShowParent();
        }

        /// <summary>
        /// Opens a non-modal detail view for the selected row, with no refresh callback, unlike
        /// edit and delete. Rows without a numeric Tag, such as the placeholder row shown for an
        /// empty result, are ignored.
        /// </summary>
        private void ShowParent()
        {
            if (lvParents.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lvParents.SelectedItems[0];
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long id))
                {
                    // Re-reading by id gives the detail view current data rather than what the row
                    // shows; a null here means the guardian is gone, so the list is rebuilt.
                    Guardian parent = DbManager.GetGuardian(id);
                    if (parent != null)
                    {
                        OFH.OpenShowForm(() => new Detail.vfGuardian(parent));
                    }
                    else
                    {
                        MsgBox("Tuteur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        LoadLvParents();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a fresh context menu on each right-click. On the focused row with a Tag it offers
        /// details plus a Plus submenu with edit and delete; with nothing selected it offers add
        /// and refresh; in any other case the menu stays empty and is not shown.
        /// </summary>
        private void lvParents_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu cm = new ContextMenu();
                // Bounds.Contains checks that the focused row is the one under the cursor, so a
                // right-click on empty space does not act on a row that merely kept focus.
                if (lvParents.FocusedItem != null && lvParents.FocusedItem.Bounds.Contains(e.Location) && lvParents.FocusedItem.Tag != null)
                {
                    MenuItem mnuShow = new MenuItem("Afficher détails");
                    mnuShow.Click += delegate
                    {
                        ShowParent();
                    };
                    cm.MenuItems.Add(mnuShow);

                    MenuItem mnuPlus = new MenuItem("Plus");
                    cm.MenuItems.Add(mnuPlus);

                    MenuItem mnuUpdate = new MenuItem("Modifier");
                    mnuUpdate.Click += delegate
                    {
                        UpdateParent();
                    };
                    mnuPlus.MenuItems.Add(mnuUpdate);

                    MenuItem mnuDelete = new MenuItem("Supprimer");
                    mnuDelete.Click += delegate
                    {
                        DeleteParent();
                    };
                    mnuPlus.MenuItems.Add(mnuDelete);
                }
                else if (lvParents.SelectedItems.Count == 0)
                {
                    MenuItem mnuAdd = new MenuItem("Ajouter");
                    mnuAdd.Click += delegate
                    {
                        AddParent();
                    };
                    cm.MenuItems.Add(mnuAdd);

                    MenuItem mnuRefresh = new MenuItem("Actualiser");
                    mnuRefresh.Click += delegate
                    {
                        RefreshParent();
                    };
                    cm.MenuItems.Add(mnuRefresh);
                }

                if (cm.MenuItems.Count > 0)
                {
                    cm.Show(lvParents, new Point(e.X, e.Y));
                }
            }
        }

        private void AddParent()
        {
            OFH.OpenShowDialogForm(this, RefreshParent, () => new Update.ufGuardian());
        }

        private void LoadLvParents()
        {
            // Filters are read from the controls on every call, so each caller gets the current
            // search text and checkbox state without passing them in.
            string searchTerm = tbSearchTerm.Text.Trim();
            bool withStudents = checkWithStudents.Checked;
            bool withEnrollments = checkWithEnrollments.Checked;
            bool enrollmentsCurrentSY = checkEnrollmentsCurrentSY.Checked;

            List<Guardian> parents = DbManager.GetGuardians(searchTerm,
                withStudents: withStudents,
                withEnrollments: withEnrollments,
                enrollmentsCurrentSY: enrollmentsCurrentSY,
                page: _currentPage);

            // The total count is fetched only for a blank search. With a search term it stays 0,
            // the paging test below fails, the paging controls are hidden, and only the page in
            // _currentPage is listed.
            int nbMaxParents = 0;
            if (string.IsNullOrWhiteSpace(searchTerm))
                nbMaxParents = DbManager.GetNbParents();

            lvParents.Items.Clear();
            tbSearchTerm.AutoCompleteCustomSource.Clear();

            if (parents.Count > 0)
            {
                ListViewItem item = null;
                int index = 1;
                string registrationNumber = null, phone = null, email = null;

                // Paging controls start disabled and are re-enabled below only when there is more
                // than one page and the current page has a neighbour in that direction.
                cbPage.Enabled = false;
                pbPreviousParent.Enabled = false;
                pbForwardParent.Enabled = false;
                lvParents.BeginUpdate();
                foreach (Guardian parent in parents)
                {
                    // A missing registration number, phone or email shows as "---", so no cell is
                    // blank.
                    registrationNumber = "---";
                    if (!string.IsNullOrWhiteSpace(parent.registrationNumber))
                        registrationNumber = parent.registrationNumber;

                    phone = "---";
                    if (!string.IsNullOrWhiteSpace(parent.phoneNumber))
                        phone = parent.phoneNumber;

                    email = "---";
                    if (!string.IsNullOrWhiteSpace(parent.email))
                        email = parent.email;

                    // The first column is a row counter that restarts at 1 on every page; it is
                    // not the guardian id.
                    item = new ListViewItem(new string[]
                    {
                            index.ToString(), registrationNumber, parent.fullName, parent.GetGender(), phone, email
                    })
                    {
                        // ShowParent, UpdateParent and DeleteParent parse this id back to look the
                        // guardian up again.
                        Tag = parent.id
                    };
                    lvParents.Items.Add(item);

                    index++;
                }
                lvParents.EndUpdate();

                if (nbMaxParents > DbManager._limit)
                {
                    // The page count rounds up: 45 guardians with a limit of 20 give ceil(2.25) =
                    // 3 pages, listed as 1, 2, 3.
                    int nbPage = (int)Math.Ceiling((double)nbMaxParents / DbManager._limit);
                    // The handler is detached while the items are rebuilt and the current page is
                    // selected, so setting SelectedItem does not fire a reload from inside this
                    // reload.
                    cbPage.SelectedIndexChanged -= cbbPage_SelectedIndexChanged;
                    cbPage.Items.Clear();
                    for (int i = 1; i <= nbPage; i++)
                    {
                        cbPage.Items.Add(i);
                        if (i == (_currentPage + 1))
                            cbPage.SelectedItem = i;
                    }
                    if (_currentPage > 0)
                        pbPreviousParent.Enabled = true;
                    cbPage.Enabled = true;
                    cbPage.SelectedIndexChanged += cbbPage_SelectedIndexChanged;

                    // Forward is enabled only before the last page: with 3 pages and _currentPage
                    // at 2, 2 + 1 < 3 is false.
                    if ((_currentPage + 1) < nbPage)
                        pbForwardParent.Enabled = true;

                    cbPage.Visible = true;
                    pbPreviousParent.Visible = true;
                    pbForwardParent.Visible = true;
                }
                else
                {
                    cbPage.Visible = false;
                    pbPreviousParent.Visible = false;
                    pbForwardParent.Visible = false;
                }

                AutocompleteNomsParents();
            }
            else
            {
                // An empty result shows one placeholder row with no Tag, so the row actions skip
                // it. The search suggestions cleared above stay empty in this case.
                lvParents.Items.Add(new ListViewItem(new string[]
                {
                    "0", "---", "---", "---", "---", "---"
                }));
            }
        }

        private void UpdateParent()
        {
            if (lvParents.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lvParents.SelectedItems[0];
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long id))
                {
                    Guardian parent = DbManager.GetGuardian(id);
                    if (parent != null)
                    {
                        OFH.OpenShowDialogForm(this, RefreshParent, () => new Update.ufGuardian(parent));
                    }
                    else
                    {
                        MsgBox("Tuteur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        LoadLvParents();
                    }
                }
            }
            else
                MsgBox("Veuillez choisir le tuteur à modifier.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// LoadLvParents fills the suggestions only when rows come back, so calling
        /// AutocompleteNomsParents here also refills them after an empty result.
        /// </summary>
        private void RefreshParent()
        {
            LoadLvParents();

            AutocompleteNomsParents();
        }

        private void AutocompleteNomsParents()
        {
            // Suggestions come from GetParentsNames, which takes no filter arguments, rather than
            // from the rows just loaded.
            List<string> noms = DbManager.GetParentsNames();

            tbSearchTerm.AutoCompleteCustomSource.Clear();
            if (noms.Count > 0)
                tbSearchTerm.AutoCompleteCustomSource.AddRange(noms.ToArray());
        }

        /// <summary>
        /// Relies on LoadLvParents enabling this button only when _currentPage is above 0.
        /// </summary>
        private void pbPreviousParent_Click(object sender, EventArgs e)
        {
            _currentPage--;
            LoadLvParents();
        }

        /// <summary>
        /// Relies on LoadLvParents enabling this button only while a later page exists.
        /// </summary>
        private void pbForwardParent_Click(object sender, EventArgs e)
        {
            _currentPage++;
            LoadLvParents();
        }

        private void cbbPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The items are the ints 1 to nbPage, so the selected text converts back to a
            // zero-based page. Reselecting the current page causes no reload.
            int index = Convert.ToInt32(cbPage.SelectedItem.ToString()) - 1;
            if (index != _currentPage)
            {
                _currentPage = index;
                LoadLvParents();
            }
        }

        private void DeleteParent()
        {
            if (lvParents.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lvParents.SelectedItems[0];
                if (lvi.Tag != null && long.TryParse(lvi.Tag.ToString(), out long id))
                {
                    Guardian parent = DbManager.GetGuardian(id);
                    if (parent != null)
                    {
                        // The dfGuardian dialog handles the removal, with RefreshParent passed as
                        // its callback.
                        OFH.OpenShowDialogForm(this, RefreshParent, () => new Delete.dfGuardian(parent));
                    }
                    else
                    {
                        MsgBox("Tuteur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        // Unlike show and edit, a missing guardian here triggers RefreshParent, so
                        // the suggestions are rebuilt as well as the list.
                        RefreshParent();
                    }
                }
            }
            else
                MsgBox("Veuillez choisir un tuteur à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void fParent_Load(object sender, EventArgs e)
        {
            LoadLvParents();
        }

        private void pbDetail_Click(object sender, EventArgs e)
        {
            ShowParent();
        }

        private void pbEdit_Click(object sender, EventArgs e)
        {
            UpdateParent();
        }

        private void pbDelete_Click(object sender, EventArgs e)
        {
            DeleteParent();
        }

        private void pbAdd_Click(object sender, EventArgs e)
        {
            AddParent();
        }

        private void pbSearchParent_Click_1(object sender, EventArgs e)
        {
            // A new search starts on its first page.
            _currentPage = 0;
            LoadLvParents();
        }

        private void pbRefreshParent_Click(object sender, EventArgs e)
        {
            RefreshParent();
        }

        /// <summary>
        /// Clearing the text makes the next load a blank search again, which brings back the total
        /// count and the paging controls; _currentPage is kept as it is.
        /// </summary>
        private void pbCancelSearch_Click(object sender, EventArgs e)
        {
            tbSearchTerm.Clear();
            LoadLvParents();
        }

        /// <summary>
        /// Each filter toggle reloads at once and keeps the current page index.
        /// </summary>
        private void checkWithStudents_CheckedChanged(object sender, EventArgs e)
        {
            LoadLvParents();
        }

        private void checkWithEnrollments_CheckedChanged(object sender, EventArgs e)
        {
            LoadLvParents();
        }

        private void checkEnrollmentsCurrentSY_CheckedChanged(object sender, EventArgs e)
        {
            LoadLvParents();
        }
    }
}
