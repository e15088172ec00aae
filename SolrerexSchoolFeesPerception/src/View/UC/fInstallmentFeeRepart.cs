/*
 * Lists the installments of the current school year's class fees. A dialog moves an amount from
 * the selected installment onto another. LoadDgvInstallments fills the grid after Load and on
 * Actualiser, and is passed as the callback to that dialog. The class column is not bound to a
 * property; its text is set in CellFormatting. The total column uses format N2, so 15000 shows as
 * 15,000.00 under an English culture.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.SchoolFeesPerception.View.Create;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.UC
{
    /// <summary>
    /// Installments of the class fees of the current school year with their total (amount plus
    /// what was moved onto them); moves an amount of the selected one onto another
    /// (afInstallmentFeeRepartDetail).
    /// </summary>
    public class fInstallmentFeeRepart : Form
    {
        private Label lHead;
        private Label lSchoolYear;
        private DataGridView dgvInstallments;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Button btnRepart;
        private Button btnRefresh;

        public fInstallmentFeeRepart()
        {
            InitializeComponent();
            // Only the six designed columns are shown, not one per public property.
            dgvInstallments.AutoGenerateColumns = false;
        }

        private void fInstallmentFeeRepart_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvInstallments();
            }));
        }

        private void LoadDgvInstallments()
        {
            var installments = new List<InstallmentFA>();
            var schoolYear = DbManager.GetCurrentSchoolYear();
            if (schoolYear != null)
            {
                lSchoolYear.Text = "Année scolaire : " + schoolYear;
                installments = DbManager.GetInstallmentFAs(schoolYearId: schoolYear.id);
            }
            // With no current school year, an empty list is bound and the label is not changed.
            dgvInstallments.DataSource = installments;
        }

        private void dgvInstallments_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The class column has no property of its own on the installment.
            if (e.ColumnIndex == Column3.Index && dgvInstallments.Rows[e.RowIndex].DataBoundItem is InstallmentFA installmentFA)
            {
                // Runs each time the cell is formatted for display, so the text is taken from the
                // row's FeeAssociation when painted rather than stored in the row.
                e.Value = installmentFA.FeeAssociation.GeneralClass.ToString();
            }
        }

        private void btnRepart_Click(object sender, EventArgs e)
        {
            if (dgvInstallments.SelectedRows.Count > 0 && dgvInstallments.SelectedRows[0].DataBoundItem is InstallmentFA installmentFA)
            {
                // The row's object is passed as bound, without re-reading it by id.
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvInstallments, () => new afInstallmentFeeRepartDetail(installmentFA));
                return;
            }
            Helper.MsgBox("Veuillez choisir une tranche de frais.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvInstallments();
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            lSchoolYear = new Label();
            dgvInstallments = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            btnRepart = new Button();
            btnRefresh = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvInstallments).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Répartition des tranches de frais";
            // 
            // lSchoolYear
            // 
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new Point(10, 40);
            lSchoolYear.Text = "Année scolaire : -";
            // 
            // dgvInstallments
            // 
            dgvInstallments.AllowUserToAddRows = false;
            dgvInstallments.AllowUserToDeleteRows = false;
            dgvInstallments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvInstallments.BackgroundColor = Color.White;
            dgvInstallments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInstallments.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6 });
            dgvInstallments.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvInstallments.Location = new Point(12, 60);
            dgvInstallments.MultiSelect = false;
            dgvInstallments.RowHeadersVisible = false;
            dgvInstallments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvInstallments.Size = new Size(680, 330);
            dgvInstallments.CellFormatting += dgvInstallments_CellFormatting;
            dgvInstallments.CellDoubleClick += btnRepart_Click;
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "Designation2";
            Column2.HeaderText = "Tranche";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.HeaderText = "Classe";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "DueDateStr";
            Column4.HeaderText = "Date butoir";
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "AmountDueStr";
            Column5.HeaderText = "Montant";
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "TotalAmount";
            Column6.DefaultCellStyle.Format = "N2";
            Column6.HeaderText = "Montant total";
            // 
            // btnRepart
            // 
            btnRepart.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRepart.Location = new Point(698, 60);
            btnRepart.Size = new Size(80, 23);
            btnRepart.Text = "Répartir";
            btnRepart.Click += btnRepart_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Location = new Point(698, 89);
            btnRefresh.Size = new Size(80, 23);
            btnRefresh.Text = "Actualiser";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // fInstallmentFeeRepart
            // 
            ClientSize = new Size(790, 402);
            Controls.AddRange(new Control[] { lHead, lSchoolYear, dgvInstallments, btnRepart, btnRefresh });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Répartition des tranches :: Frais scolaires";
            Load += fInstallmentFeeRepart_Load;
            ((System.ComponentModel.ISupportInitialize)dgvInstallments).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
