using Shared.Business.Service;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.Wizard
{
    /// <summary>
    /// School awards: the students of a class ranked by the percentage of points obtained in its
    /// evaluations, over the school year or over one evaluation period, with the class's totals.
    /// </summary>
    public class wfSchoolAwards : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private ComboBox cbSchoolYear;
        private Label label3;
        private ComboBox cbSchoolClass;
        private Label label4;
        private ComboBox cbEvaluationPeriod;
        private Button btnGenerate;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private Label lSummary;

        public wfSchoolAwards()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
        }

        private void wfSchoolAwards_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                cbSchoolYear.DataSource = DbManager.GetSchoolYears();
                cbSchoolYear.SelectedItem = DbManager.GetCurrentSchoolYear();
                var schoolClasses = DbManager.GetSchoolClasses();
                schoolClasses.Insert(0, new SchoolClass() { IsNull = true });
                cbSchoolClass.DataSource = schoolClasses;
                LoadCbEvaluationPeriod();
                cbSchoolYear.SelectedIndexChanged += (s, a) => LoadCbEvaluationPeriod();
                cbSchoolClass.SelectedIndexChanged += (s, a) => LoadCbEvaluationPeriod();
            }));
        }

        /// <summary>
        /// The evaluation periods of the class's general class in the year; the first item, "---",
        /// stands for the whole year.
        /// </summary>
        private void LoadCbEvaluationPeriod()
        {
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            SchoolClass schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            var periods = schoolYear == null || schoolClass == null
                ? new System.Collections.Generic.List<SchoolYearEvaluationPeriod>()
                : DbManager.GetSchoolYearEvaluationPeriods(schoolYear.id, null, schoolClass.generalClassId, null);
            periods.Insert(0, new SchoolYearEvaluationPeriod() { IsNull = true });
            cbEvaluationPeriod.DataSource = periods;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            SchoolClass schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            SchoolYearEvaluationPeriod period = cbEvaluationPeriod.SelectedItem as SchoolYearEvaluationPeriod;
            if (schoolYear == null || schoolClass == null)
            {
                Helper.MsgBox("Veuillez choisir une année scolaire et une classe.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            var awards = BLL.GetSchoolAwards(schoolYear.id, schoolClass.id, period == null, period?.id, null);
            dgvItems.DataSource = awards.Item1;
            lSummary.Text = $"Élèves : {awards.Item2.StudentsCount}    Réussites : {awards.Item2.SucceededCount}    Moyenne : {awards.Item2.AveragePercentage:0.00} %";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            cbSchoolYear = new ComboBox();
            label3 = new Label();
            cbSchoolClass = new ComboBox();
            label4 = new Label();
            cbEvaluationPeriod = new ComboBox();
            btnGenerate = new Button();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            lSummary = new Label();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Text = "Palmarès scolaire";
            label2.AutoSize = true;
            label2.Location = new Point(9, 36);
            label2.Text = "Année scolaire";
            cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYear.Location = new Point(12, 52);
            cbSchoolYear.Size = new Size(150, 21);
            label3.AutoSize = true;
            label3.Location = new Point(165, 36);
            label3.Text = "Classe";
            cbSchoolClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolClass.Location = new Point(168, 52);
            cbSchoolClass.Size = new Size(250, 21);
            label4.AutoSize = true;
            label4.Location = new Point(421, 36);
            label4.Text = "Période d'évaluation";
            cbEvaluationPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEvaluationPeriod.Location = new Point(424, 52);
            cbEvaluationPeriod.Size = new Size(180, 21);
            btnGenerate.Location = new Point(610, 50);
            btnGenerate.Size = new Size(75, 24);
            btnGenerate.Text = "Générer";
            btnGenerate.Click += btnGenerate_Click;
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5 });
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(12, 80);
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(761, 340);
            Column1.DataPropertyName = "Rank";
            Column1.HeaderText = "Rang";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "Student";
            Column2.HeaderText = "Élève";
            Column3.DataPropertyName = "Grade";
            Column3.HeaderText = "Points";
            Column4.DataPropertyName = "Maxima";
            Column4.HeaderText = "Maxima";
            Column5.DataPropertyName = "Percentage";
            Column5.DefaultCellStyle.Format = "0.00";
            Column5.HeaderText = "Pourcentage";
            lSummary.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lSummary.AutoSize = true;
            lSummary.Location = new Point(12, 430);
            lSummary.Text = "-";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.AddRange(new Control[] { label1, label2, cbSchoolYear, label3, cbSchoolClass, label4, cbEvaluationPeriod, btnGenerate, dgvItems, lSummary });
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "wfSchoolAwards";
            ShowIcon = false;
            Text = "Palmarès scolaire :: Suivi de cours";
            Load += wfSchoolAwards_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
