/*
 * Edits one stored student. The constructor keeps the Student and binds the gender combo, the Load
 * handler copies the Student's fields into the controls, and the validate button checks the last
 * name and birth date before sending every field, trimmed, to DbManager.UpdateStudent under the
 * unchanged id. A successful update is recorded in _successOperation, read by callers through
 * ICalledForm.SuccessOperation, and answered with DialogResult.OK.
 */
using System;
using System.Globalization;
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
    public partial class ufStudent : Form, ICalledForm
    {
        private Student _student;
        /// <summary>
        /// Becomes true only after DbManager.UpdateStudent succeeds; a refused validation or a
        /// failed update leaves it false.
        /// </summary>
        private bool _successOperation;

        public ufStudent(Student student)
        {
            InitializeComponent();
            _student = student;
            cbGender.DataSource = DtSource.GenderDt;
            // SelectedValue is later read as Gender?, so the table's value column must hold Gender
            // values; anything else reaches the update as a null gender.
            cbGender.ValueMember = "value";
            cbGender.DisplayMember = "display";
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        private void ufStudent_Load(object sender, EventArgs e)
        {
            // Posted with BeginInvoke, so the fields are filled after Load returns rather than
            // during it.
            BeginInvoke(new MethodInvoker(() =>
            {
                tbCode.Text = _student.code;
                tbRegistrationNumber.Text = _student.registrationNumber;
                tbLastName.Text = _student.lastName;
                tbMiddleName.Text = _student.middleName;
                tbFirstName.Text = _student.firstName;
                if (!string.IsNullOrWhiteSpace(_student.gender))
                    cbGender.SelectedValue = _student.gender.Trim().FromDbValue<Gender>();
                // Written in the same dd/MM/yyyy form that btnValidate_Click parses, so an
                // untouched date saves back unchanged; 5 March 2010 shows as 05/03/2010.
                mtbBirthDate.Text = _student.birthDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                tbAddress.Text = _student.residenceAddress;
                tbPhoneNumber.Text = _student.phoneNumber;
                tbEmail.Text = _student.email;
                ActiveControl = tbLastName;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string lastName = tbLastName.Text.Trim();
            DateTime? birthDate = null;
            // Invariant culture and an exact format: 31/02/2010 fails and leaves birthDate null.
            if (DateTime.TryParseExact(mtbBirthDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedBirthDate))
                birthDate = parsedBirthDate;

            string errorMessage = null;
            if (lastName == string.Empty)
                errorMessage = "Nom incorrect.";
            // A date partly typed or impossible is refused rather than saved as no date.
            else if (birthDate == null && mtbBirthDate.MaskedTextProvider.AssignedEditPositionCount > 0)
                errorMessage = "Date de naissance incorrecte.";

            if (errorMessage != null)
            {
                Helper.MsgBox(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // On a false return nothing is shown here and the form stays open for another try.
            if (DbManager.UpdateStudent(_student.id, tbRegistrationNumber.Text.Trim(), lastName, tbMiddleName.Text.Trim(), tbFirstName.Text.Trim(),
                cbGender.SelectedValue as Gender?, birthDate, tbAddress.Text.Trim(), tbPhoneNumber.Text.Trim(), tbEmail.Text.Trim()))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // Setting DialogResult already closes a modal form; Close is needed only when the
                // form is shown modeless.
                if (!Modal) Close();
            }
        }
    }
}
