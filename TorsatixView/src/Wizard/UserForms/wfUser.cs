/*
 * Collects a new user's identity, password, active flag and roles, checks them, and inserts the
 * user through DbManager. Loading the form fills the role list with active roles. Validating runs
 * the checks in a fixed order and reports only the first one that fails. A successful insert sets
 * the flag exposed as ICalledForm.SuccessOperation and closes the form; a failed insert leaves the
 * form open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Wizard.UserForms
{
    /// <summary>
    /// Creates a user account: its identity, its password and its roles.
    /// </summary>
    public partial class wfUser : Form, ICalledForm
    {
        private bool _successOperation;

        public wfUser()
        {
            InitializeComponent();
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        private void wfUser_Load(object sender, EventArgs e)
        {
            // BeginInvoke posts this work to the message queue, so it runs after the Load handler
            // returns rather than inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Binding Role objects is what lets btnValidate_Click read CheckedItems back as
                // Role and take their ids.
                clbRoles.DataSource = DbManager.GetRoles().Where(x => x.isActive).ToList();
                ActiveControl = tbUsername;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string username = tbUsername.Text.Trim();
            // Unlike the other fields, the password is not trimmed, so leading and trailing spaces
            // count.
            string password = tbPassword.Text;
            var roleIds = clbRoles.CheckedItems.OfType<Role>().Select(x => x.id).ToList();
            var strongPassword = Helper.IsStrongPassword(password);

            string errorMessage = null;
            // Example: a username of "  " trims to empty, so this first message is shown even when
            // the other fields are wrong too.
            if (username == string.Empty)
                errorMessage = "Nom d'utilisateur incorrect.";
            else if (!strongPassword.Item1)
                errorMessage = strongPassword.Item2 + ".";
            else if (password != tbConfirmPassword.Text)
                errorMessage = "Les mots de passe ne correspondent pas.";
            else if (roleIds.Count == 0)
                errorMessage = "Veuillez choisir au moins un rôle.";
            if (errorMessage != null)
            {
                Helper.MsgBox(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            if (DbManager.InsertUser(username, tbFullName.Text.Trim(), tbEmail.Text.Trim(), tbPhoneNumber.Text.Trim(), password, checkActive.Checked, roleIds))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // Setting DialogResult already ends a dialog opened with ShowDialog, so Close is
                // needed only when the form was shown modelessly.
                if (!Modal) Close();
            }
        }
    }
}
