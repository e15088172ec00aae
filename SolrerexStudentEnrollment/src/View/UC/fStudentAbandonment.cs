/*
 * Lists the abandonments of the current school year and opens the dialog that records one.
 * LoadDgvAbandonments is the single path that fills the grid. It runs on the deferred load, on
 * Refresh, and as the reload action handed to the dialog helper. The date and reason columns bind
 * directly to the abandonment. The pupil and class columns have no DataPropertyName and are filled
 * in CellFormatting from the related enrolment.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.StudentEnrollment.View.Create;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.StudentEnrollment.View.UC
{
    /// <summary>
    /// Abandonments of the current school year; records one (afStudentAbandonment).
    /// </summary>
    public class fStudentAbandonment : Form
    {
        private Label lHead;
        private Label lSchoolYear;
        private DataGridView dgvAbandonments;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Button btnAdd;
        private Button btnRefresh;

        public fStudentAbandonment()
        {
            InitializeComponent();
            // Turned off so only the four designer columns are shown; otherwise every public
            // property would get its own column.
            dgvAbandonments.AutoGenerateColumns = false;
        }

        private void fStudentAbandonment_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvAbandonments();
            }));
        }

        private void LoadDgvAbandonments()
        {
            // With no current school year, the grid is bound to this empty list and the label
            // keeps its previous text.
            var abandonments = new List<StudentAbandonment>();
            var schoolYear = DbManager.GetCurrentSchoolYear();
            if (schoolYear != null)
            {
                lSchoolYear.Text = "Année scolaire : " + schoolYear;
                // The query takes only the school year id; there is no search filter here.
                abandonments = DbManager.GetStudentAbandonments(schoolYear.id);
            }
            dgvAbandonments.DataSource = abandonments;
        }

        private void dgvAbandonments_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Pupil and class come from the abandonment's enrolment.
            if (dgvAbandonments.Rows[e.RowIndex].DataBoundItem is StudentAbandonment abandonment)
            {
                // Column1 and Column2 are unbound, so their value is set here on every formatting
                // pass, while Column3 and Column4 keep their bound values.
                if (e.ColumnIndex == Column1.Index)
                    e.Value = abandonment.Enrollment.StudentStr;
                else if (e.ColumnIndex == Column2.Index)
                    e.Value = abandonment.Enrollment.SchoolClass.ToString();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // LoadDgvAbandonments is handed to the helper as the action that reloads the grid.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvAbandonments, () => new afStudentAbandonment());
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvAbandonments();
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            lSchoolYear = new Label();
            dgvAbandonments = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            btnAdd = new Button();
            btnRefresh = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvAbandonments).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Abandons";
            // 
            // lSchoolYear
            // 
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new Point(10, 40);
            lSchoolYear.Text = "Année scolaire : -";
            // 
            // dgvAbandonments
            // 
            dgvAbandonments.AllowUserToAddRows = false;
            dgvAbandonments.AllowUserToDeleteRows = false;
            dgvAbandonments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvAbandonments.BackgroundColor = Color.White;
            dgvAbandonments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAbandonments.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dgvAbandonments.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvAbandonments.Location = new Point(12, 60);
            dgvAbandonments.MultiSelect = false;
            dgvAbandonments.RowHeadersVisible = false;
            dgvAbandonments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvAbandonments.Size = new Size(680, 330);
            dgvAbandonments.CellFormatting += dgvAbandonments_CellFormatting;
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.HeaderText = "Élève";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.HeaderText = "Classe";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "abandonmentDate";
            Column3.DefaultCellStyle.Format = "d";
            Column3.HeaderText = "Date";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "reason";
            Column4.HeaderText = "Motif";
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.Location = new Point(698, 60);
            btnAdd.Size = new Size(80, 23);
            btnAdd.Text = "Ajouter";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Location = new Point(698, 89);
            btnRefresh.Size = new Size(80, 23);
            btnRefresh.Text = "Actualiser";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // fStudentAbandonment
            // 
            ClientSize = new Size(790, 402);
            Controls.AddRange(new Control[] { lHead, lSchoolYear, dgvAbandonments, btnAdd, btnRefresh });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Abandons :: Inscription des élèves";
            Load += fStudentAbandonment_Load;
            ((System.ComponentModel.ISupportInitialize)dgvAbandonments).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
