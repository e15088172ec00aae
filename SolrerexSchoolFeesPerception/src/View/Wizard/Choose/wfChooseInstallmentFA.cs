/*
 * Shows the installments that DbManager returns for one general class and the current school year,
 * and gives the one the user posts back to the calling form. The caller supplies an AppUI value,
 * the calling form, the general class and an optional installment to preselect. The class's id is
 * read on Load, so the class must not be null. Only AppUI.InstallmentFeeRepartDetail is handled:
 * that caller gets LoadInstallment and this form closes, while any other value shows an error and
 * the form stays open.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.SchoolFeesPerception.View.Create;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.Wizard.Choose
{
    /// <summary>
    /// Installment chooser: the installments of the general class's fees for the current school
    /// year; "Poster" hands the chosen one to the caller, switching on the AppUI it passed.
    /// </summary>
    public class wfChooseInstallmentFA : Form
    {
        private AppUI _appUI;
        private Form _callerForm;
        private InstallmentFA _installmentFA;
        /// <summary>
        /// General class whose installments are listed; its string form also fills the heading
        /// label.
        /// </summary>
        private GeneralClass _generalClass;

        private Label lGeneralClass;
        private DataGridView dgvInstallments;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Button btnPost;

        public wfChooseInstallmentFA(AppUI appUI, Form callerForm, InstallmentFA installmentFA, GeneralClass generalClass)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = callerForm;
            _installmentFA = installmentFA;
            _generalClass = generalClass;
            dgvInstallments.AutoGenerateColumns = false;
        }

        private void wfChooseInstallmentFA_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // Set before the school-year check, so the heading shows the class even when no
                // installments can be loaded.
                lGeneralClass.Text = "Classe : " + _generalClass;
                var schoolYear = DbManager.GetCurrentSchoolYear();
                // Without a current school year nothing is bound and the grid stays empty, so
                // Poster only shows the choose message.
                if (schoolYear == null)
                    return;
                dgvInstallments.DataSource = DbManager.GetInstallmentFAs(generalClassId: _generalClass.id, schoolYearId: schoolYear.id);
                foreach (DataGridViewRow row in dgvInstallments.Rows)
                {
                    // Matches on id rather than by reference; setting CurrentCell on the match
                    // selects its whole row, because of FullRowSelect.
                    if (row.DataBoundItem is InstallmentFA installmentFA && _installmentFA != null && installmentFA.id == _installmentFA.id)
                    {
                        dgvInstallments.CurrentCell = row.Cells[0];
                    }
                }
            }));
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            // Casting _callerForm throws if it is not an afInstallmentFeeRepartDetail even though
            // _appUI names that case.
            if (dgvInstallments.SelectedRows.Count > 0 && dgvInstallments.SelectedRows[0].DataBoundItem is InstallmentFA installmentFA)
            {
                switch (_appUI)
                {
                    case AppUI.InstallmentFeeRepartDetail:
                        ((afInstallmentFeeRepartDetail)_callerForm).LoadInstallment(installmentFA);
                        Close();
                        return;
                    default:
                        Helper.MsgBox("Formulaire non pris en charge.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }
            }
            Helper.MsgBox("Veuillez choisir une tranche de frais.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            lGeneralClass = new Label();
            dgvInstallments = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            btnPost = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvInstallments).BeginInit();
            SuspendLayout();
            // 
            // lGeneralClass
            // 
            lGeneralClass.AutoSize = true;
            lGeneralClass.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lGeneralClass.Location = new Point(8, 9);
            lGeneralClass.Text = "Classe : -";
            // 
            // dgvInstallments
            // 
            dgvInstallments.AllowUserToAddRows = false;
            dgvInstallments.AllowUserToDeleteRows = false;
            dgvInstallments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvInstallments.BackgroundColor = Color.White;
            dgvInstallments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInstallments.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dgvInstallments.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvInstallments.Location = new Point(12, 40);
            dgvInstallments.MultiSelect = false;
            dgvInstallments.RowHeadersVisible = false;
            dgvInstallments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvInstallments.Size = new Size(560, 260);
            dgvInstallments.CellDoubleClick += (s, e) => btnPost.PerformClick();
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "Designation2";
            Column2.HeaderText = "Tranche";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "DueDateStr";
            Column3.HeaderText = "Date butoir";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "TotalAmount";
            Column4.HeaderText = "Montant total";
            Column4.DefaultCellStyle.Format = "N2";
            // 
            // btnPost
            // 
            btnPost.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPost.Location = new Point(497, 307);
            btnPost.Size = new Size(75, 23);
            btnPost.Text = "Poster";
            btnPost.Click += btnPost_Click;
            // 
            // wfChooseInstallmentFA
            // 
            ClientSize = new Size(584, 340);
            Controls.AddRange(new Control[] { lGeneralClass, dgvInstallments, btnPost });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Choisir une tranche de frais";
            Load += wfChooseInstallmentFA_Load;
            ((System.ComponentModel.ISupportInitialize)dgvInstallments).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
