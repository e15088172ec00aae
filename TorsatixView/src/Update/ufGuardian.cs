/*
 * Edits one guardian, in create mode when no Guardian is passed to the constructor and in edit
 * mode otherwise. The parameterless constructor binds the gender list. Load then fills the fields:
 * the next code for a new record, or the stored values for an existing one. The validate button
 * requires a full name and then inserts or updates through DbManager. A successful save sets the
 * flag that callers read through ICalledForm.SuccessOperation.
 */
using System;
using System.Windows.Forms;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Update
{
    public partial class ufGuardian : Form, ICalledForm
    {
        /// <summary>
        /// Null means create mode; Load and the validate handler both test it to pick their branch.
        /// </summary>
        private Guardian _guardian;
        private bool _successOperation;

        public ufGuardian()
        {
            InitializeComponent();
            // The value column of this table is what SelectedValue takes and returns, so both the
            // gender shown in edit mode and the cast on save depend on its type.
            cbGender.DataSource = DtSource.GenderDt;
            cbGender.ValueMember = "value";
            cbGender.DisplayMember = "display";
        }

        public ufGuardian(Guardian guardian) : this()
        {
            _guardian = guardian;
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        private void ufGuardian_Load(object sender, EventArgs e)
        {
            // Queued so the fields are filled after Load has returned rather than during it.
            BeginInvoke(new MethodInvoker(() =>
            {
                if (_guardian == null)
                {
                    // The code box is read-only and its text is never passed to the insert.
                    tbCode.Text = DbManager.GetNextCode(DbTableName.Guardian);
                }
                else
                {
                    Text = "Modifier tuteur";
                    lHead.Text = "Modifier tuteur";
                    tbCode.Text = _guardian.code;
                    tbRegistrationNumber.Text = _guardian.registrationNumber;
                    tbFullName.Text = _guardian.fullName;
                    if (!string.IsNullOrWhiteSpace(_guardian.gender))
                        cbGender.SelectedValue = _guardian.gender.Trim().FromDbValue<Gender>();
                    tbPhoneNumber.Text = _guardian.phoneNumber;
                    tbEmail.Text = _guardian.email;
                    tbAddress.Text = _guardian.residenceAddress;
                    tbOccupation.Text = _guardian.occupation;
                    checkActive.Checked = _guardian.isActive;
                    tbComments.Text = _guardian.comments;
                }
                ActiveControl = tbFullName;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string fullName = tbFullName.Text.Trim();
            if (fullName == string.Empty)
            {
                Helper.MsgBox("Nom complet incorrect.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            string registrationNumber = tbRegistrationNumber.Text.Trim();
            // Null when nothing is selected or the selected value is not a Gender.
            var gender = cbGender.SelectedValue as Gender?;
            bool success;
            if (_guardian == null)
                success = DbManager.InsertGuardian(registrationNumber, fullName, gender, tbPhoneNumber.Text.Trim(), tbEmail.Text.Trim(),
                    tbAddress.Text.Trim(), tbOccupation.Text.Trim(), checkActive.Checked, tbComments.Text.Trim());
            else
                success = DbManager.UpdateGuardian(_guardian.id, registrationNumber, fullName, gender, tbPhoneNumber.Text.Trim(), tbEmail.Text.Trim(),
                    tbAddress.Text.Trim(), tbOccupation.Text.Trim(), checkActive.Checked, tbComments.Text.Trim());

            if (success)
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Setting DialogResult closes a modal form; a modeless one needs the explicit
                // Close, and a failed save leaves the form open.
                DialogResult = DialogResult.OK;
                if (!Modal) Close();
            }
        }
    }
}
