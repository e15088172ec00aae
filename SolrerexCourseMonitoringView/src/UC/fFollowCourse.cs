using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.UC
{
    /// <summary>
    /// Courses followed by a general class in a school year. The courses it does not follow yet
    /// are listed beside; the checked ones are added with the maxima entered, and each class of
    /// the general class gets its teaching course of them.
    /// </summary>
    public class fFollowCourse : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private ComboBox cbSchoolYear;
        private Label label3;
        private ComboBox cbGeneralClass;
        private Button btnGenerate;
        private GroupBox groupBox1;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewCheckBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column5;
        private GroupBox groupBox2;
        private DataGridView dgvNotFollowed;
        private DataGridViewCheckBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private Label label4;
        private NumericUpDown nudMaxPeriod;
        private Label label5;
        private NumericUpDown nudMaxExam;
        private CheckBox checkWithoutExam;
        private CheckBox checkOptionWeighted;
        private Button btnAdd;

        public fFollowCourse()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
            dgvNotFollowed.AutoGenerateColumns = false;
        }

        private void fFollowCourse_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                cbSchoolYear.DataSource = DbManager.GetSchoolYears();
                cbSchoolYear.SelectedItem = DbManager.GetCurrentSchoolYear();
                var generalClasses = DbManager.GetGeneralClasses();
                generalClasses.Insert(0, new GeneralClass() { IsNull = true });
                cbGeneralClass.DataSource = generalClasses;
            }));
        }

        private void LoadDgvItems()
        {
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            GeneralClass generalClass = cbGeneralClass.SelectedItem as GeneralClass;
            if (schoolYear == null || generalClass == null)
            {
                Helper.MsgBox("Veuillez choisir une année scolaire et une classe.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            dgvItems.DataSource = DbManager.GetFollowsCourses(schoolYear.id, OrderByFollowCourse.Course, generalClass.id);
            dgvNotFollowed.DataSource = new BindingList<FollowCourseDTO>(BLL.GetNotFollowedCourseDTOs(generalClass.id, schoolYear.id));
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            dgvNotFollowed.EndEdit();
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            GeneralClass generalClass = cbGeneralClass.SelectedItem as GeneralClass;
            List<FollowCourseDTO> dtos = (dgvNotFollowed.DataSource as BindingList<FollowCourseDTO>)?.Where(x => x.Checked).ToList() ?? new List<FollowCourseDTO>();
            double maxPeriod = Convert.ToDouble(nudMaxPeriod.Value);
            double? maxExam = checkWithoutExam.Checked ? (double?)null : Convert.ToDouble(nudMaxExam.Value);

            string msg = null;
            if (schoolYear == null || generalClass == null)
                msg = "Veuillez choisir une année scolaire et une classe.";
            else if (dtos.Count == 0)
                msg = "Veuillez cocher au moins un cours.";
            else if (maxPeriod <= 0)
                msg = "Maxima période invalide.";

            if (msg != null)
            {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            bool success = true;
            foreach (var dto in dtos)
                success &= DbManager.InsertFollowCourse(generalClass.id, dto.Course.id, schoolYear.id, maxPeriod, maxExam, checkWithoutExam.Checked, checkOptionWeighted.Checked) != null;

            if (success)
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            LoadDgvItems();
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
            cbGeneralClass = new ComboBox();
            btnGenerate = new Button();
            groupBox1 = new GroupBox();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewCheckBoxColumn();
            Column5 = new DataGridViewCheckBoxColumn();
            groupBox2 = new GroupBox();
            dgvNotFollowed = new DataGridView();
            Column6 = new DataGridViewCheckBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            label4 = new Label();
            nudMaxPeriod = new NumericUpDown();
            label5 = new Label();
            nudMaxExam = new NumericUpDown();
            checkWithoutExam = new CheckBox();
            checkOptionWeighted = new CheckBox();
            btnAdd = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            ((ISupportInitialize)dgvNotFollowed).BeginInit();
            ((ISupportInitialize)nudMaxPeriod).BeginInit();
            ((ISupportInitialize)nudMaxExam).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Text = "Suivi de cours";
            label2.AutoSize = true;
            label2.Location = new Point(9, 36);
            label2.Text = "Année scolaire";
            cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYear.Location = new Point(12, 52);
            cbSchoolYear.Size = new Size(150, 21);
            label3.AutoSize = true;
            label3.Location = new Point(165, 36);
            label3.Text = "Classe";
            cbGeneralClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGeneralClass.Location = new Point(168, 52);
            cbGeneralClass.Size = new Size(250, 21);
            btnGenerate.Location = new Point(424, 50);
            btnGenerate.Size = new Size(75, 24);
            btnGenerate.Text = "Générer";
            btnGenerate.Click += btnGenerate_Click;
            // 
            // groupBox1: followed courses
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(dgvItems);
            groupBox1.Location = new Point(12, 80);
            groupBox1.Size = new Size(470, 367);
            groupBox1.Text = "Cours suivis";
            dgvItems.AllowUserToAddRows = false;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5 });
            dgvItems.Dock = DockStyle.Fill;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.DataPropertyName = "Course";
            Column1.HeaderText = "Cours";
            Column2.DataPropertyName = "maxPeriod";
            Column2.HeaderText = "Max. période";
            Column3.DataPropertyName = "maxExam";
            Column3.HeaderText = "Max. examen";
            Column4.DataPropertyName = "withoutExam";
            Column4.HeaderText = "Sans examen";
            Column5.DataPropertyName = "isActive";
            Column5.HeaderText = "Actif";
            // 
            // groupBox2: courses not followed yet
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            groupBox2.Controls.AddRange(new Control[] { dgvNotFollowed, label4, nudMaxPeriod, label5, nudMaxExam, checkWithoutExam, checkOptionWeighted, btnAdd });
            groupBox2.Location = new Point(488, 80);
            groupBox2.Size = new Size(285, 367);
            groupBox2.Text = "Cours non suivis";
            dgvNotFollowed.AllowUserToAddRows = false;
            dgvNotFollowed.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvNotFollowed.BackgroundColor = SystemColors.Control;
            dgvNotFollowed.Columns.AddRange(new DataGridViewColumn[] { Column6, Column7 });
            dgvNotFollowed.Location = new Point(6, 21);
            dgvNotFollowed.Name = "dgvNotFollowed";
            dgvNotFollowed.RowHeadersVisible = false;
            dgvNotFollowed.Size = new Size(273, 230);
            Column6.DataPropertyName = "Checked";
            Column6.HeaderText = "";
            Column6.Width = 30;
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column7.DataPropertyName = "CourseStr";
            Column7.HeaderText = "Cours";
            Column7.ReadOnly = true;
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Location = new Point(6, 256);
            label4.Text = "Maxima période";
            nudMaxPeriod.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            nudMaxPeriod.DecimalPlaces = 2;
            nudMaxPeriod.Location = new Point(9, 272);
            nudMaxPeriod.Maximum = 100000;
            nudMaxPeriod.Size = new Size(90, 22);
            nudMaxPeriod.TextAlign = HorizontalAlignment.Right;
            label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Location = new Point(108, 256);
            label5.Text = "Maxima examen";
            nudMaxExam.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            nudMaxExam.DecimalPlaces = 2;
            nudMaxExam.Location = new Point(111, 272);
            nudMaxExam.Maximum = 100000;
            nudMaxExam.Size = new Size(90, 22);
            nudMaxExam.TextAlign = HorizontalAlignment.Right;
            checkWithoutExam.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkWithoutExam.AutoSize = true;
            checkWithoutExam.Location = new Point(9, 300);
            checkWithoutExam.Text = "Sans examen";
            checkOptionWeighted.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkOptionWeighted.AutoSize = true;
            checkOptionWeighted.Location = new Point(111, 300);
            checkOptionWeighted.Text = "Pondéré par option";
            btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAdd.Location = new Point(204, 333);
            btnAdd.Size = new Size(75, 26);
            btnAdd.Text = "Ajouter";
            btnAdd.Click += btnAdd_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.AddRange(new Control[] { label1, label2, cbSchoolYear, label3, cbGeneralClass, btnGenerate, groupBox1, groupBox2 });
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "fFollowCourse";
            ShowIcon = false;
            Text = "Suivi de cours :: Suivi de cours";
            Load += fFollowCourse_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ((ISupportInitialize)dgvNotFollowed).EndInit();
            ((ISupportInitialize)nudMaxPeriod).EndInit();
            ((ISupportInitialize)nudMaxExam).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
