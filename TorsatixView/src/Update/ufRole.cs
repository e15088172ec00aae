/*
 * Adds a new role or edits an existing one, depending on whether a Role was passed to the
 * constructor. The load handler fills the fields after Load returns: a new role gets the next code
 * from DbManager, and an existing role has its values copied in and the titles changed. The
 * validate handler requires a non-blank name, then calls InsertRole or UpdateRole. On success it
 * records the outcome for ICalledForm callers and sets DialogResult.
 */
using System;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Update
{
    public partial class ufRole : Form, ICalledForm
    {
        /// <summary>
        /// Null means add mode; otherwise edit mode, and its id picks the row to update.
        /// </summary>
        private Role _role;
        private bool _successOperation;

        public ufRole()
        {
            InitializeComponent();
        }

        public ufRole(Role role) : this()
        {
            _role = role;
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// ICalledForm reference.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;

        private void ufRole_Load(object sender, EventArgs e)
        {
            // BeginInvoke runs the filling later on the UI thread, after this handler has
            // returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                if (_role == null)
                {
                    tbCode.Text = DbManager.GetNextCode(DbTableName.Role);
                }
                else
                {
                    Text = "Modifier rôle utilisateur";
                    lHead.Text = "Modifier rôle utilisateur";
                    tbCode.Text = _role.code;
                    tbName.Text = _role.name;
                    tbDescription.Text = _role.description;
                    checkActive.Checked = _role.isActive;
                }
                // Focus goes to the name because the code box is read-only.
                ActiveControl = tbName;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            // A name made only of spaces trims to empty and is rejected here, before anything is
            // saved.
            if (name == string.Empty)
            {
                Helper.MsgBox("Nom incorrect.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            bool success = _role == null
                ? DbManager.InsertRole(name, tbDescription.Text.Trim(), checkActive.Checked)
                : DbManager.UpdateRole(_role.id, name, tbDescription.Text.Trim(), checkActive.Checked);
            // When the save fails, nothing happens here and the form stays open with its input
            // kept.
            if (success)
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // Setting DialogResult closes a modal form; a modeless one must be closed
                // explicitly.
                if (!Modal) Close();
            }
        }
    }
}
