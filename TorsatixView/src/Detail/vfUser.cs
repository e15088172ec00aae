/*
 * Shows one user read-only, straight from the entity the caller passes in, with no fresh lookup.
 * OK only closes the form.
 */
using System;
using System.Windows.Forms;
using Shared.DataAccess.Entity;

namespace Torsatix.View.Detail
{
    public partial class vfUser : Form
    {
        private User _user;

        public vfUser(User user)
        {
            InitializeComponent();
            _user = user;
        }

        private void vfUser_Load(object sender, EventArgs e)
        {
            tbCode.Text = _user.code;
            tbUsername.Text = _user.username;
            tbFullName.Text = _user.fullName;
            tbEmail.Text = _user.email;
            tbPhoneNumber.Text = _user.phoneNumber;
            tbActive.Text = _user.Active;
            tbRoles.Text = _user.FormatRoles();
            // "g" is the short date and time pattern; a null last login shows "---".
            tbLastLogin.Text = _user.lastLogin?.ToString("g") ?? "---";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
