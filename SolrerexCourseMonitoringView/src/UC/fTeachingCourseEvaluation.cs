using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.CourseMonitoring.View.Wizard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.UC
{
    /// <summary>
    /// Evaluations of the teaching courses of a class in a school year. "Nouveau" opens the
    /// evaluation dialog for the course chosen, "Ouvrir" (or a double click) for the selected
    /// evaluation; the list reloads when the dialog saves.
    /// </summary>
    public class fTeachingCourseEvaluation : Form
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
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Label label4;
        private ComboBox cbTeachingCourse;
        private Button btnNew;
        private Button btnOpen;

        public fTeachingCourseEvaluation()
        {
            InitializeComponent();
            // Only the six designer columns show, each bound by its DataPropertyName; without this
            // the grid would also add a column for every public property of the bound items.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fTeachingCourseEvaluation_Load(object sender, EventArgs e)
        {
            // Runs after the Load handler returns, so the form is on screen before the queries
            // run.
            BeginInvoke(new MethodInvoker(() =>
            {
                cbSchoolYear.DataSource = DbManager.GetSchoolYears();
                cbSchoolYear.SelectedItem = DbManager.GetCurrentSchoolYear();
                var schoolClasses = DbManager.GetSchoolClasses();
                schoolClasses.Insert(0, new SchoolClass() { IsNull = true });
                cbSchoolClass.DataSource = schoolClasses;
                // These handlers are hooked only after both lists are bound, so binding them does
                // not load the courses. The course list stays empty until the user changes the
                // year or the class.
                cbSchoolYear.SelectedIndexChanged += (s, a) => LoadCbTeachingCourse();
                cbSchoolClass.SelectedIndexChanged += (s, a) => LoadCbTeachingCourse();
                LoadDgvItems();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetTeachingCourseEvaluations((cbSchoolYear.SelectedItem as SchoolYear)?.id, (cbSchoolClass.SelectedItem as SchoolClass)?.id);
        }

        /// <summary>
        /// The courses taught to the chosen class in the chosen year, for a new evaluation.
        /// </summary>
        private void LoadCbTeachingCourse()
        {
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            SchoolClass schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            // The list is cleared before the checks, so an early return leaves no courses from the
            // previous selection.
            cbTeachingCourse.DataSource = null;
            if (schoolYear == null || schoolClass == null)
                return;
            cbTeachingCourse.DataSource = DbManager.GetTeachingsCourses(schoolClass.id, schoolYear.id);
            cbTeachingCourse.DisplayMember = "CourseStr";
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The course is fetched again by id rather than handing the list item itself to the
            // dialog.
            if (cbTeachingCourse.SelectedItem is TeachingCourse teachingCourse)
                HelperUtility.OFH.OpenShowDialogForm(this, () => LoadDgvItems(), () => new wfTeachingCourseEvaluation(DbManager.GetTeachingCourse(teachingCourse.id)));
            else
                Helper.MsgBox("Veuillez choisir une classe et un cours.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // SelectedRows is checked before it is indexed. FullRowSelect makes a click on any
            // cell select its whole row.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is TeachingCourseEvaluation evaluation)
                HelperUtility.OFH.OpenShowDialogForm(this, () => LoadDgvItems(), () => new wfTeachingCourseEvaluation(evaluation));
            else
                Helper.MsgBox("Veuillez choisir une évaluation.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header, which must not open an evaluation.
            if (e.RowIndex >= 0)
                btnOpen_Click(sender, e);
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
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            label4 = new Label();
            cbTeachingCourse = new ComboBox();
            btnNew = new Button();
            btnOpen = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Text = "Evaluation cours";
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
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6 });
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(12, 80);
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(761, 335);
            dgvItems.CellDoubleClick += dgvItems_CellDoubleClick;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.DataPropertyName = "evaluationDate";
            Column2.DefaultCellStyle.Format = "dd/MM/yyyy";
            Column2.HeaderText = "Date";
            Column3.DataPropertyName = "SchoolClassStr";
            Column3.HeaderText = "Classe";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "CourseStr";
            Column4.HeaderText = "Cours";
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column5.DataPropertyName = "wording";
            Column5.HeaderText = "Libellé";
            Column6.DataPropertyName = "EvaluationTypeStr";
            Column6.HeaderText = "Type";
            label4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Location = new Point(9, 427);
            label4.Text = "Cours";
            cbTeachingCourse.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cbTeachingCourse.DropDownStyle = ComboBoxStyle.DropDownList;
            cbTeachingCourse.Location = new Point(48, 424);
            cbTeachingCourse.Size = new Size(200, 21);
            btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnNew.Location = new Point(254, 421);
            btnNew.Size = new Size(75, 26);
            btnNew.Text = "Nouveau";
            btnNew.Click += btnNew_Click;
            btnOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOpen.Location = new Point(698, 421);
            btnOpen.Size = new Size(75, 26);
            btnOpen.Text = "Ouvrir";
            btnOpen.Click += btnOpen_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.AddRange(new Control[] { label1, label2, cbSchoolYear, label3, cbSchoolClass, btnGenerate, dgvItems, label4, cbTeachingCourse, btnNew, btnOpen });
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "fTeachingCourseEvaluation";
            ShowIcon = false;
            Text = "Evaluation cours :: Suivi de cours";
            Load += fTeachingCourseEvaluation_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
