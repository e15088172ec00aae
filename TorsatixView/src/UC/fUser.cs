/*
 * Shows users and user roles in two list views on separate tabs. Users are loaded once the form
 * has loaded; roles are loaded only the first time the role tab is opened. Each real row stores
 * its entity id in Tag. Every action reads the selected row's Tag, fetches the entity again by id
 * through DbManager, then opens a detail or edit form or deletes it, and reloads the list. An
 * empty result shows one placeholder row with no Tag, which the actions and context menus skip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CysaNo;
using Torsatix.View.Detail;
using Torsatix.View.Update;
using Torsatix.View.Wizard.UserForms;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.UC
{
    public partial class fUser : Form
    {
        /// <summary>
        /// Becomes true once the role list has been filled for the first time. The tab handler uses
        /// it to load roles only once and then unhook itself.
        /// </summary>
        private bool _loadRoles = false;

        public fUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// BeginInvoke queues LoadLvUsers on the form's message loop, so the database read runs
        /// after the Load handler has returned rather than inside it.
        /// </summary>
        private void fUser_Load(object sender, EventArgs e) => BeginInvoke((MethodInvoker)(() => LoadLvUsers()));

        #region U S E R

        /// <summary>
        /// Rebuilds the user list from scratch. The first column is a 1-based display counter, not
        /// the id: three users give rows "1", "2", "3", and each row's Tag holds the user's id.
        /// With no users, a single "0 / --- / --- / ---" row is added with a null Tag, so ShowUser
        /// and DeleteUser ignore it.
        /// </summary>
        private void LoadLvUsers()
        {
            List<User> structures = DbManager.GetUsers(isactive: false);
            lvUsers.Items.Clear();
            if (structures.Count > 0)
            {
                int i = 0;
                lvUsers.BeginUpdate();
                foreach (var s in structures)
                {
                    i++;
                    var item = new ListViewItem(new string[] { i.ToString(), s.username, s.FormatRoles(), s.Active });
                    item.Tag = s.id;
                    lvUsers.Items.Add(item);
                }
                lvUsers.EndUpdate();
            }
            else
            {
                var item = new ListViewItem(new string[] { "0", "---", "---", "---" });
                lvUsers.Items.Add(item);
            }
        }

        private void pbRefreshUser_Click(object sender, EventArgs e) => RefreshUser();

        private void RefreshUser() => LoadLvUsers();

        private void pbUserWizard_Click(object sender, EventArgs e) => ConfigUser();

        /// <summary>
        /// Opens the wfUser form through the helper, passing LoadLvUsers as its callback and a
        /// factory that builds a new wfUser.
        /// </summary>
        private void ConfigUser() => HelperUtility.OFH.OpenShowDialogForm<wfUser>(this, LoadLvUsers, () => new wfUser());

        /// <summary>
        /// Fetches the user again by id instead of trusting the row text. If the user no longer
        /// exists, it reports the error and reloads the list so the stale row disappears.
        /// </summary>
        private void ShowUser()
        {
            if (lvUsers.SelectedItems.Count > 0)
            {
                var item = lvUsers.SelectedItems[0];
                // The Tag holds a boxed id; converting it to a string and parsing it back yields
                // the long id and rejects the placeholder row.
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    var user = DbManager.GetUser(id);
                    if (user != null) HelperUtility.OFH.OpenShowForm<vfUser>(() => new vfUser(user));
                    else { Helper.MsgBox("Utilisateur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error); LoadLvUsers(); }
                }
            }
        }

        /// <summary>
        /// A right-click on a real row offers details and delete. A right-click on empty space with
        /// nothing selected offers configuration and refresh. In any other case, such as a blank
        /// area while a row stays selected, the menu has no items and is not shown.
        /// </summary>
        private void lvUsers_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu cm = new ContextMenu();
                // FocusedItem can remain set from an earlier click, so the bounds test makes sure
                // the pointer is actually on that row.
                if (lvUsers.FocusedItem != null && lvUsers.FocusedItem.Bounds.Contains(e.Location) && lvUsers.FocusedItem.Tag != null)
                {
                    cm.MenuItems.Add(new MenuItem("Afficher détails", (sender2, e2) => ShowUser()));
                    cm.MenuItems.Add(new MenuItem("Supprimer", (sender2, e2) => DeleteUser()));
                }
                else if (lvUsers.SelectedItems.Count == 0)
                {
                    cm.MenuItems.Add(new MenuItem("Configuration", (sender2, e2) => ConfigUser()));
                    cm.MenuItems.Add(new MenuItem("Actualiser", (sender2, e2) => RefreshUser()));
                }

                if (cm.MenuItems.Count > 0)
                {
                    cm.Show(lvUsers, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before touching the database. If DbManager.DeleteUser returns
        /// false, no message is shown and the list is not reloaded.
        /// </summary>
        private void DeleteUser()
        {
            if (lvUsers.SelectedItems.Count > 0)
            {
                var item = lvUsers.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    if (Helper.MsgBox("Voulez-vous vraiment supprimer cet utilisateur ? Cette action est irreversible.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                    if (DbManager.DeleteUser(id))
                    {
                        Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        LoadLvUsers();
                    }
                }
            }
            else Helper.MsgBox("Veuillez choisir un utilisateur à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void lvUsers_DoubleClick(object sender, EventArgs e) => ShowUser();

        private void pbDetailsUser_Click(object sender, EventArgs e) => ShowUser();

        #endregion

        #region R O L E

        /// <summary>
        /// Same pattern as LoadLvUsers, with a counter and role name per row, the role id in Tag,
        /// and a "0 / ---" placeholder with no Tag when there are no roles.
        /// </summary>
        private void LoadLvRoles()
        {
            List<Role> structures = DbManager.GetRoles();
            lvRoles.Items.Clear();
            if (structures.Count > 0)
            {
                int i = 0;
                lvRoles.BeginUpdate();
                foreach (var s in structures)
                {
                    i++;
                    var item = new ListViewItem(new string[] { i.ToString(), s.name });
                    item.Tag = s.id;
                    lvRoles.Items.Add(item);
                }
                lvRoles.EndUpdate();
            }
            else
            {
                var item = new ListViewItem(new string[] { "0", "---" });
                lvRoles.Items.Add(item);
            }
        }

        /// <summary>
        /// Same menu rules as lvUsers_MouseUp, except that edit and delete for a row sit under a
        /// nested "Plus" submenu.
        /// </summary>
        private void lvRoles_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu cm = new ContextMenu();
                if (lvRoles.FocusedItem != null && lvRoles.FocusedItem.Bounds.Contains(e.Location) && lvRoles.FocusedItem.Tag != null)
                {
                    cm.MenuItems.Add(new MenuItem("Afficher détails", (sender2, e2) => ShowRole()));
                    MenuItem mnuItem2 = cm.MenuItems.Add("Plus");
                    mnuItem2.MenuItems.Add(new MenuItem("Modifier", (sender2, e2) => UpdateRole()));
                    mnuItem2.MenuItems.Add(new MenuItem("Supprimer", (sender2, e2) => DeleteRole()));
                }
                else if (lvRoles.SelectedItems.Count == 0)
                {
                    cm.MenuItems.Add(new MenuItem("Ajouter", (sender2, e2) => AddRole()));
                    cm.MenuItems.Add(new MenuItem("Actualiser", (sender2, e2) => RefreshRole()));
                }

                if (cm.MenuItems.Count > 0)
                {
                    cm.Show(lvRoles, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Opens an empty ufRole form, with LoadLvRoles as the callback passed to the helper.
        /// </summary>
        private void AddRole() => HelperUtility.OFH.OpenShowDialogForm<ufRole>(this, LoadLvRoles, () => new ufRole());

        private void RefreshRole() => LoadLvRoles();

        /// <summary>
        /// The checks run in a fixed order: the role exists, it is not a system role, and no users
        /// hold it. Each failed check shows a message and returns before the confirmation, so the
        /// user is asked to confirm only when the deletion can go ahead.
        /// </summary>
        private void DeleteRole()
        {
            if (lvRoles.SelectedItems.Count > 0)
            {
                var item = lvRoles.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    Role role = DbManager.GetRole(id);
                    if (role == null) { Helper.MsgBox("Rôle utilisateur introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    if (role.isSystem == true) { Helper.MsgBox("Rôle système : impossible de le supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    if (DbManager.HasUsersRole(id)) { Helper.MsgBox("Ce rôle d'utilisateurs possède des utilisateurs. Impossible de le supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    if (Helper.MsgBox("Voulez-vous vraiment supprimer ce rôle utilisateur ? Cette action est irreversible !", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                    if (DbManager.DeleteRole(id))
                    {
                        Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        LoadLvRoles();
                    }
                }
            }
            else Helper.MsgBox("Veuillez choisir un rôle à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Passes the freshly fetched role to ufRole for editing. A role that has vanished is
        /// reported and the list is reloaded.
        /// </summary>
        private void UpdateRole()
        {
            if (lvRoles.SelectedItems.Count > 0)
            {
                var item = lvRoles.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    Role role = DbManager.GetRole(id);
                    if (role != null) HelperUtility.OFH.OpenShowDialogForm<ufRole>(this, LoadLvRoles, () => new ufRole(role));
                    else { Helper.MsgBox("Rôle introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error); LoadLvRoles(); }
                }
            }
            else Helper.MsgBox("Veuillez choisir un rôle à modifier.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Opens vfRole for the fetched role. Unlike ShowUser, it shows an error when no row is
        /// selected.
        /// </summary>
        private void ShowRole()
        {
            if (lvRoles.SelectedItems.Count > 0)
            {
                var item = lvRoles.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    Role role = DbManager.GetRole(id);
                    if (role != null) HelperUtility.OFH.OpenShowForm<vfRole>(() => new vfRole(role));
                    else { Helper.MsgBox("Rôle introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error); LoadLvRoles(); }
                }
            }
            else Helper.MsgBox("Veuillez choisir un rôle pour lequel afficher les détails.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void pbRefreshRole_Click(object sender, EventArgs e) => RefreshRole();

        private void pbDetailsRole_Click(object sender, EventArgs e) => ShowRole();

        private void pbUpdateRole_Click(object sender, EventArgs e) => UpdateRole();

        private void pbAddRole_Click(object sender, EventArgs e) => AddRole();

        private void pbDeleteRole_Click(object sender, EventArgs e) => DeleteRole();

        private void lvRoles_DoubleClick(object sender, EventArgs e) => ShowRole();

        #endregion

        /// <summary>
        /// The first time tpRole is selected, this loads the roles and sets _loadRoles, then
        /// detaches itself. After that, the role list changes only through refresh, add, edit or
        /// delete. Returning early on index 0 keeps the handler attached until the role tab is
        /// actually opened.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 0) return;

            if (tabControl.SelectedTab == tpRole && !_loadRoles)
            {
                _loadRoles = true;
                LoadLvRoles();
            }

            if (_loadRoles) tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
        }

        private void pbDeleteUser_Click(object sender, EventArgs e) => DeleteUser();

    }
}
