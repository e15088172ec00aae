/*
 * Records that a pupil enrolled in the current school year has left the school. When the form
 * loads, it reads the current school year and the server date. Each edit of the registration
 * number looks up the matching enrolment in that year and shows the pupil and class. The validate
 * button checks the enrolment, the date and the reason, then inserts the abandonment. Lookups find
 * nothing until the deferred load has set _currentSchoolYear. A successful insert sets the flag
 * that callers read through ICalledForm, and the form then closes.
 */
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.StudentEnrollment.View.Create
{
    /// <summary>
    /// Records that a pupil enrolled in the current school year (found by registration number)
    /// left the school: date, reason and notes.
    /// </summary>
    public class afStudentAbandonment : Form, ICalledForm
    {
        private SchoolYear _currentSchoolYear;
        private Enrollment _enrollment;
        private bool _successOperation;

        private Label lSchoolYear;
        private Label label1;
        private TextBox tbRegistNoStudent;
        private Label label2;
        private TextBox tbStudent;
        private Label label3;
        private MaskedTextBox mtbAbandonmentDate;
        private Label label4;
        private TextBox tbReason;
        private Label label5;
        private TextBox tbNotes;
        private Button btnValidate;

        bool ICalledForm.SuccessOperation => _successOperation;

        public afStudentAbandonment()
        {
            InitializeComponent();
        }

        private void afStudentAbandonment_Load(object sender, EventArgs e)
        {
            // BeginInvoke posts the database reads to the message queue, so they run after the
            // Load handler has returned and the form can appear first.
            BeginInvoke(new MethodInvoker(() =>
            {
                _currentSchoolYear = DbManager.GetCurrentSchoolYear();
                if (_currentSchoolYear != null)
                    lSchoolYear.Text = "Année scolaire : " + _currentSchoolYear;
                // A two-digit day and month and a four-digit year fill the 00/00/0000 mask
                // exactly.
                mtbAbandonmentDate.Text = DbManager.GetServerDateTime().ToString("dd/MM/yyyy");
            }));
        }

        private void tbRegistNoStudent_TextChanged(object sender, EventArgs e)
        {
            string registNo = tbRegistNoStudent.Text.Trim();
            // Clearing first means a blank or unmatched number never keeps the enrolment found for
            // an earlier number.
            _enrollment = null;
            if (registNo != string.Empty && _currentSchoolYear != null)
                _enrollment = DbManager.GetEnrollments(schoolYearId: _currentSchoolYear.id, registrationNumber: registNo).FirstOrDefault();
            tbStudent.Text = _enrollment != null ? $"{_enrollment.Student.FullName} :: {_enrollment.SchoolClass}" : string.Empty;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            DateTime? abandonmentDate = null;
            // An incomplete mask or an impossible day such as 31/02 fails to parse, which leaves
            // abandonmentDate null.
            if (DateTime.TryParseExact(mtbAbandonmentDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date))
                abandonmentDate = date;
            string reason = tbReason.Text.Trim();
            string notes = tbNotes.Text.Trim();

            string message = null;
            // The checks run in this order, and only the first one that fails is reported.
            if (_enrollment == null)
                message = "Inscription introuvable.";
            else if (abandonmentDate == null)
                message = "Date d'abandon invalide.";
            else if (reason == string.Empty)
                message = "Motif de l'abandon requis.";
            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // When the insert returns false, nothing else happens: the dialog stays open and keeps
            // its inputs.
            if (DbManager.InsertStudentAbandonment(_enrollment.id, abandonmentDate.Value, reason, notes))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                // Setting DialogResult ends a modal dialog on its own, but a modeless form has to
                // be closed explicitly.
                if (!Modal) Close();
            }
        }

        private void InitializeComponent()
        {
            lSchoolYear = new Label();
            label1 = new Label();
            tbRegistNoStudent = new TextBox();
            label2 = new Label();
            tbStudent = new TextBox();
            label3 = new Label();
            mtbAbandonmentDate = new MaskedTextBox();
            label4 = new Label();
            tbReason = new TextBox();
            label5 = new Label();
            tbNotes = new TextBox();
            btnValidate = new Button();
            SuspendLayout();
            // 
            // lSchoolYear
            // 
            lSchoolYear.AutoSize = true;
            lSchoolYear.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lSchoolYear.Location = new Point(8, 9);
            lSchoolYear.Text = "Année scolaire : -";
            // 
            // fields
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 45);
            label1.Text = "Matricule élève";
            tbRegistNoStudent.Location = new Point(120, 42);
            tbRegistNoStudent.Size = new Size(150, 22);
            tbRegistNoStudent.TextChanged += tbRegistNoStudent_TextChanged;
            label2.AutoSize = true;
            label2.Location = new Point(10, 73);
            label2.Text = "Élève";
            tbStudent.Location = new Point(120, 70);
            tbStudent.ReadOnly = true;
            tbStudent.Size = new Size(300, 22);
            label3.AutoSize = true;
            label3.Location = new Point(10, 101);
            label3.Text = "Date d'abandon";
            mtbAbandonmentDate.Location = new Point(120, 98);
            mtbAbandonmentDate.Mask = "00/00/0000";
            mtbAbandonmentDate.Size = new Size(90, 22);
            mtbAbandonmentDate.ValidatingType = typeof(DateTime);
            label4.AutoSize = true;
            label4.Location = new Point(10, 129);
            label4.Text = "Motif";
            tbReason.Location = new Point(120, 126);
            tbReason.Size = new Size(300, 22);
            label5.AutoSize = true;
            label5.Location = new Point(10, 157);
            label5.Text = "Notes";
            tbNotes.Location = new Point(120, 154);
            tbNotes.Multiline = true;
            tbNotes.Size = new Size(300, 70);
            btnValidate.Location = new Point(345, 234);
            btnValidate.Size = new Size(75, 23);
            btnValidate.Text = "Valider";
            btnValidate.Click += btnValidate_Click;
            // 
            // afStudentAbandonment
            // 
            ClientSize = new Size(434, 268);
            Controls.AddRange(new Control[] { lSchoolYear, label1, tbRegistNoStudent, label2, tbStudent, label3, mtbAbandonmentDate, label4, tbReason, label5, tbNotes, btnValidate });
            Font = new Font("Segoe UI", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Enregistrer un abandon";
            Load += afStudentAbandonment_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
