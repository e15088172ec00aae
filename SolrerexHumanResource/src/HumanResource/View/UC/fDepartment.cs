using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists the departments on one tab and edits the selected or a new one on the other.
    /// </summary>
    public class fDepartment : Form
    {
        private Department _department;

        public fDepartment()
        {
            InitializeComponent();
            // Without this the grid would add a column for every public property of the bound
            // departments; only the four designer columns, bound by DataPropertyName, are wanted.
            dgvItems.AutoGenerateColumns = false;
            // "value" and "display" must match the column names of DtSource.DepartmentStatusDt, or
            // the combo shows and returns the wrong data.
            cbStatus.DataSource = DtSource.DepartmentStatusDt;
            cbStatus.ValueMember = "value";
            cbStatus.DisplayMember = "display";
        }

        private void fDepartment_Load(object sender, EventArgs e)
        {
            // Queued so the grid and the next code load only after the Load event has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetDepartments();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            string abbreviation = tbAbbreviation.Text.Trim();
            // This is null when the selected value is not a DepartmentStatus, and null is passed
            // on as is.
            var status = cbStatus.SelectedValue as DepartmentStatus?;
            string description = tbDescription.Text.Trim();

            // The name is the only required field; the abbreviation and description may be left
            // empty.
            if (name == string.Empty)
            {
                Helper.MsgBox("Nom incorrect.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool isCorrect;
            // With no department opened the entry is inserted; otherwise the opened one is updated.
            if (_department == null)
                isCorrect = DbManager.InsertDepartment(name, abbreviation, status, description);
            else
                isCorrect = DbManager.UpdateDepartment(_department.id, name, abbreviation, status, description);

            // On failure the form keeps its entries and the opened department, and this method
            // shows no message.
            if (isCorrect)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Department department)
            {
                _department = department;
                tbCode.Text = department.code;
                tbName.Text = department.name;
                tbAbbreviation.Text = department.abbreviation;
                // Reset to the first entry first, so a department with a blank status does not
                // keep the previous department's choice.
                cbStatus.SelectedIndex = 0;
                if (!string.IsNullOrWhiteSpace(department.status))
                    cbStatus.SelectedValue = department.Status;
                tbDescription.Text = department.description;
                tabControl.SelectedTab = tpForm;
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un département.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
            tabControl.SelectedTab = tpForm;
        }

        private void InitForm()
        {
            // Clearing the opened department turns the next Validate into an insert.
            _department = null;
            tbName.Clear();
            tbAbbreviation.Clear();
            cbStatus.SelectedValue = DepartmentStatus.Active;
            tbDescription.Clear();
            // This is for display only: tbCode is read-only and its text is never passed to the
            // insert.
            tbCode.Text = DbManager.GetNextCode(DbTableName.Department);
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no department opened, Delete does nothing and shows no message.
            if (_department != null)
            {
                var answer = Helper.MsgBox("Voulez-vous vraiment supprimer ce département ? Cette action est irreversible ! (à noter que cette action n'est que s'il n'existe aucun enregistrement référençant ce département).",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                // DeleteDepartment runs only after a Yes answer.
                if (answer == DialogResult.Yes && DbManager.DeleteDepartment(_department.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    InitForm();
                    LoadDgvItems();
                }
            }
        }

        private IContainer components = null;
        private TabControl tabControl;
        private TabPage tpDataClass;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Panel panel1;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew1;
        private TabPage tpForm;
        private Panel panel4;
        private Label label11;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbName;
        private Label label3;
        private TextBox tbAbbreviation;
        private Label label4;
        private ComboBox cbStatus;
        private Label label1;
        private TextBox tbDescription;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private Button btnNew2;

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
            this.tabControl = new TabControl();
            this.tpDataClass = new TabPage();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnDetail = new Button();
            this.btnRefresh = new Button();
            this.btnNew1 = new Button();
            this.tpForm = new TabPage();
            this.panel4 = new Panel();
            this.label11 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbName = new TextBox();
            this.label3 = new Label();
            this.tbAbbreviation = new TextBox();
            this.label4 = new Label();
            this.cbStatus = new ComboBox();
            this.label1 = new Label();
            this.tbDescription = new TextBox();
            this.panel3 = new Panel();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            this.btnNew2 = new Button();
            this.tabControl.SuspendLayout();
            this.tpDataClass.SuspendLayout();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.panel1.SuspendLayout();
            this.tpForm.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Alignment = TabAlignment.Left;
            this.tabControl.Controls.Add(this.tpDataClass);
            this.tabControl.Controls.Add(this.tpForm);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(754, 457);
            this.tabControl.TabIndex = 1;
            // 
            // tpDataClass
            // 
            this.tpDataClass.Controls.Add(this.dgvItems);
            this.tpDataClass.Controls.Add(this.panel1);
            this.tpDataClass.Location = new Point(25, 4);
            this.tpDataClass.Name = "tpDataClass";
            this.tpDataClass.Size = new Size(725, 449);
            this.tpDataClass.Padding = new Padding(3);
            this.tpDataClass.TabIndex = 1;
            this.tpDataClass.Text = "Données";
            this.tpDataClass.UseVisualStyleBackColor = true;
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Location = new Point(3, 3);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.Size = new Size(719, 417);
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.TabIndex = 1;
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
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "name";
            this.Column2.HeaderText = "Nom";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "abbreviation";
            this.Column3.HeaderText = "Abréviation";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.DataPropertyName = "description";
            this.Column4.HeaderText = "Description";
            this.Column4.Name = "Column4";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDetail);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnNew1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(3, 420);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(719, 26);
            this.panel1.TabIndex = 0;
            // 
            // btnDetail
            // 
            this.btnDetail.Dock = DockStyle.Right;
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(75, 26);
            this.btnDetail.TabIndex = 2;
            this.btnDetail.Text = "Détail";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = DockStyle.Left;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 26);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnNew1
            // 
            this.btnNew1.Dock = DockStyle.Left;
            this.btnNew1.Name = "btnNew1";
            this.btnNew1.Size = new Size(75, 26);
            this.btnNew1.TabIndex = 0;
            this.btnNew1.Text = "Nouveau";
            this.btnNew1.UseVisualStyleBackColor = true;
            this.btnNew1.Click += new EventHandler(this.btnNew_Click);
            // 
            // tpForm
            // 
            this.tpForm.Controls.Add(this.panel4);
            this.tpForm.Controls.Add(this.panel3);
            this.tpForm.Location = new Point(25, 4);
            this.tpForm.Name = "tpForm";
            this.tpForm.Size = new Size(725, 449);
            this.tpForm.Padding = new Padding(3);
            this.tpForm.TabIndex = 0;
            this.tpForm.Text = "Formulaire";
            this.tpForm.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.tbCode);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.tbName);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.tbAbbreviation);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.cbStatus);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.tbDescription);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(719, 417);
            this.panel4.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0, 1);
            this.label11.Name = "label11";
            this.label11.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(3, 17);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(275, 22);
            this.tbCode.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Nom";
            // 
            // tbName
            // 
            this.tbName.Location = new Point(3, 58);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(275, 22);
            this.tbName.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Abréviation";
            // 
            // tbAbbreviation
            // 
            this.tbAbbreviation.Location = new Point(3, 99);
            this.tbAbbreviation.Name = "tbAbbreviation";
            this.tbAbbreviation.Size = new Size(275, 22);
            this.tbAbbreviation.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0, 124);
            this.label4.Name = "label4";
            this.label4.Text = "Statut";
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStatus.Location = new Point(3, 140);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new Size(275, 21);
            this.cbStatus.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(438, 1);
            this.label1.Name = "label1";
            this.label1.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbDescription.Location = new Point(441, 17);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(275, 104);
            this.tbDescription.TabIndex = 49;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnValidate);
            this.panel3.Controls.Add(this.btnInitForm);
            this.panel3.Controls.Add(this.btnDelete);
            this.panel3.Controls.Add(this.btnNew2);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(3, 420);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(719, 26);
            this.panel3.TabIndex = 1;
            // 
            // btnValidate
            // 
            this.btnValidate.Dock = DockStyle.Right;
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 26);
            this.btnValidate.TabIndex = 3;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // btnInitForm
            // 
            this.btnInitForm.Dock = DockStyle.Right;
            this.btnInitForm.Name = "btnInitForm";
            this.btnInitForm.Size = new Size(75, 26);
            this.btnInitForm.TabIndex = 2;
            this.btnInitForm.Text = "Annuler";
            this.btnInitForm.UseVisualStyleBackColor = true;
            this.btnInitForm.Click += new EventHandler(this.btnInitForm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = DockStyle.Right;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 26);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnNew2
            // 
            this.btnNew2.Dock = DockStyle.Left;
            this.btnNew2.Name = "btnNew2";
            this.btnNew2.Size = new Size(75, 26);
            this.btnNew2.TabIndex = 0;
            this.btnNew2.Text = "Nouveau";
            this.btnNew2.UseVisualStyleBackColor = true;
            this.btnNew2.Click += new EventHandler(this.btnNew_Click);
            // 
            // fDepartment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(754, 457);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fDepartment";
            this.ShowIcon = false;
            this.Text = "Départements :: RH";
            this.Load += new EventHandler(this.fDepartment_Load);
            this.tabControl.ResumeLayout(false);
            this.tpDataClass.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpForm.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
