/*
 * Shows one role read-only, together with the users holding it. Load re-reads the role by id,
 * falling back on the passed entity, then fills the fields and a numbered user list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Detail
{
    public partial class vfRole : Form
    {
        private Role _role;

        public vfRole(Role role)
        {
            InitializeComponent();
            _role = role;
        }

        private void vfRole_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Read again with its users.
                var role = DbManager.GetRole(_role.id) ?? _role;
                tbCode.Text = role.code;
                tbName.Text = role.name;
                tbActive.Text = role.isActive ? "Oui" : "Non";
                tbSystem.Text = role.isSystem == true ? "Oui" : "Non";
                tbDescription.Text = role.description;

                lvUsers.Items.Clear();
                // Assignments without a loaded User are skipped, and users are sorted by username.
                var users = role.UserRoles.Where(x => x.User != null).Select(x => x.User).OrderBy(x => x.username).ToList();
                int i = 1;
                foreach (var user in users)
                {
                    // Rows are numbered from 1, and each row's Tag keeps the user id.
                    lvUsers.Items.Add(new ListViewItem(new[] { i.ToString(), user.username, user.fullName }) { Tag = user.id });
                    i++;
                }
                // A placeholder row numbered "0" marks a role with no users, so the list is never
                // blank.
                if (users.Count == 0)
                    lvUsers.Items.Add(new ListViewItem(new[] { "0", "---", "---" }));
            }));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
