/*
 * Lists the fee-payment derogations of the current school year and lets the user view one, add one
 * or edit the selected one. LoadDgvDerogations fills the grid after Load and on Actualiser, and is
 * passed as the callback to both the add and the edit dialog. Open and edit both go through
 * SelectedDerogation, which re-reads the chosen row by id. The same editing form serves adding,
 * built with no argument, and editing, built with the derogation.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.SchoolFeesPerception.View.Detail;
using Solrerex.SchoolFeesPerception.View.Update;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.UC
{
    /// <summary>
    /// Fee-payment derogations of the current school year; opens (vfFeePaymentDerogation), adds
    /// and edits (ufFeePaymentDerogation) them.
    /// </summary>
    public class fFeePaymentDerogation : Form
    {
        private Label lHead;
        private Label lSchoolYear;
        private DataGridView dgvDerogations;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private Button btnOpen;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnRefresh;

        public fFeePaymentDerogation()
        {
            InitializeComponent();
            // Keeps the grid to the seven designed columns instead of one per public property.
            dgvDerogations.AutoGenerateColumns = false;
        }

        private void fFeePaymentDerogation_Load(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so the database read happens after the Load handler has
            // returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvDerogations();
            }));
        }

        private void LoadDgvDerogations()
        {
            var derogations = new List<FeePaymentDerogation>();
            var schoolYear = DbManager.GetCurrentSchoolYear();
            if (schoolYear != null)
            {
                lSchoolYear.Text = "Année scolaire : " + schoolYear;
                derogations = DbManager.GetFeePaymentDerogations(schoolYearId: schoolYear.id);
            }
            // If no current school year exists, an empty list is bound and the label keeps its
            // last text.
            dgvDerogations.DataSource = derogations;
        }

        /// <summary>
        /// Returns the selected derogation freshly loaded by id, or null. Only the no-selection
        /// case shows a message; a null from the database is returned silently.
        /// </summary>
        private FeePaymentDerogation SelectedDerogation()
        {
            if (dgvDerogations.SelectedRows.Count > 0 && dgvDerogations.SelectedRows[0].DataBoundItem is FeePaymentDerogation derogation)
                return DbManager.GetFeePaymentDerogation(derogation.id);
            Helper.MsgBox("Veuillez choisir une dérogation.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var derogation = SelectedDerogation();
            if (derogation != null)
                HelperUtility.OFH.OpenShowForm(() => new vfFeePaymentDerogation(derogation));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvDerogations, () => new ufFeePaymentDerogation());
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var derogation = SelectedDerogation();
            // Nothing happens here when SelectedDerogation returned null; its message, if any, has
            // already been shown.
            if (derogation != null)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvDerogations, () => new ufFeePaymentDerogation(derogation));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvDerogations();
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            lSchoolYear = new Label();
            dgvDerogations = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            btnOpen = new Button();
            btnAdd = new Button();
            btnUpdate = new Button();
            btnRefresh = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvDerogations).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Dérogations de paiement";
            // 
            // lSchoolYear
            // 
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new Point(10, 40);
            lSchoolYear.Text = "Année scolaire : -";
            // 
            // dgvDerogations
            // 
            dgvDerogations.AllowUserToAddRows = false;
            dgvDerogations.AllowUserToDeleteRows = false;
            dgvDerogations.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvDerogations.BackgroundColor = Color.White;
            dgvDerogations.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDerogations.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
            dgvDerogations.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvDerogations.Location = new Point(12, 60);
            dgvDerogations.MultiSelect = false;
            dgvDerogations.RowHeadersVisible = false;
            dgvDerogations.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDerogations.Size = new Size(780, 330);
            dgvDerogations.CellDoubleClick += btnOpen_Click;
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "StudentStr";
            Column2.HeaderText = "Élève";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "SchoolClassStr";
            Column3.HeaderText = "Classe";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "FeeAssociation";
            Column4.HeaderText = "Frais";
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "approvalDate";
            Column5.DefaultCellStyle.Format = "d";
            Column5.HeaderText = "Approbation";
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "expirationDate";
            Column6.DefaultCellStyle.Format = "d";
            Column6.HeaderText = "Expiration";
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column7.DataPropertyName = "reason";
            Column7.HeaderText = "Motif";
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
            // btnUpdate
            // 
            btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnUpdate.Location = new Point(798, 118);
            btnUpdate.Size = new Size(80, 23);
            btnUpdate.Text = "Modifier";
            btnUpdate.Click += btnUpdate_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Location = new Point(798, 147);
            btnRefresh.Size = new Size(80, 23);
            btnRefresh.Text = "Actualiser";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // fFeePaymentDerogation
            // 
            ClientSize = new Size(890, 402);
            Controls.AddRange(new Control[] { lHead, lSchoolYear, dgvDerogations, btnOpen, btnAdd, btnUpdate, btnRefresh });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Dérogations :: Frais scolaires";
            Load += fFeePaymentDerogation_Load;
            ((System.ComponentModel.ISupportInitialize)dgvDerogations).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
