/*
 * Edits one teaching course, or only shows it when forShow is set. The constructor keeps the given
 * course. The load handler re-reads it by id, keeping the given object when the lookup returns
 * null, and fills the teacher and classroom lists behind a placeholder entry and the status list
 * from a data table. It then copies the course into the controls. "Valider" reads the controls
 * back, requires a status, and saves through DbManager.UpdateTeachingCourse; only a successful
 * save sets SuccessOperation and closes the form.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.Update
{
    /// <summary>
    /// Updates a teaching course (teacher, status, active, dates, classroom, notes); with forShow,
    /// it only shows it.
    /// </summary>
    public class ufTeachingCourse : Form, ICalledForm
    {
        /// <summary>
        /// True only after UpdateTeachingCourse returned true in this form.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;
        private bool _successOperation = false;

        private TeachingCourse _teachingCourse;
        private readonly bool _forShow;
        private IContainer components = null;
        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbCourse;
        private Label label3;
        private TextBox tbSchoolClass;
        private Label label4;
        private ComboBox cbTeacher;
        private Label label5;
        private ComboBox cbStatus;
        private CheckBox checkActive;
        private Label label6;
        private MaskedTextBox mtbStartDate;
        private Label label7;
        private MaskedTextBox mtbEndDate;
        private Label label8;
        private ComboBox cbClassroom;
        private Label label9;
        private TextBox tbNotes;
        private Button btnValidate;

        public ufTeachingCourse(TeachingCourse teachingCourse, bool forShow = false)
        {
            InitializeComponent();
            _teachingCourse = teachingCourse;
            _forShow = forShow;
        }

        private void ufTeachingCourse_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // From here on, the controls and the save use this copy's id and fields.
                _teachingCourse = DbManager.GetTeachingCourse(_teachingCourse.id) ?? _teachingCourse;
                var teachers = DbManager.GetEmployees();
                // The IsNull entry at index 0 is selected when the course has no teacher;
                // classrooms get the same kind of entry below.
                teachers.Insert(0, new Employee() { IsNull = true });
                cbTeacher.DataSource = teachers;
                var classrooms = DbManager.GetClassrooms();
                classrooms.Insert(0, new Classroom() { IsNull = true });
                cbClassroom.DataSource = classrooms;
                cbStatus.DataSource = DtSource.TeachingCourseStatusDt;
                cbStatus.DisplayMember = "display";
                cbStatus.ValueMember = "value";

                tbCode.Text = _teachingCourse.code;
                tbCourse.Text = _teachingCourse.CourseStr;
                tbSchoolClass.Text = _teachingCourse.SchoolClass?.ToString();
                cbTeacher.SelectedItem = _teachingCourse.Teacher ?? (object)cbTeacher.Items[0];
                // Without a stored status, the combo keeps the selection its binding gave it.
                if (_teachingCourse.courseStatus != null)
                    cbStatus.SelectedValue = _teachingCourse.Status;
                checkActive.Checked = _teachingCourse.active;
                // dd/MM/yyyy fits the 00/00/0000 mask and the format parsed back on save; a
                // missing date leaves the box empty.
                mtbStartDate.Text = _teachingCourse.startDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                mtbEndDate.Text = _teachingCourse.endDate?.ToString("dd/MM/yyyy") ?? string.Empty;
                cbClassroom.SelectedItem = _teachingCourse.Classroom ?? (object)cbClassroom.Items[0];
                tbNotes.Text = _teachingCourse.notes;

                if (_forShow)
                    btnValidate.Enabled = false;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Guards the handler itself, beyond the disabled button.
            if (_forShow)
                return;

            Employee teacher = cbTeacher.SelectedItem as Employee;
            TeachingCourseStatus? status = null;
            // Unboxing throws when SelectedValue is null or not a TeachingCourseStatus; the catch
            // leaves status null, which ends in the "Statut invalide" message below.
            try
            {
                status = (TeachingCourseStatus)cbStatus.SelectedValue;
            }
            catch { }
            DateTime? startDate = null, endDate = null;
            // A blank or partial mask such as "  /  /", or an impossible date like 31/02, fails to
            // parse and saves as null. The "/" in the format stands for the current culture's date
            // separator.
            if (DateTime.TryParseExact(mtbStartDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d))
                startDate = d;
            if (DateTime.TryParseExact(mtbEndDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                endDate = d;
            Classroom classroom = cbClassroom.SelectedItem as Classroom;

            if (status == null)
            {
                Helper.MsgBox("Statut invalide.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // teacher?.id and classroom?.id are null only when that combo has no selected item;
            // notes are saved trimmed.
            if (DbManager.UpdateTeachingCourse(_teachingCourse.id, teacher?.id, status.Value, checkActive.Checked, startDate, endDate, classroom?.id, tbNotes.Text.Trim()))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // On a false return the form stays open with the entered values.
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            tbCourse = new TextBox();
            label3 = new Label();
            tbSchoolClass = new TextBox();
            label4 = new Label();
            cbTeacher = new ComboBox();
            label5 = new Label();
            cbStatus = new ComboBox();
            checkActive = new CheckBox();
            label6 = new Label();
            mtbStartDate = new MaskedTextBox();
            label7 = new Label();
            mtbEndDate = new MaskedTextBox();
            label8 = new Label();
            cbClassroom = new ComboBox();
            label9 = new Label();
            tbNotes = new TextBox();
            btnValidate = new Button();
            SuspendLayout();
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Enseignement cours";
            label1.AutoSize = true;
            label1.Location = new Point(9, 36);
            label1.Text = "Code";
            tbCode.Location = new Point(12, 52);
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(120, 22);
            label2.AutoSize = true;
            label2.Location = new Point(135, 36);
            label2.Text = "Cours";
            tbCourse.Location = new Point(138, 52);
            tbCourse.ReadOnly = true;
            tbCourse.Size = new Size(150, 22);
            label3.AutoSize = true;
            label3.Location = new Point(291, 36);
            label3.Text = "Classe";
            tbSchoolClass.Location = new Point(294, 52);
            tbSchoolClass.ReadOnly = true;
            tbSchoolClass.Size = new Size(150, 22);
            label4.AutoSize = true;
            label4.Location = new Point(9, 80);
            label4.Text = "Enseignant";
            cbTeacher.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTeacher.Location = new Point(12, 96);
            cbTeacher.Size = new Size(276, 21);
            label5.AutoSize = true;
            label5.Location = new Point(291, 80);
            label5.Text = "Statut";
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.Location = new Point(294, 96);
            cbStatus.Size = new Size(150, 21);
            label6.AutoSize = true;
            label6.Location = new Point(9, 122);
            label6.Text = "Date début";
            mtbStartDate.Location = new Point(12, 138);
            mtbStartDate.Mask = "00/00/0000";
            mtbStartDate.Size = new Size(80, 22);
            label7.AutoSize = true;
            label7.Location = new Point(95, 122);
            label7.Text = "Date fin";
            mtbEndDate.Location = new Point(98, 138);
            mtbEndDate.Mask = "00/00/0000";
            mtbEndDate.Size = new Size(80, 22);
            label8.AutoSize = true;
            label8.Location = new Point(181, 122);
            label8.Text = "Salle de classe";
            cbClassroom.DropDownStyle = ComboBoxStyle.DropDownList;
            cbClassroom.Location = new Point(184, 138);
            cbClassroom.Size = new Size(180, 21);
            checkActive.AutoSize = true;
            checkActive.Location = new Point(372, 140);
            checkActive.Text = "Actif";
            label9.AutoSize = true;
            label9.Location = new Point(9, 164);
            label9.Text = "Notes";
            tbNotes.Location = new Point(12, 180);
            tbNotes.Multiline = true;
            tbNotes.Size = new Size(432, 60);
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(369, 250);
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.Click += btnValidate_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(456, 288);
            Controls.AddRange(new Control[] { lHead, label1, tbCode, label2, tbCourse, label3, tbSchoolClass, label4, cbTeacher, label5, cbStatus, label6, mtbStartDate, label7, mtbEndDate, label8, cbClassroom, checkActive, label9, tbNotes, btnValidate });
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "ufTeachingCourse";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Enseignement cours :: Suivi de cours";
            Load += ufTeachingCourse_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
