/*
 * Records a link between a student and a guardian, with a relationship, an optional start date,
 * primary and legal flags, and notes. Either side can be fixed by a constructor, in which case its
 * combo box holds only that entity; otherwise it lists DbManager's records behind a leading IsNull
 * placeholder. The Valider click validates the inputs and makes a single insert call. Success is
 * reported to the caller through ICalledForm.SuccessOperation and DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Create
{
    public partial class afGuardianAssignment : Form, ICalledForm
    {
        private Student _student;
        private Guardian _guardian;
        /// <summary>
        /// Set only after a successful insert, and read by the caller through ICalledForm.
        /// </summary>
        private bool _successOperation;

        public afGuardianAssignment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The student is fixed: only the guardian is chosen.
        /// </summary>
        public afGuardianAssignment(Student student) : this()
        {
            _student = student;
        }

        /// <summary>
        /// The guardian is fixed: only the student is chosen.
        /// </summary>
        public afGuardianAssignment(Guardian guardian) : this()
        {
            _guardian = guardian;
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        private void afGuardianAssignment_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                if (_student != null)
                {
                    cbStudent.DataSource = new List<Student> { _student };
                }
                else
                {
                    var students = DbManager.GetStudents();
                    // The placeholder goes first, so the list opens on it rather than on a real
                    // student; guardians get the same treatment below.
                    students.Insert(0, new Student { IsNull = true });
                    cbStudent.DataSource = students;
                }
                if (_guardian != null)
                {
                    cbGuardian.DataSource = new List<Guardian> { _guardian };
                }
                else
                {
                    var guardians = DbManager.GetGuardians();
                    guardians.Insert(0, new Guardian { IsNull = true });
                    cbGuardian.DataSource = guardians;
                }
                // Focus goes to the student box when no student was given; otherwise it goes to
                // the guardian box.
                ActiveControl = _student == null ? cbStudent : cbGuardian;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var student = cbStudent.SelectedItem as Student;
            var guardian = cbGuardian.SelectedItem as Guardian;
            string relationship = tbRelationship.Text.Trim();
            DateTime? startDate = null;
            // With the mask "00/00/0000", an untouched or partly filled box does not parse as
            // dd/MM/yyyy, so startDate stays null.
            if (DateTime.TryParseExact(mtbStartDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedStartDate))
                startDate = parsedStartDate;

            string errorMessage = null;
            if (student == null)
                errorMessage = "Elève invalide.";
            else if (guardian == null)
                errorMessage = "Tuteur invalide.";
            else if (relationship == string.Empty)
                errorMessage = "Lien de parenté incorrect.";
            else if (startDate == null && mtbStartDate.MaskedTextProvider.AssignedEditPositionCount > 0)
                errorMessage = "Date de début incorrecte.";
            if (errorMessage != null)
            {
                Helper.MsgBox(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // If the insert returns false, nothing is shown here and the form stays open with
            // SuccessOperation still false.
            if (DbManager.InsertGuardianAssignment(student.id, guardian.id, relationship, checkPrimaryGuardian.Checked, checkLegalGuardian.Checked, true,
                startDate, null, tbNotes.Text.Trim()))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // Setting DialogResult already closes a modal form, so Close is needed only when
                // the form was shown modelessly.
                if (!Modal) Close();
            }
        }
    }
}
