/*
 * Lists the class fees of the current school year in a read-only grid and opens dialogs to add one
 * or to grant a derogation on the selected one. Loading is deferred past Load, and each dialog is
 * opened through HelperUtility.OFH with the grid reload passed in as a callback.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.SchoolFeesPerception.View.Create;
using Solrerex.SchoolFeesPerception.View.Update;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.UC
{
    /// <summary>
    /// Fees per class of the current school year; adds a class fee (afFeeAssociation) and grants
    /// a derogation on the selected one (ufFeePaymentDerogation).
    /// </summary>
    public class fFeeAssociation : Form
    {
        private Label lHead;
        private Label lSchoolYear;
        private DataGridView dgvFeeAssociations;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Button btnAdd;
        private Button btnDerogation;
        private Button btnRefresh;

        public fFeeAssociation()
        {
            InitializeComponent();
            dgvFeeAssociations.AutoGenerateColumns = false;
        }

        private void fFeeAssociation_Load(object sender, EventArgs e)
        {
            // BeginInvoke runs the first load after the Load handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvFeeAssociations();
            }));
        }

        /// <summary>
        /// Starts from an empty list, so the grid is cleared when there is no current school year;
        /// the year label is only rewritten when a year is found.
        /// </summary>
        private void LoadDgvFeeAssociations()
        {
            var feeAssociations = new List<FeeAssociation>();
            var schoolYear = DbManager.GetCurrentSchoolYear();
            if (schoolYear != null)
            {
                lSchoolYear.Text = "Année scolaire : " + schoolYear;
                feeAssociations = DbManager.GetFeesAssociations(schoolYearId: schoolYear.id);
            }
            dgvFeeAssociations.DataSource = feeAssociations;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // LoadDgvFeeAssociations is handed over as the callback, the same method Actualiser
            // calls.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvFeeAssociations, () => new afFeeAssociation());
        }

        private void btnDerogation_Click(object sender, EventArgs e)
        {
            // A derogation needs a selected row; with none, including an empty grid, a message is
            // shown instead.
            if (dgvFeeAssociations.SelectedRows.Count > 0 && dgvFeeAssociations.SelectedRows[0].DataBoundItem is FeeAssociation feeAssociation)
            {
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvFeeAssociations, () => new ufFeePaymentDerogation(feeAssociation));
                return;
            }
            Helper.MsgBox("Veuillez choisir un frais de classe.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvFeeAssociations();
        }

        /// <summary>
        /// Columns bind by property name and dueDate uses the short date format; the buttons are
        /// anchored top-right so they follow the right edge while the grid stretches.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            lSchoolYear = new Label();
            dgvFeeAssociations = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            btnAdd = new Button();
            btnDerogation = new Button();
            btnRefresh = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvFeeAssociations).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Frais par classe";
            // 
            // lSchoolYear
            // 
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new Point(10, 40);
            lSchoolYear.Text = "Année scolaire : -";
            // 
            // dgvFeeAssociations
            // 
            dgvFeeAssociations.AllowUserToAddRows = false;
            dgvFeeAssociations.AllowUserToDeleteRows = false;
            dgvFeeAssociations.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvFeeAssociations.BackgroundColor = Color.White;
            dgvFeeAssociations.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFeeAssociations.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6 });
            dgvFeeAssociations.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvFeeAssociations.Location = new Point(12, 60);
            dgvFeeAssociations.MultiSelect = false;
            dgvFeeAssociations.RowHeadersVisible = false;
            dgvFeeAssociations.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFeeAssociations.Size = new Size(680, 330);
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "Fee";
            Column2.HeaderText = "Frais";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "GeneralClass";
            Column3.HeaderText = "Classe";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "AmountStr";
            Column4.HeaderText = "Montant";
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "dueDate";
            Column5.DefaultCellStyle.Format = "d";
            Column5.HeaderText = "Date butoir";
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "AdvancePaymentStr";
            Column6.HeaderText = "Paiement partiel";
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAdd.Location = new Point(698, 60);
            btnAdd.Size = new Size(80, 23);
            btnAdd.Text = "Ajouter";
            btnAdd.Click += btnAdd_Click;
            // 
            // btnDerogation
            // 
            btnDerogation.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDerogation.Location = new Point(698, 89);
            btnDerogation.Size = new Size(80, 23);
            btnDerogation.Text = "Dérogation";
            btnDerogation.Click += btnDerogation_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Location = new Point(698, 118);
            btnRefresh.Size = new Size(80, 23);
            btnRefresh.Text = "Actualiser";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // fFeeAssociation
            // 
            ClientSize = new Size(790, 402);
            Controls.AddRange(new Control[] { lHead, lSchoolYear, dgvFeeAssociations, btnAdd, btnDerogation, btnRefresh });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Frais par classe :: Frais scolaires";
            Load += fFeeAssociation_Load;
            ((System.ComponentModel.ISupportInitialize)dgvFeeAssociations).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
