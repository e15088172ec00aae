/*
 * Edits an existing student–guardian assignment; there is no create mode, since the only
 * constructor takes the assignment. Load re-reads the record by id and fills the fields. The
 * validate button checks the relationship, then the start date, then the end date, and updates the
 * record by the id of the object passed in. A successful update sets the flag exposed through
 * ICalledForm.SuccessOperation and closes the form.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Update
{
    public partial class ufGuardianAssignment : Form, ICalledForm
    {
        private GuardianAssignment _guardianAssignment;
        private bool _successOperation;

        public ufGuardianAssignment(GuardianAssignment guardianAssignment)
        {
            InitializeComponent();
            _guardianAssignment = guardianAssignment;
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        private void ufGuardianAssignment_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Read again with its student and guardian, which some callers do not load.
                var assignment = DbManager.GetGuardianAssignment(_guardianAssignment.id) ?? _guardianAssignment;
                // A null student or guardian leaves its box empty.
                tbStudent.Text = assignment.Student?.ToString();
                tbGuardian.Text = assignment.Guardian?.ToString();
                tbRelationship.Text = assignment.relationship;
                // Written as dd/MM/yyyy, the same form ParseDate expects, so an unchanged date
                // parses back; a missing date leaves the mask blank, which ParseDate reads as no
                // date.
                mtbStartDate.Text = assignment.startDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                mtbEndDate.Text = assignment.endDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                checkPrimaryGuardian.Checked = assignment.isPrimaryGuardian;
                // Compared with true so an unset value shows as unchecked.
                checkLegalGuardian.Checked = assignment.isLegalGuardian == true;
                checkActive.Checked = assignment.isActive;
                tbNotes.Text = assignment.notes;
                ActiveControl = tbRelationship;
            }));
        }

        /// <summary>
        /// The invariant culture makes the slash in the format match the mask's literal slash on
        /// any machine locale. For example, 12/05/2023 gives 12 May 2023 with valid true, while
        /// 31/02/2023, or a box with only the day and month typed, gives null with valid false.
        /// </summary>
        private static DateTime? ParseDate(MaskedTextBox box, out bool valid)
        {
            valid = true;
            if (DateTime.TryParseExact(box.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                return date;
            // An empty box means no date; a date partly typed or impossible is refused.
            valid = box.MaskedTextProvider.AssignedEditPositionCount == 0;
            return null;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string relationship = tbRelationship.Text.Trim();
            // Both dates are parsed up front, and the checks below report only the first failure
            // found.
            var startDate = ParseDate(mtbStartDate, out bool validStart);
            var endDate = ParseDate(mtbEndDate, out bool validEnd);

            string errorMessage = null;
            if (relationship == string.Empty)
                errorMessage = "Lien de parenté incorrect.";
            else if (!validStart)
                errorMessage = "Date de début incorrecte.";
            else if (!validEnd)
                errorMessage = "Date de fin incorrecte.";
            if (errorMessage != null)
            {
                Helper.MsgBox(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Uses the id of the object given to the constructor, not of the one re-read in Load;
            // a false result leaves the form open with nothing shown by this form.
            if (DbManager.UpdateGuardianAssignment(_guardianAssignment.id, relationship, checkPrimaryGuardian.Checked, checkLegalGuardian.Checked,
                checkActive.Checked, startDate, endDate, tbNotes.Text.Trim()))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Closes a modal form; Close covers the modeless case.
                DialogResult = DialogResult.OK;
                if (!Modal) Close();
            }
        }
    }
}
