/*
 * Maintains fee types on a single form: the grid lists them and the group box edits one at a time.
 * The _feeType field holds the mode. It is null while entering a new type and holds the clicked
 * row's object after a click. InitForm resets to the new mode and OpenItem switches to editing.
 * Valider inserts or updates depending on that field, and both a successful save and a delete
 * reload the grid and return to the new mode.
 */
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
    /// Fee types, listed and edited in place: a click on a row opens it in the fields, Valider
    /// adds (after Nouveau) or updates it.
    /// </summary>
    public class fFeeType : Form
    {
        /// <summary>
        /// Null means the fields describe a new fee type; otherwise it is the type whose id is used
        /// for update and delete.
        /// </summary>
        private FeeType _feeType;

        private Label lHead;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbName;
        private Label label3;
        private TextBox tbTitle;
        private Label label4;
        private NumericUpDown nudDisplayOrder;
        private Label label5;
        private TextBox tbDescription;
        private Button btnInitForm;
        private Button btnValidate;
        private Button btnDelete;
        private Button btnRefresh;

        public fFeeType()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
        }

        private void fFeeType_Load(object sender, EventArgs e)
        {
            // Queued with BeginInvoke so the database reads run after the Load handler has
            // returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetFeeTypes();
        }

        private void InitForm()
        {
            _feeType = null;
            tbName.Clear();
            tbTitle.Clear();
            tbDescription.Clear();
            nudDisplayOrder.Value = 0;
            // The next code is only shown in the read-only box; InsertFeeType is not given it.
            tbCode.Text = DbManager.GetNextCode(DbTableName.FeeType);
            ActiveControl = tbName;
        }

        private void OpenItem(FeeType feeType)
        {
            _feeType = feeType;
            tbCode.Text = feeType.code;
            tbName.Text = feeType.name;
            tbTitle.Text = feeType.title;
            tbDescription.Text = feeType.description;
            nudDisplayOrder.Value = feeType.displayOrder;
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which is ignored.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is FeeType feeType)
                OpenItem(feeType);
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            string title = tbTitle.Text.Trim();
            string description = tbDescription.Text.Trim();
            int displayOrder = Convert.ToInt32(nudDisplayOrder.Value);

            string msgError = null;
            // Only the first failing check is reported, so an empty name hides an empty title; the
            // description may be empty.
            if (name == string.Empty)
                msgError = "Nom système invalide.";
            else if (title == string.Empty)
                msgError = "Nom normalisé invalide.";
            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Example: after Nouveau, _feeType is null and Valider inserts; after a row click, it
            // updates that row's id.
            bool success = _feeType == null
                ? DbManager.InsertFeeType(name, title, description, displayOrder)
                : DbManager.UpdateFeeType(_feeType.id, name, title, description, displayOrder);
            // On failure nothing is shown here, and the fields keep their input for another try.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Needs an opened type; with none, the button does nothing. The default button is
            // Cancel, so pressing Enter does not delete; only Yes proceeds.
            if (_feeType != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer ce type de frais ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteFeeType(_feeType.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoadDgvItems();
                    InitForm();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Also resets the fields, so unsaved edits are lost.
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
            groupBox1 = new GroupBox();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            tbName = new TextBox();
            label3 = new Label();
            tbTitle = new TextBox();
            label4 = new Label();
            nudDisplayOrder = new NumericUpDown();
            label5 = new Label();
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
            lHead.Text = "Types de frais";
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = Color.White;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3 });
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.Location = new Point(12, 40);
            dgvItems.MultiSelect = false;
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(400, 330);
            dgvItems.CellClick += dgvItems_CellClick;
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "name";
            Column2.HeaderText = "Nom système";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column3.DataPropertyName = "title";
            Column3.HeaderText = "Nom normalisé";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.AddRange(new Control[] { label1, tbCode, label2, tbName, label3, tbTitle, label4, nudDisplayOrder, label5, tbDescription, btnInitForm, btnValidate, btnDelete });
            groupBox1.Location = new Point(420, 34);
            groupBox1.Size = new Size(260, 300);
            groupBox1.Text = "Type de frais";
            label1.AutoSize = true;
            label1.Location = new Point(10, 22);
            label1.Text = "Code";
            tbCode.Location = new Point(110, 19);
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(140, 22);
            label2.AutoSize = true;
            label2.Location = new Point(10, 50);
            label2.Text = "Nom système";
            tbName.Location = new Point(110, 47);
            tbName.Size = new Size(140, 22);
            label3.AutoSize = true;
            label3.Location = new Point(10, 78);
            label3.Text = "Nom normalisé";
            tbTitle.Location = new Point(110, 75);
            tbTitle.Size = new Size(140, 22);
            label4.AutoSize = true;
            label4.Location = new Point(10, 106);
            label4.Text = "Ordre d'affichage";
            nudDisplayOrder.Location = new Point(110, 103);
            nudDisplayOrder.Size = new Size(70, 22);
            label5.AutoSize = true;
            label5.Location = new Point(10, 134);
            label5.Text = "Description";
            tbDescription.Location = new Point(13, 152);
            tbDescription.Multiline = true;
            tbDescription.Size = new Size(237, 100);
            btnInitForm.Location = new Point(13, 262);
            btnInitForm.Size = new Size(75, 23);
            btnInitForm.Text = "Nouveau";
            btnInitForm.Click += (s, e) => InitForm();
            btnValidate.Location = new Point(94, 262);
            btnValidate.Size = new Size(75, 23);
            btnValidate.Text = "Valider";
            btnValidate.Click += btnValidate_Click;
            btnDelete.Location = new Point(175, 262);
            btnDelete.Size = new Size(75, 23);
            btnDelete.Text = "Supprimer";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRefresh.Location = new Point(605, 340);
            btnRefresh.Size = new Size(75, 23);
            btnRefresh.Text = "Actualiser";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // fFeeType
            // 
            ClientSize = new Size(692, 382);
            Controls.AddRange(new Control[] { lHead, dgvItems, groupBox1, btnRefresh });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Types de frais :: Frais scolaires";
            Load += fFeeType_Load;
            ((System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
