/*
 * Creates a school year. On load it proposes the year that follows the current one and fills the
 * list of years to take over from, with a placeholder entry at the top. The end year and both
 * dates follow the start year through SetYearDates. Validation checks the years and dates, then
 * passes them together with the clone options to BLL.InsertSchoolYear. The dialog closes with OK
 * only when that call returns true.
 */
using Shared.Business.Service;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.Configuration
{
    /// <summary>
    /// New school year: its years and dates, whether it becomes the current one, and what it
    /// takes over from an earlier year (BLL.InsertSchoolYear). It closes with OK once the year is
    /// stored.
    /// </summary>
    public class wfSchoolYearConfig : Form
    {
        private IContainer components;
        private Label label1;
        private NumericUpDown nudStartYear;
        private Label label2;
        private NumericUpDown nudEndYear;
        private Label label3;
        private DateTimePicker dtpStartDate;
        private Label label4;
        private DateTimePicker dtpEndDate;
        private CheckBox checkCurrent;
        private GroupBox groupBox1;
        private Label label5;
        private ComboBox cbCloningSchoolYear;
        private CheckBox checkCloneFollowCourse;
        private CheckBox checkCloneCourseSchedule;
        private CheckBox checkCloneSubdivision;
        private CheckBox checkCloneEvaluationPeriod;
        private CheckBox checkCloneOCC;
        private Button btnValidate;
        private Button btnCancel;

        public wfSchoolYearConfig()
        {
            InitializeComponent();
        }

        private void wfSchoolYearConfig_Load(object sender, EventArgs e)
        {
            // Queued with BeginInvoke, so the database reads run after Load returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                // The year after the current one is proposed, and the current one is cloned.
                SchoolYear currentSchoolYear = DbManager.GetCurrentSchoolYear();
                // With no current year, today's year is used. NumericUpDown throws if the value
                // falls outside 1900 to 9998.
                nudStartYear.Value = currentSchoolYear != null ? currentSchoolYear.endYear : DateTime.Today.Year;
                // Called directly because the handler is attached on the next line, so the
                // assignment above does not trigger it.
                SetYearDates();
                // From now on, any change to the start year overwrites an end year or dates edited
                // by hand.
                nudStartYear.ValueChanged += (s, a) => SetYearDates();

                List<SchoolYear> schoolYears = DbManager.GetSchoolYears();
                // The placeholder at index 0 is selected when there is no current year.
                schoolYears.Insert(0, new SchoolYear() { IsNull = true });
                cbCloningSchoolYear.DataSource = schoolYears;
                cbCloningSchoolYear.SelectedItem = currentSchoolYear ?? schoolYears[0];
            }));
        }

        /// <summary>
        /// The end year and the usual dates follow the start year.
        /// </summary>
        private void SetYearDates()
        {
            int startYear = Convert.ToInt32(nudStartYear.Value);
            // For example, a start of 2000 gives an end of 2001. A start maximum of 9998 keeps the
            // end within nudEndYear's maximum of 9999.
            nudEndYear.Value = startYear + 1;
            dtpStartDate.Value = Helper.GetFirstMondaySeptember(startYear);
            dtpEndDate.Value = Helper.GetEndDateOfSchoolYear(startYear + 1);
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Both year controls are capped at 9999, so the values fit in a short.
            short startYear = Convert.ToInt16(nudStartYear.Value);
            short endYear = Convert.ToInt16(nudEndYear.Value);
            // .Date drops the time of day, so dates are compared by day and an end date on the
            // start day is rejected.
            DateTime startDate = dtpStartDate.Value.Date;
            DateTime endDate = dtpEndDate.Value.Date;
            // Null when nothing is selected, which passes a null id to the insert.
            SchoolYear cloningSchoolYear = cbCloningSchoolYear.SelectedItem as SchoolYear;
            string msgError = null;

            // The end year can be edited on its own, so it is checked again: for example, a start
            // of 2000 needs an end of exactly 2001.
            if (endYear != startYear + 1)
                msgError = "Années de début et de fin invalides.";
            else if (endDate <= startDate)
                msgError = "Dates de début et de fin invalides.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // A refused year (one already stored, for example) is reported by the data layer.
            if (BLL.InsertSchoolYear(startYear, endYear, startDate, endDate, checkCurrent.Checked, cloningSchoolYear?.id,
                checkCloneFollowCourse.Checked, checkCloneCourseSchedule.Checked, checkCloneSubdivision.Checked, checkCloneEvaluationPeriod.Checked, checkCloneOCC.Checked))
            {
                // When the insert returns false, the dialog stays open with its values intact.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// "Current year" starts checked and every clone option starts unchecked. Enter validates
        /// and Escape cancels.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            nudStartYear = new NumericUpDown();
            label2 = new Label();
            nudEndYear = new NumericUpDown();
            label3 = new Label();
            dtpStartDate = new DateTimePicker();
            label4 = new Label();
            dtpEndDate = new DateTimePicker();
            checkCurrent = new CheckBox();
            groupBox1 = new GroupBox();
            label5 = new Label();
            cbCloningSchoolYear = new ComboBox();
            checkCloneFollowCourse = new CheckBox();
            checkCloneCourseSchedule = new CheckBox();
            checkCloneSubdivision = new CheckBox();
            checkCloneEvaluationPeriod = new CheckBox();
            checkCloneOCC = new CheckBox();
            btnValidate = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)nudStartYear).BeginInit();
            ((ISupportInitialize)nudEndYear).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 9);
            label1.Name = "label1";
            label1.Size = new Size(84, 13);
            label1.Text = "Année de début";
            //
            // nudStartYear
            //
            nudStartYear.Location = new Point(12, 25);
            nudStartYear.Maximum = new decimal(new int[] { 9998, 0, 0, 0 });
            nudStartYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            nudStartYear.Name = "nudStartYear";
            nudStartYear.Size = new Size(100, 22);
            nudStartYear.TabIndex = 0;
            nudStartYear.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(149, 9);
            label2.Name = "label2";
            label2.Size = new Size(72, 13);
            label2.Text = "Année de fin";
            //
            // nudEndYear
            //
            nudEndYear.Location = new Point(152, 25);
            nudEndYear.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            nudEndYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            nudEndYear.Name = "nudEndYear";
            nudEndYear.Size = new Size(100, 22);
            nudEndYear.TabIndex = 1;
            nudEndYear.Value = new decimal(new int[] { 2001, 0, 0, 0 });
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(9, 53);
            label3.Name = "label3";
            label3.Size = new Size(80, 13);
            label3.Text = "Date de début";
            //
            // dtpStartDate
            //
            dtpStartDate.Format = DateTimePickerFormat.Short;
            dtpStartDate.Location = new Point(12, 69);
            dtpStartDate.Name = "dtpStartDate";
            dtpStartDate.Size = new Size(120, 22);
            dtpStartDate.TabIndex = 2;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new Point(149, 53);
            label4.Name = "label4";
            label4.Size = new Size(68, 13);
            label4.Text = "Date de fin";
            //
            // dtpEndDate
            //
            dtpEndDate.Format = DateTimePickerFormat.Short;
            dtpEndDate.Location = new Point(152, 69);
            dtpEndDate.Name = "dtpEndDate";
            dtpEndDate.Size = new Size(120, 22);
            dtpEndDate.TabIndex = 3;
            //
            // checkCurrent
            //
            checkCurrent.AutoSize = true;
            checkCurrent.Checked = true;
            checkCurrent.CheckState = CheckState.Checked;
            checkCurrent.Location = new Point(12, 99);
            checkCurrent.Name = "checkCurrent";
            checkCurrent.Size = new Size(200, 17);
            checkCurrent.TabIndex = 4;
            checkCurrent.Text = "Définir comme année scolaire courante";
            checkCurrent.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(cbCloningSchoolYear);
            groupBox1.Controls.Add(checkCloneFollowCourse);
            groupBox1.Controls.Add(checkCloneCourseSchedule);
            groupBox1.Controls.Add(checkCloneSubdivision);
            groupBox1.Controls.Add(checkCloneEvaluationPeriod);
            groupBox1.Controls.Add(checkCloneOCC);
            groupBox1.Location = new Point(12, 124);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(260, 180);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            groupBox1.Text = "Reprendre d'une année";
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new Point(6, 19);
            label5.Name = "label5";
            label5.Size = new Size(82, 13);
            label5.Text = "Année scolaire";
            //
            // cbCloningSchoolYear
            //
            cbCloningSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCloningSchoolYear.FormattingEnabled = true;
            cbCloningSchoolYear.Location = new Point(9, 35);
            cbCloningSchoolYear.Name = "cbCloningSchoolYear";
            cbCloningSchoolYear.Size = new Size(240, 21);
            cbCloningSchoolYear.TabIndex = 0;
            //
            // checkCloneFollowCourse
            //
            checkCloneFollowCourse.AutoSize = true;
            checkCloneFollowCourse.Location = new Point(9, 62);
            checkCloneFollowCourse.Name = "checkCloneFollowCourse";
            checkCloneFollowCourse.Size = new Size(200, 17);
            checkCloneFollowCourse.TabIndex = 1;
            checkCloneFollowCourse.Text = "Cours suivis et enseignants";
            checkCloneFollowCourse.UseVisualStyleBackColor = true;
            //
            // checkCloneCourseSchedule
            //
            checkCloneCourseSchedule.AutoSize = true;
            checkCloneCourseSchedule.Location = new Point(9, 85);
            checkCloneCourseSchedule.Name = "checkCloneCourseSchedule";
            checkCloneCourseSchedule.Size = new Size(200, 17);
            checkCloneCourseSchedule.TabIndex = 2;
            checkCloneCourseSchedule.Text = "Horaire de cours";
            checkCloneCourseSchedule.UseVisualStyleBackColor = true;
            //
            // checkCloneSubdivision
            //
            checkCloneSubdivision.AutoSize = true;
            checkCloneSubdivision.Location = new Point(9, 108);
            checkCloneSubdivision.Name = "checkCloneSubdivision";
            checkCloneSubdivision.Size = new Size(200, 17);
            checkCloneSubdivision.TabIndex = 3;
            checkCloneSubdivision.Text = "Subdivisions de l'année";
            checkCloneSubdivision.UseVisualStyleBackColor = true;
            //
            // checkCloneEvaluationPeriod
            //
            checkCloneEvaluationPeriod.AutoSize = true;
            checkCloneEvaluationPeriod.Location = new Point(9, 131);
            checkCloneEvaluationPeriod.Name = "checkCloneEvaluationPeriod";
            checkCloneEvaluationPeriod.Size = new Size(200, 17);
            checkCloneEvaluationPeriod.TabIndex = 4;
            checkCloneEvaluationPeriod.Text = "Périodes d'évaluation des classes";
            checkCloneEvaluationPeriod.UseVisualStyleBackColor = true;
            //
            // checkCloneOCC
            //
            checkCloneOCC.AutoSize = true;
            checkCloneOCC.Location = new Point(9, 154);
            checkCloneOCC.Name = "checkCloneOCC";
            checkCloneOCC.Size = new Size(200, 17);
            checkCloneOCC.TabIndex = 5;
            checkCloneOCC.Text = "Places par classe";
            checkCloneOCC.UseVisualStyleBackColor = true;
            //
            // btnValidate
            //
            btnValidate.Location = new Point(116, 312);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 6;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnCancel
            //
            btnCancel.Location = new Point(197, 312);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Annuler";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // wfSchoolYearConfig
            //
            AcceptButton = btnValidate;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 350);
            Controls.Add(label1);
            Controls.Add(nudStartYear);
            Controls.Add(label2);
            Controls.Add(nudEndYear);
            Controls.Add(label3);
            Controls.Add(dtpStartDate);
            Controls.Add(label4);
            Controls.Add(dtpEndDate);
            Controls.Add(checkCurrent);
            Controls.Add(groupBox1);
            Controls.Add(btnValidate);
            Controls.Add(btnCancel);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "wfSchoolYearConfig";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Nouvelle année scolaire";
            Load += wfSchoolYearConfig_Load;
            ((ISupportInitialize)nudStartYear).EndInit();
            ((ISupportInitialize)nudEndYear).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
