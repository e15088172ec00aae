/*
 * Maintains leave types through a grid of every entry and an edit panel beside it. Load, Refresh,
 * Validate and Delete each reload the grid from DbManager and then reset the panel, so the two
 * agree after every change. The entry being edited is held in _leaveType. Clicking a row or Detail
 * fills the panel and sets it, and InitForm clears it. Validate inserts when it is null and
 * updates it otherwise. Delete acts only on that entry, and only after a Yes answer.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.HumanResource.View.UC
{
    /// <summary>
    /// Lists the leave types and edits the opened or a new one in place.
    /// </summary>
    public class fLeaveType : Form
    {
        /// <summary>
        /// The entry shown in the panel, or null while the panel holds a new one; Validate uses it
        /// to choose insert or update, and Delete does nothing without it.
        /// </summary>
        private LeaveType _leaveType;

        public fLeaveType()
        {
            InitializeComponent();
            // The three designer columns bind by DataPropertyName (code, name, title), so auto
            // generation is turned off to show only those.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fLeaveType_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the first database load so it runs after the Load handler has
            // returned, not inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetLeaveTypes();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            string title = tbTitle.Text.Trim();
            string description = tbDescription.Text.Trim();
            bool active = checkActive.Checked;
            int displayOrder = (int)nudDisplayOrder.Value;

            string msgError = null;
            // Only name and title are required; because of the Trim above, whitespace-only input
            // counts as empty, and name is checked first so a single message is shown.
            if (name == string.Empty)
                msgError = "Nom système invalide.";
            else if (title == string.Empty)
                msgError = "Nom normalisé invalide.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            bool success;
            // With no type opened the entry is inserted; otherwise the opened one is updated.
            if (_leaveType == null)
                success = DbManager.InsertLeaveType(name, title, active, description, displayOrder);
            else
                success = DbManager.UpdateLeaveType(_leaveType.id, name, title, active, description, displayOrder);

            // On failure nothing is reset, so the typed values stay in the panel and the opened
            // entry stays selected.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is LeaveType leaveType)
            {
                // The row's id is read again from the database so the panel shows current values
                // rather than the grid's copy; a null result leaves the panel unchanged.
                leaveType = DbManager.GetLeaveType(leaveType.id);
                if (leaveType != null)
                    OpenItem(leaveType);
            }
            else
                Helper.MsgBox("Veuillez choisir un type de congé.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which is ignored; unlike Detail, this opens the
            // grid's bound object without reading it again.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is LeaveType leaveType)
                OpenItem(leaveType);
        }

        private void OpenItem(LeaveType leaveType)
        {
            _leaveType = leaveType;
            // The read-only code box shows the stored code of the opened entry, replacing the next
            // code that InitForm put there.
            tbCode.Text = leaveType.code;
            tbName.Text = leaveType.name;
            tbTitle.Text = leaveType.title;
            checkActive.Checked = leaveType.active;
            tbDescription.Text = leaveType.description;
            nudDisplayOrder.Value = leaveType.displayOrder;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
            InitForm();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void InitForm()
        {
            // Clearing the opened type makes the next Validate an insert.
            _leaveType = null;
            tbName.Clear();
            tbTitle.Clear();
            checkActive.Checked = false;
            tbDescription.Clear();
            nudDisplayOrder.Value = 0;
            // For a new entry the code is fetched from DbManager for the LeaveType table; it is
            // only displayed, since InsertLeaveType is not given a code.
            tbCode.Text = DbManager.GetNextCode(DbTableName.LeaveType);
            // Focus goes to the first editable box, ready for a new entry.
            ActiveControl = tbName;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Cancel (Button3) is the default button, so pressing Enter does not confirm; only Yes
            // leads to DeleteLeaveType.
            if (_leaveType != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer ce type de congé ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteLeaveType(_leaveType.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    LoadDgvItems();
                    InitForm();
                }
        }

        private IContainer components = null;
        private Label lHead;
        private GroupBox groupBox2;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Button btnDetail;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbName;
        private Label label3;
        private TextBox tbTitle;
        private CheckBox checkActive;
        private Label label4;
        private TextBox tbDescription;
        private Label label5;
        private NumericUpDown nudDisplayOrder;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private Button btnNew;
        private Button btnRefresh;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.lHead = new Label();
            this.groupBox2 = new GroupBox();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.btnDetail = new Button();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbName = new TextBox();
            this.label3 = new Label();
            this.tbTitle = new TextBox();
            this.checkActive = new CheckBox();
            this.label4 = new Label();
            this.tbDescription = new TextBox();
            this.label5 = new Label();
            this.nudDisplayOrder = new NumericUpDown();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            this.btnNew = new Button();
            this.btnRefresh = new Button();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.nudDisplayOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Type de congé";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.dgvItems);
            this.groupBox2.Controls.Add(this.btnDetail);
            this.groupBox2.Location = new Point(12, 31);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(460, 384);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Données";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.Location = new Point(6, 21);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(448, 325);
            this.dgvItems.TabIndex = 0;
            this.dgvItems.CellClick += new DataGridViewCellEventHandler(this.dgvItems_CellClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "name";
            this.Column2.HeaderText = "Nom système";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "title";
            this.Column3.HeaderText = "Nom normalisé";
            this.Column3.Name = "Column3";
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDetail.Location = new Point(379, 352);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(75, 26);
            this.btnDetail.TabIndex = 1;
            this.btnDetail.Text = "Détail";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbTitle);
            this.groupBox1.Controls.Add(this.checkActive);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbDescription);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nudDisplayOrder);
            this.groupBox1.Controls.Add(this.btnValidate);
            this.groupBox1.Controls.Add(this.btnInitForm);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Location = new Point(478, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(295, 308);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Formulaire";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(11, 34);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(275, 22);
            this.tbCode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 59);
            this.label2.Name = "label2";
            this.label2.Text = "Nom système";
            // 
            // tbName
            // 
            this.tbName.Location = new Point(11, 75);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(275, 22);
            this.tbName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 100);
            this.label3.Name = "label3";
            this.label3.Text = "Nom normalisé";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new Point(11, 116);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new Size(275, 22);
            this.tbTitle.TabIndex = 2;
            // 
            // checkActive
            // 
            this.checkActive.AutoSize = true;
            this.checkActive.Location = new Point(11, 144);
            this.checkActive.Name = "checkActive";
            this.checkActive.TabIndex = 3;
            this.checkActive.Text = "Type actif";
            this.checkActive.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 164);
            this.label4.Name = "label4";
            this.label4.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new Point(11, 180);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(275, 44);
            this.tbDescription.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 227);
            this.label5.Name = "label5";
            this.label5.Text = "Ordre d'affichage";
            // 
            // nudDisplayOrder
            // 
            this.nudDisplayOrder.Location = new Point(11, 243);
            this.nudDisplayOrder.Maximum = new decimal(int.MaxValue);
            this.nudDisplayOrder.Minimum = new decimal(int.MinValue);
            this.nudDisplayOrder.Name = "nudDisplayOrder";
            this.nudDisplayOrder.Size = new Size(95, 22);
            this.nudDisplayOrder.TabIndex = 5;
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new Point(55, 274);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 26);
            this.btnValidate.TabIndex = 6;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // btnInitForm
            // 
            this.btnInitForm.Location = new Point(131, 274);
            this.btnInitForm.Name = "btnInitForm";
            this.btnInitForm.Size = new Size(75, 26);
            this.btnInitForm.TabIndex = 7;
            this.btnInitForm.Text = "Annuler";
            this.btnInitForm.UseVisualStyleBackColor = true;
            this.btnInitForm.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(211, 274);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 26);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNew.Location = new Point(623, 389);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(75, 26);
            this.btnNew.TabIndex = 2;
            this.btnNew.Text = "Nouveau";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(698, 389);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 26);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // fLeaveType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(785, 427);
            this.Controls.Add(this.lHead);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnRefresh);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new Size(680, 359);
            this.Name = "fLeaveType";
            this.ShowIcon = false;
            this.Text = "Type de congé :: RH";
            this.Load += new EventHandler(this.fLeaveType_Load);
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.nudDisplayOrder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
