/*
 * Shows guardian-to-student assignments in a list view, one page at a time, with search, paging,
 * and detail, edit, add and delete actions. LoadLvData is the single refresh path: it reads the
 * search box and the shared page index _pageParentship, queries DbManager, refills the list and
 * rebuilds the page picker. Every action calls it again, either directly or by passing it as the
 * callback to OpenShowDialogForm. Each row's Tag holds the assignment id, which ShowParentship,
 * ModifierParente and DeleteParentship parse back before querying by id. Row actions read only the
 * first selected item, since the list allows a single selection.
 */
using CysaNo;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Torsatix.View.UC
{
    public partial class fGuardianAssignment : Form
    {
        /// <summary>
        /// Zero-based index of the page shown, while the page picker displays it plus one. The
        /// previous and next buttons and the picker change it, and a new search resets it to 0.
        /// </summary>
        private int _pageParentship = 0;

        public fGuardianAssignment()
        {
            InitializeComponent();
        }

        private void fParentship_Load(object sender, EventArgs e)
        {
            // BeginInvoke defers the first load until the Load handler has returned, so the window
            // finishes showing before the query runs.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadLvData();
            }));
        }

        private void LoadLvData()
        {
            // Trimmed so that a term made only of spaces counts as no search.
            var terme = tbSearchTerm.Text.Trim();
            var parentships = DbManager.GetGuardianAssignments(null, null, null, terme, _pageParentship);
            var total = 0;

            // Without a term, the count of all assignments is what drives paging.
            if (String.IsNullOrWhiteSpace(terme))
            {
                // With a search term, total stays 0, so the paging block below is skipped.
                total = DbManager.GetNbParentships();
            }

            // Every load starts with the paging controls disabled, and only the paging block below
            // enables the ones that apply.
            lvParentships.Items.Clear();
            cbPage.Enabled = false;
            pbPrevious.Enabled = false;
            pbForward.Enabled = false;

            if (parentships.Count > 0)
            {
                // Row numbers count from 1 within the current page, so every page starts again at
                // 1.
                var cmp = 1;

                // BeginUpdate and EndUpdate hold off repainting while the rows are added.
                lvParentships.BeginUpdate();

                foreach (var p in parentships)
                {
                    // The Tag stores the assignment id, and the selection handlers read it back
                    // with long.TryParse.
                    lvParentships.Items.Add(new ListViewItem(new[]
                    {
                        cmp.ToString(),
                        p.Guardian.fullName,
                        p.Student.FullName,
                        p.relationship
                    })
                    { Tag = p.id });

                    cmp++;
                }

                lvParentships.EndUpdate();

                // Paging applies only when the unfiltered total is larger than the page size
                // DbManager._limit.
                if (total > DbManager._limit)
                {
                    // Example: with a total of 45 and a _limit of 20, 45 / 20 = 2.25, which rounds
                    // up to 3 pages.
                    var nbPage = (int)Math.Ceiling((double)total / DbManager._limit);

                    // The handler is detached while the items are rebuilt and the current page is
                    // selected, so setting SelectedItem does not start a second reload. It is
                    // attached again further down.
                    cbPage.SelectedIndexChanged -= cbbPageParente_SelectedIndexChanged;
                    cbPage.Items.Clear();

                    for (var x = 1; x <= nbPage; x++)
                    {
                        cbPage.Items.Add(x);

                        // Selects the item that matches the current page, so index 1 selects item
                        // 2.
                        if (x == _pageParentship + 1)
                        {
                            cbPage.SelectedItem = x;
                        }
                    }

                    // Previous is enabled only after the first page.
                    if (_pageParentship > 0)
                    {
                        pbPrevious.Enabled = true;
                    }

                    cbPage.Enabled = true;
                    cbPage.SelectedIndexChanged += cbbPageParente_SelectedIndexChanged;

                    // Next is enabled only before the last page. With 3 pages, index 2 gives 3 <
                    // 3, which is false.
                    if (_pageParentship + 1 < nbPage)
                    {
                        pbForward.Enabled = true;
                    }
                }
                // The pager is shown only when there is more than one page.
                cbPage.Visible = pbPrevious.Visible = pbForward.Visible = total > DbManager._limit;
            }
            else
            {
                // This placeholder row has no Tag, so the detail, edit and delete actions and the
                // row context menu all ignore it.
                lvParentships.Items.Add(new ListViewItem(new[] { "0", "---", "---", "---" }));
            }
        }

        /// <summary>
        /// Opens the detail window for the selected assignment after reloading it by id. If the
        /// assignment no longer exists, it reports this and reloads the list so the stale row
        /// disappears.
        /// </summary>
        private void ShowParentship()
        {
            if (lvParentships.SelectedItems.Count > 0)
            {
                var selectedItem = lvParentships.SelectedItems[0];

                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long id))
                {
                    var parentship = DbManager.GetGuardianAssignment(id);

                    if (parentship != null)
                    {
                        HelperUtility.OFH.OpenShowForm(() =>
                        {
                            return new Detail.vfGuardianAssignment(parentship);
                        });
                    }
                    else
                    {
                        Helper.MsgBox("Affectation tuteur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        LoadLvData();
                    }
                }
            }
        }

        /// <summary>
        /// The button is enabled only when the index is above 0, so this decrement stays at 0 or
        /// above.
        /// </summary>
        private void pbPrevParente_Click(object sender, EventArgs e)
        {
            _pageParentship--;

            LoadLvData();
        }

        private void pbForwardParente_Click(object sender, EventArgs e)
        {
            _pageParentship++;

            LoadLvData();
        }

        /// <summary>
        /// SelectedItem holds the page number, which starts at 1, and subtracting 1 gives the
        /// index. The list reloads only when the chosen page differs from the current one.
        /// </summary>
        private void cbbPageParente_SelectedIndexChanged(object sender, EventArgs e)
        {
            var itemValue = Convert.ToInt32(cbPage.SelectedItem.ToString()) - 1;

            if (itemValue != _pageParentship)
            {
                _pageParentship = itemValue;

                LoadLvData();
            }
        }

        /// <summary>
        /// Clearing the term makes the next load fetch unfiltered data, and the current page index
        /// is kept.
        /// </summary>
        private void pbAnnRechParente_Click(object sender, EventArgs e)
        {
            tbSearchTerm.Clear();
            LoadLvData();
        }

        /// <summary>
        /// An empty term is refused with a message, and focus goes back to the search box.
        /// </summary>
        private void pbRechParente_Click(object sender, EventArgs e)
        {
            if (tbSearchTerm.Text.Trim() == string.Empty)
            {
                Helper.MsgBox("Veuillez saisir le nom d’un élève ou d’une tutrice/tuteur !", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                tbSearchTerm.Focus();
                tbSearchTerm.Select();
                return;
            }
            // A new search starts on its first page.
            _pageParentship = 0;
            LoadLvData();
        }

        private void lvParentes_DoubleClick(object sender, EventArgs e)
        {
            ShowParentship();
        }

        private void pbActParente_Click(object sender, EventArgs e)
        {
            RefreshAssignments();
        }

        private void pbDetails_Click(object sender, EventArgs e)
        {
            ShowParentship();
        }

        private void pbModifier_Click(object sender, EventArgs e)
        {
            ModifierParente();
        }

        private void pbDelete_Click(object sender, EventArgs e)
        {
            DeleteParentship();
        }

        /// <summary>
        /// Deletes only after a Yes confirmation. The list reloads only when DbManager reports
        /// success, and otherwise no message is shown.
        /// </summary>
        private void DeleteParentship()
        {
            if (lvParentships.SelectedItems.Count > 0)
            {
                var selectedItem = lvParentships.SelectedItems[0];

                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long id))
                {
                    var confirmation = Helper.MsgBox("Voulez-vous vraiment supprimer cette affectation ? Cette action est irreversible !", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (confirmation == DialogResult.Yes)
                    {
                        if (DbManager.DeleteGuardianAssignment(id))
                        {
                            Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                            LoadLvData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A right click on a real row under the pointer offers details, edit and delete. With no
        /// selection it offers refresh, and in any other case no menu appears.
        /// </summary>
        private void lvParentes_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var contextMenu = new ContextMenu();

                // The bounds check makes sure the click landed on the focused row itself and not
                // on empty space while an older row keeps the focus.
                if (lvParentships.FocusedItem != null && lvParentships.FocusedItem.Bounds.Contains(e.Location) && lvParentships.FocusedItem.Tag != null)
                {
                    var showDetailsMenuItem = new MenuItem("Afficher détails");

                    showDetailsMenuItem.Click += (sender2, e2) =>
                    {
                        ShowParentship();
                    };

                    contextMenu.MenuItems.Add(showDetailsMenuItem);

                    var editMenuItem = new MenuItem("Modifier");

                    editMenuItem.Click += (sender2, e2) =>
                    {
                        ModifierParente();
                    };

                    contextMenu.MenuItems.Add(editMenuItem);

                    var deleteMenuItem = new MenuItem("Supprimer");

                    deleteMenuItem.Click += (sender2, e2) =>
                    {
                        DeleteParentship();
                    };

                    contextMenu.MenuItems.Add(deleteMenuItem);
                }
                else if (lvParentships.SelectedItems.Count == 0)
                {
                    var refreshMenuItem = new MenuItem("Actualiser");

                    refreshMenuItem.Click += (sender2, e2) =>
                    {
                        RefreshAssignments();
                    };

                    contextMenu.MenuItems.Add(refreshMenuItem);
                }

                if (contextMenu.MenuItems.Count > 0)
                {
                    contextMenu.Show(lvParentships, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        private void RefreshAssignments()
        {
            LoadLvData();
        }

        /// <summary>
        /// Reloads the assignment by id before opening the edit dialog. LoadLvData goes to
        /// OpenShowDialogForm along with a factory that builds the form around the loaded entity.
        /// </summary>
        private void ModifierParente()
        {
            if (lvParentships.SelectedItems.Count > 0)
            {
                var selectedItem = lvParentships.SelectedItems[0];

                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out long id))
                {
                    var parente = DbManager.GetGuardianAssignment(id);

                    if (parente != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm(this, LoadLvData, () => { return new Update.ufGuardianAssignment(parente); });
                    }
                    else
                    {
                        Helper.MsgBox("Affectation tuteur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        LoadLvData();
                    }
                }
            }
        }

        private void pbAdd_Click(object sender, EventArgs e)
        {
            // Opens the create form the same way, again passing LoadLvData as the callback.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadLvData, () => { return new Create.afGuardianAssignment(); });
        }
    }
}
