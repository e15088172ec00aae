/*
 * Lists the fee payments of the current school year in a read-only grid. From it the user can
 * record a new payment or open one in its own window. LoadDgvFeePayments is the only place that
 * fills the grid: it runs once after Load, again on Actualiser, and is passed as the callback when
 * the add dialog is opened. Opening re-reads the selected payment by id before building the detail
 * form.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.SchoolFeesPerception.View.Create;
using Solrerex.SchoolFeesPerception.View.Detail;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.UC
{
    /// <summary>
    /// Fee payments of the current school year; records a payment (afFeePayment1) and opens the
    /// selected one (vfFeePayment).
    /// </summary>
    public class fFeePayment : Form
    {
        private Label lHead;
        private Label lSchoolYear;
        private DataGridView dgvFeePayments;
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

        public fFeePayment()
        {
            InitializeComponent();
            // The columns are designed by hand with DataPropertyName bindings; without this line,
            // binding the list would also add one column per public property of FeePayment.
            dgvFeePayments.AutoGenerateColumns = false;
        }

        private void fFeePayment_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the database read to run after the Load handler has returned,
            // instead of inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvFeePayments();
            }));
        }

        private void LoadDgvFeePayments()
        {
            var feePayments = new List<FeePayment>();
            var schoolYear = DbManager.GetCurrentSchoolYear();
            if (schoolYear != null)
            {
                lSchoolYear.Text = "Année scolaire : " + schoolYear;
                feePayments = DbManager.GetFeePayments(schoolYearId: schoolYear.id);
            }
            // With no current school year, the grid is bound to the empty list and the label keeps
            // its previous text.
            dgvFeePayments.DataSource = feePayments;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvFeePayments, () => new afFeePayment1());
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dgvFeePayments.SelectedRows.Count > 0 && dgvFeePayments.SelectedRows[0].DataBoundItem is FeePayment feePayment)
            {
                // A null result means the id no longer loads; nothing opens and no message is
                // shown.
                feePayment = DbManager.GetFeePayment(feePayment.id);
                if (feePayment == null)
                    return;
                HelperUtility.OFH.OpenShowForm(() => new vfFeePayment(feePayment));
                return;
            }
            Helper.MsgBox("Veuillez choisir un paiement.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvFeePayments();
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            lSchoolYear = new Label();
            dgvFeePayments = new DataGridView();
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
            ((System.ComponentModel.ISupportInitialize)dgvFeePayments).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Paiements de frais";
            // 
            // lSchoolYear
            // 
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new Point(10, 40);
            lSchoolYear.Text = "Année scolaire : -";
            // 
            // dgvFeePayments
            // 
            dgvFeePayments.AllowUserToAddRows = false;
            dgvFeePayments.AllowUserToDeleteRows = false;
            dgvFeePayments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvFeePayments.BackgroundColor = Color.White;
            dgvFeePayments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFeePayments.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
            dgvFeePayments.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvFeePayments.Location = new Point(12, 60);
            dgvFeePayments.MultiSelect = false;
            dgvFeePayments.RowHeadersVisible = false;
            dgvFeePayments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFeePayments.Size = new Size(780, 330);
            dgvFeePayments.CellDoubleClick += btnOpen_Click;
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "payReceiptNo";
            Column2.HeaderText = "N° reçu";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column3.DataPropertyName = "StudentStr";
            Column3.HeaderText = "Élève";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "SchoolClassStr";
            Column4.HeaderText = "Classe";
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column5.DataPropertyName = "InstallmentFA";
            Column5.HeaderText = "Tranche";
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "AmountStr";
            Column6.HeaderText = "Payé";
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column7.DataPropertyName = "lastPaymentDate";
            Column7.DefaultCellStyle.Format = "d";
            Column7.HeaderText = "Dernier versement";
            // 
            // btnOpen
            // 
            btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOpen.Location = new Point(798, 60);
            btnOpen.Size = new Size(80, 23);
            btnOpen.Text = "Ouvrir";
            btnOpen.Click += btnOpen_Click;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.Location = new Point(798, 89);
            btnAdd.Size = new Size(80, 23);
            btnAdd.Text = "Ajouter";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Location = new Point(798, 118);
            btnRefresh.Size = new Size(80, 23);
            btnRefresh.Text = "Actualiser";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // fFeePayment
            // 
            ClientSize = new Size(890, 402);
            Controls.AddRange(new Control[] { lHead, lSchoolYear, dgvFeePayments, btnOpen, btnAdd, btnRefresh });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Paiements :: Frais scolaires";
            Load += fFeePayment_Load;
            ((System.ComponentModel.ISupportInitialize)dgvFeePayments).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
