/*
 * Lists the current school year's enrolments that match a search term and lets the user enrol a
 * pupil or open an enrolment. LoadDgvEnrollments is the single path that refills the grid. It is
 * used by the deferred first load, by the Load and Refresh buttons, by Enter through AcceptButton,
 * and as the reload action handed to the enrolment dialog helper. Opening an enrolment reads the
 * selected one again by id before showing its detail view, and a double-click on a cell follows
 * the same path.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.StudentEnrollment.View.Create;
using Solrerex.StudentEnrollment.View.Detail;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.StudentEnrollment.View.UC
{
    /// <summary>
    /// Enrolments of the current school year, filtered by a search term; enrols a pupil
    /// (afEnrollment1) and opens the selected enrolment (vfEnrollment).
    /// </summary>
    public class fEnrollment : Form
    {
        private Label lHead;
        private Label lSchoolYear;
        private Label label1;
        private TextBox tbSearchTerm;
        private Button btnLoadData;
        private DataGridView dgvEnrollments;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private Button btnOpen;
        private Button btnAdd;
        private Button btnRefresh;

        public fEnrollment()
        {
            InitializeComponent();
            // With automatic generation off, only the seven designer columns appear, each bound
            // through its DataPropertyName.
            dgvEnrollments.AutoGenerateColumns = false;
        }

        private void fEnrollment_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvEnrollments();
            }));
        }

        private void LoadDgvEnrollments()
        {
            // When there is no current school year, the grid is bound to this empty list and the
            // label keeps its previous text.
            var enrollments = new List<Enrollment>();
            var schoolYear = DbManager.GetCurrentSchoolYear();
            if (schoolYear != null)
            {
                lSchoolYear.Text = "Année scolaire : " + schoolYear;
                // The trimmed term is passed even when empty.
                enrollments = DbManager.GetEnrollments(schoolYearId: schoolYear.id, searchKey: tbSearchTerm.Text.Trim());
            }
            dgvEnrollments.DataSource = enrollments;
        }

        private void dgvEnrollments_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Status is stored as a database value; non-empty values in the status column are
            // turned into their display text, and empty ones are shown as they are.
            if (e.ColumnIndex == Column7.Index && e.Value is string status && status != string.Empty)
                e.Value = status.FromDbValue<EnrollmentStatus>().FormatItem();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; its bound item supplies only the
            // id to read again.
            if (dgvEnrollments.SelectedRows.Count > 0 && dgvEnrollments.SelectedRows[0].DataBoundItem is Enrollment enrollment)
            {
                enrollment = DbManager.GetEnrollment(enrollment.id);
                // An enrolment that can no longer be read is skipped silently, without the "choose
                // an enrolment" message.
                if (enrollment == null)
                    return;
                HelperUtility.OFH.OpenShowForm(() => new vfEnrollment(enrollment));
                return;
            }
            Helper.MsgBox("Veuillez choisir une inscription.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // LoadDgvEnrollments is handed to the helper as the action that reloads the grid.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvEnrollments, () => new afEnrollment1());
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvEnrollments();
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            lSchoolYear = new Label();
            label1 = new Label();
            tbSearchTerm = new TextBox();
            btnLoadData = new Button();
            dgvEnrollments = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            btnOpen = new Button();
            btnAdd = new Button();
            btnRefresh = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvEnrollments).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Inscriptions";
            // 
            // lSchoolYear
            // 
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new Point(300, 14);
            lSchoolYear.Text = "Année scolaire : -";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(9, 36);
            label1.Text = "Terme de recherche";
            // 
            // tbSearchTerm
            // 
            tbSearchTerm.Location = new Point(12, 52);
            tbSearchTerm.Size = new Size(200, 22);
            // 
            // btnLoadData
            // 
            btnLoadData.Location = new Point(218, 51);
            btnLoadData.Size = new Size(75, 23);
            btnLoadData.Text = "Charger";
            btnLoadData.Click += btnRefresh_Click;
            // 
            // dgvEnrollments
            // 
            dgvEnrollments.AllowUserToAddRows = false;
            dgvEnrollments.AllowUserToDeleteRows = false;
            dgvEnrollments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvEnrollments.BackgroundColor = Color.White;
            dgvEnrollments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvEnrollments.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
            dgvEnrollments.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvEnrollments.Location = new Point(12, 82);
            dgvEnrollments.MultiSelect = false;
            dgvEnrollments.RowHeadersVisible = false;
            dgvEnrollments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvEnrollments.Size = new Size(780, 310);
            dgvEnrollments.CellFormatting += dgvEnrollments_CellFormatting;
            dgvEnrollments.CellDoubleClick += btnOpen_Click;
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "RegistNoStudent";
            Column2.HeaderText = "Matricule";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column3.DataPropertyName = "FullNameStudent";
            Column3.HeaderText = "Élève";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "GenderStudent";
            Column4.HeaderText = "Genre";
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "SchoolClass";
            Column5.HeaderText = "Classe";
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "enrollmentDate";
            Column6.DefaultCellStyle.Format = "d";
            Column6.HeaderText = "Date";
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column7.DataPropertyName = "status";
            Column7.HeaderText = "Statut";
            // 
            // btnOpen
            // 
            btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOpen.Location = new Point(798, 82);
            btnOpen.Size = new Size(80, 23);
            btnOpen.Text = "Ouvrir";
            btnOpen.Click += btnOpen_Click;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.Location = new Point(798, 111);
            btnAdd.Size = new Size(80, 23);
            btnAdd.Text = "Inscrire";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Location = new Point(798, 140);
            btnRefresh.Size = new Size(80, 23);
            btnRefresh.Text = "Actualiser";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // fEnrollment
            // 
            AcceptButton = btnLoadData;
            ClientSize = new Size(890, 404);
            Controls.AddRange(new Control[] { lHead, lSchoolYear, label1, tbSearchTerm, btnLoadData, dgvEnrollments, btnOpen, btnAdd, btnRefresh });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Inscriptions :: Inscription des élèves";
            Load += fEnrollment_Load;
            ((System.ComponentModel.ISupportInitialize)dgvEnrollments).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
