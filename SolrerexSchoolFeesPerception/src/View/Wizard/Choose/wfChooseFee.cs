/*
 * Lists the fees whose status is not the inactive database value, filtered by a trimmed search
 * term, and gives the one the user posts back to the form that opened it. The caller passes an
 * AppUI value, which decides the form type _callerForm is cast to and so which LoadFee receives
 * the fee, plus an optional fee to preselect. Load clicks the search button, so the first listing
 * uses an empty term. Enter reruns the search, and a double-click or "Poster" hands the row over
 * and closes the form.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.SchoolFeesPerception.View.Create;
using Solrerex.SchoolFeesPerception.View.Update;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.Wizard.Choose
{
    /// <summary>
    /// Fee chooser: the fees that are not inactive, filtered by a search term; "Poster" hands the
    /// chosen fee to the caller's LoadFee, switching on the AppUI the caller passed.
    /// </summary>
    public class wfChooseFee : Form
    {
        private AppUI _appUI;
        private Form _callerForm;
        /// <summary>
        /// Fee to highlight once the grid is filled; null leaves the grid's default selection.
        /// </summary>
        private Fee _fee;

        private Label label1;
        private TextBox tbSearchTerm;
        private Button btnLoadData;
        private DataGridView dgvFees;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Button btnPost;

        public wfChooseFee(AppUI appUI, Form callerForm, Fee fee)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = callerForm;
            _fee = fee;
            // Off so that only the four designer columns, bound by DataPropertyName, appear
            // instead of one column per public property of Fee.
            dgvFees.AutoGenerateColumns = false;
        }

        private void wfChooseFee_Load(object sender, EventArgs e)
        {
            // Queued on the message loop so that filling the grid and selecting the matching row
            // happen after the Load handler has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                btnLoadData.PerformClick();
                foreach (DataGridViewRow row in dgvFees.Rows)
                {
                    // Compares by id, not by reference, because the listed fees are objects
                    // returned by DbManager; if several rows match, the last one stays current.
                    if (row.DataBoundItem is Fee fee && _fee != null && fee.id == _fee.id)
                    {
                        dgvFees.CurrentCell = row.Cells[0];
                    }
                }
            }));
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            string inactive = FeeStatus.Inactive.GetDbValue().ToString();
            dgvFees.DataSource = DbManager.GetFees(searchTerm: tbSearchTerm.Text.Trim()).Where(x => x.status != inactive).ToList();
        }

        /// <summary>
        /// Needs one full row selected. The caller must be of the form type that matches _appUI,
        /// otherwise the cast throws. An unsupported AppUI shows an error and leaves this form
        /// open.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (dgvFees.SelectedRows.Count > 0 && dgvFees.SelectedRows[0].DataBoundItem is Fee fee)
            {
                switch (_appUI)
                {
                    case AppUI.FeeAssociation:
                        ((afFeeAssociation)_callerForm).LoadFee(fee);
                        break;
                    case AppUI.afFeePayment1:
                        ((afFeePayment1)_callerForm).LoadFee(fee);
                        break;
                    case AppUI.ufFeePaymentDerogation:
                        ((ufFeePaymentDerogation)_callerForm).LoadFee(fee);
                        break;
                    case AppUI.PaymentWizard:
                        ((wfFeePayment)_callerForm).LoadFee(fee);
                        break;
                    default:
                        Helper.MsgBox("Formulaire non pris en charge.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }
                Close();
                return;
            }
            Helper.MsgBox("Veuillez choisir un frais.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            tbSearchTerm = new TextBox();
            btnLoadData = new Button();
            dgvFees = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            btnPost = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvFees).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(9, 9);
            label1.Text = "Terme de recherche";
            // 
            // tbSearchTerm
            // 
            tbSearchTerm.Location = new Point(12, 25);
            tbSearchTerm.Size = new Size(220, 22);
            // 
            // btnLoadData
            // 
            btnLoadData.Location = new Point(238, 24);
            btnLoadData.Size = new Size(75, 23);
            btnLoadData.Text = "Charger";
            btnLoadData.Click += btnLoadData_Click;
            // 
            // dgvFees
            // 
            dgvFees.AllowUserToAddRows = false;
            dgvFees.AllowUserToDeleteRows = false;
            dgvFees.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvFees.BackgroundColor = Color.White;
            dgvFees.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFees.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dgvFees.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvFees.Location = new Point(12, 55);
            dgvFees.MultiSelect = false;
            dgvFees.RowHeadersVisible = false;
            dgvFees.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvFees.Size = new Size(520, 260);
            dgvFees.CellDoubleClick += (s, e) => btnPost.PerformClick();
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "designation";
            Column2.HeaderText = "Désignation";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "abbreviation";
            Column3.HeaderText = "Abrégé";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "FeeType";
            Column4.HeaderText = "Type";
            // 
            // btnPost
            // 
            btnPost.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnPost.Location = new Point(457, 322);
            btnPost.Size = new Size(75, 23);
            btnPost.Text = "Poster";
            btnPost.Click += btnPost_Click;
            // 
            // wfChooseFee
            // 
            AcceptButton = btnLoadData;
            ClientSize = new Size(544, 355);
            Controls.AddRange(new Control[] { label1, tbSearchTerm, btnLoadData, dgvFees, btnPost });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Choisir un frais";
            Load += wfChooseFee_Load;
            ((System.ComponentModel.ISupportInitialize)dgvFees).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
