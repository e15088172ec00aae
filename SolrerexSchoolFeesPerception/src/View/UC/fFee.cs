/*
 * Lists every fee in a grid and edits one at a time in the side fields. A grid click loads a fee
 * into the fields and remembers it in _fee. Nouveau, a successful save or delete, and Actualiser
 * clear _fee and fetch the next code, so Valider inserts when _fee is null and updates otherwise.
 * Data loading is deferred until after Load, and each write is followed by a grid reload and a
 * reset.
 */
using Shared.Common.Extension;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.UC
{
    /// <summary>
    /// Fees, listed and edited in place: a click on a row opens it in the fields, Valider adds
    /// (after Nouveau) or updates it.
    /// </summary>
    public class fFee : Form
    {
        /// <summary>
        /// Fee being edited; null means the fields describe a new fee.
        /// </summary>
        private Fee _fee;

        private Label lHead;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbDesignation;
        private Label label3;
        private TextBox tbAbbreviation;
        private Label label4;
        private ComboBox cbFeeType;
        private Label label5;
        private ComboBox cbStatus;
        private Label label6;
        private NumericUpDown nudDisplayOrder;
        private Label label7;
        private TextBox tbDescription;
        private Button btnInitForm;
        private Button btnValidate;
        private Button btnDelete;
        private Button btnRefresh;

        public fFee()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
            // Statuses are bound as enum values and given their text by the Format handler, so
            // SelectedItem is a boxed FeeStatus that btnValidate_Click unboxes.
            cbStatus.DataSource = new[] { FeeStatus.Active, FeeStatus.Inactive };
            cbStatus.FormattingEnabled = true;
            cbStatus.Format += (s, e) => e.Value = ((FeeStatus)e.ListItem).FormatItem();
        }

        private void fFee_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the database reads to run after the Load handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                var feeTypes = DbManager.GetFeeTypes();
                // A FeeType flagged IsNull is put first as the empty choice; InitForm selects it
                // through index 0.
                feeTypes.Insert(0, new FeeType { IsNull = true });
                cbFeeType.DataSource = feeTypes;
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetFees();
        }

        private void InitForm()
        {
            _fee = null;
            tbDesignation.Clear();
            tbAbbreviation.Clear();
            tbDescription.Clear();
            cbFeeType.SelectedIndex = 0;
            cbStatus.SelectedItem = FeeStatus.Active;
            nudDisplayOrder.Value = 0;
            // The code box is read-only, so this fetched next code is only displayed; Valider does
            // not send it.
            tbCode.Text = DbManager.GetNextCode(DbTableName.Fee);
            ActiveControl = tbDesignation;
        }

        private void OpenItem(Fee fee)
        {
            _fee = fee;
            tbCode.Text = fee.code;
            tbDesignation.Text = fee.designation;
            tbAbbreviation.Text = fee.abbreviation;
            cbFeeType.SelectedItem = fee.FeeType;
            // A fee with no status string leaves the status box on its previous selection.
            if (!string.IsNullOrEmpty(fee.status))
                cbStatus.SelectedItem = fee.Status;
            tbDescription.Text = fee.description;
            nudDisplayOrder.Value = fee.displayOrder;
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with row index -1 and are ignored.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is Fee fee)
                OpenItem(fee);
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string designation = tbDesignation.Text.Trim();
            string abbreviation = tbAbbreviation.Text.Trim();
            var feeType = cbFeeType.SelectedItem as FeeType;
            // The as cast unboxes the enum, or gives null when nothing is selected.
            var status = cbStatus.SelectedItem as FeeStatus?;
            string description = tbDescription.Text.Trim();
            int displayOrder = Convert.ToInt32(nudDisplayOrder.Value);

            string msgError = null;
            // Checks stop at the first failure, so only one message is shown per attempt.
            if (designation == string.Empty)
                msgError = "Désignation invalide.";
            else if (feeType == null)
                msgError = "Type de frais non spécifié.";
            else if (status == null)
                msgError = "Statut invalide.";
            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Example: after Nouveau, _fee is null and InsertFee runs; after a row click it holds
            // that fee and UpdateFee gets its id. On failure the fields stay as typed.
            bool success = _fee == null
                ? DbManager.InsertFee(designation, abbreviation, feeType.id, status.Value, description, displayOrder)
                : DbManager.UpdateFee(_fee.id, designation, abbreviation, feeType.id, status.Value, description, displayOrder);
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only an opened fee can be deleted; the confirmation defaults to its third button,
            // Cancel, so only an explicit Yes deletes.
            if (_fee != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer ce frais ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteFee(_fee.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoadDgvItems();
                    InitForm();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // This also discards any unsaved edits in the fields.
            LoadDgvItems();
            InitForm();
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            groupBox1 = new GroupBox();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            tbDesignation = new TextBox();
            label3 = new Label();
            tbAbbreviation = new TextBox();
            label4 = new Label();
            cbFeeType = new ComboBox();
            label5 = new Label();
            cbStatus = new ComboBox();
            label6 = new Label();
            nudDisplayOrder = new NumericUpDown();
            label7 = new Label();
            tbDescription = new TextBox();
            btnInitForm = new Button();
            btnValidate = new Button();
            btnDelete = new Button();
            btnRefresh = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Frais";
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = Color.White;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(12, 40);
            dgvItems.MultiSelect = false;
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(460, 370);
            dgvItems.CellClick += dgvItems_CellClick;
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
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.AddRange(new Control[] { label1, tbCode, label2, tbDesignation, label3, tbAbbreviation, label4, cbFeeType, label5, cbStatus, label6, nudDisplayOrder, label7, tbDescription, btnInitForm, btnValidate, btnDelete });
            groupBox1.Location = new Point(480, 34);
            groupBox1.Size = new Size(260, 350);
            groupBox1.Text = "Frais";
            label1.AutoSize = true;
            label1.Location = new Point(10, 22);
            label1.Text = "Code";
            tbCode.Location = new Point(110, 19);
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(140, 22);
            label2.AutoSize = true;
            label2.Location = new Point(10, 50);
            label2.Text = "Désignation";
            tbDesignation.Location = new Point(110, 47);
            tbDesignation.Size = new Size(140, 22);
            label3.AutoSize = true;
            label3.Location = new Point(10, 78);
            label3.Text = "Abrégé";
            tbAbbreviation.Location = new Point(110, 75);
            tbAbbreviation.Size = new Size(140, 22);
            label4.AutoSize = true;
            label4.Location = new Point(10, 106);
            label4.Text = "Type";
            cbFeeType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFeeType.Location = new Point(110, 103);
            cbFeeType.Size = new Size(140, 21);
            label5.AutoSize = true;
            label5.Location = new Point(10, 134);
            label5.Text = "Statut";
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.Location = new Point(110, 131);
            cbStatus.Size = new Size(140, 21);
            label6.AutoSize = true;
            label6.Location = new Point(10, 162);
            label6.Text = "Ordre d'affichage";
            nudDisplayOrder.Location = new Point(110, 159);
            nudDisplayOrder.Size = new Size(70, 22);
            label7.AutoSize = true;
            label7.Location = new Point(10, 190);
            label7.Text = "Description";
            tbDescription.Location = new Point(13, 208);
            tbDescription.Multiline = true;
            tbDescription.Size = new Size(237, 95);
            btnInitForm.Location = new Point(13, 313);
            btnInitForm.Size = new Size(75, 23);
            btnInitForm.Text = "Nouveau";
            btnInitForm.Click += (s, e) => InitForm();
            btnValidate.Location = new Point(94, 313);
            btnValidate.Size = new Size(75, 23);
            btnValidate.Text = "Valider";
            btnValidate.Click += btnValidate_Click;
            btnDelete.Location = new Point(175, 313);
            btnDelete.Size = new Size(75, 23);
            btnDelete.Text = "Supprimer";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Location = new Point(665, 390);
            btnRefresh.Size = new Size(75, 23);
            btnRefresh.Text = "Actualiser";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // fFee
            // 
            ClientSize = new Size(752, 422);
            Controls.AddRange(new Control[] { lHead, dgvItems, groupBox1, btnRefresh });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Frais :: Frais scolaires";
            Load += fFee_Load;
            ((System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
