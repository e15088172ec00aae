using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.CourseMonitoring.View.Update;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.UC
{
    /// <summary>
    /// Teaching courses of a class in a school year; "Modifier" (or a double click) opens the
    /// update dialog and reloads the list when it saves.
    /// </summary>
    public class fTeachingCourse : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private ComboBox cbSchoolYear;
        private Label label3;
        private ComboBox cbSchoolClass;
        private Button btnGenerate;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column5;
        private Button btnUpdate;

        public fTeachingCourse()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
        }

        private void fTeachingCourse_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                cbSchoolYear.DataSource = DbManager.GetSchoolYears();
                cbSchoolYear.SelectedItem = DbManager.GetCurrentSchoolYear();
                var schoolClasses = DbManager.GetSchoolClasses();
                schoolClasses.Insert(0, new SchoolClass() { IsNull = true });
                cbSchoolClass.DataSource = schoolClasses;
            }));
        }

        private void LoadDgvItems()
        {
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            SchoolClass schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            if (schoolYear == null || schoolClass == null)
            {
                Helper.MsgBox("Veuillez choisir une année scolaire et une classe.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            dgvItems.DataSource = BLL.GetTeachingCourseDTOs(schoolClass.id, schoolYear.id);
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is TeachingCourseDTO dto)
                HelperUtility.OFH.OpenShowDialogForm(this, () => LoadDgvItems(), () => new ufTeachingCourse(dto.TeachingCourse));
            else
                Helper.MsgBox("Veuillez choisir un enseignement.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnUpdate_Click(sender, e);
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
            btnGenerate = new Button();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewCheckBoxColumn();
            btnUpdate = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Text = "Enseignement cours";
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
            btnGenerate.Location = new Point(424, 50);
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
            dgvItems.Size = new Size(761, 335);
            dgvItems.CellDoubleClick += dgvItems_CellDoubleClick;
            Column1.DataPropertyName = "Code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "CourseStr";
            Column2.HeaderText = "Cours";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column3.DataPropertyName = "TeacherStr";
            Column3.HeaderText = "Enseignant";
            Column4.DataPropertyName = "StatusStr";
            Column4.HeaderText = "Statut";
            Column5.DataPropertyName = "Active";
            Column5.HeaderText = "Actif";
            btnUpdate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnUpdate.Location = new Point(698, 421);
            btnUpdate.Size = new Size(75, 26);
            btnUpdate.Text = "Modifier";
            btnUpdate.Click += btnUpdate_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.AddRange(new Control[] { label1, label2, cbSchoolYear, label3, cbSchoolClass, btnGenerate, dgvItems, btnUpdate });
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "fTeachingCourse";
            ShowIcon = false;
            Text = "Enseignement cours :: Suivi de cours";
            Load += fTeachingCourse_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
