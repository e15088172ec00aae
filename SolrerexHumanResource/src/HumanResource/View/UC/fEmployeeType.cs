/*
 * A Windows Forms screen for employee types: one tab lists them in a grid, and the other tab edits
 * one type and shows the employees that belong to it. All reads and writes go through DbManager.
 * The _employeeType field is the shared state: OpenEmployeeType sets it and InitForm clears it. It
 * decides whether Validate inserts or updates, and which id Delete removes. After a successful
 * save or delete, the list is reloaded and the edit tab is reset to a fresh entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Shared.Common;
using Shared.Common.Utility;
using Shared.DataAccess;
using Shared.DataAccess.Manager;
using Shared.DataAccess.Entity;
using Shared.Common.Enumeration;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists employee types on one tab and edits the selected or a new one on the other.
    /// </summary>
    public class fEmployeeType : Form
    {
        /// <summary>
        /// The type open in the edit tab. btnValidate_Click and btnDelete_Click read its id, so it
        /// must stay in step with what the fields show.
        /// </summary>
        private EmployeeType _employeeType;
        public fEmployeeType()
        {
            // This must run first, because the grids configured below are created here and are
            // null before it.
            InitializeComponent();
            // Only the designer columns are shown, bound by their DataPropertyName.
            dgvItems.AutoGenerateColumns = false;
            dgvEmployees.AutoGenerateColumns = false;
        }

        private void fEmployeeType_Load(object sender, EventArgs e)
        {
            // Deferred until after the Load handler returns, so the form is shown before the list
            // query and next-code lookup run.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                // This fills the code box for the initial blank entry, the same state that
                // InitForm leaves behind.
                tbCode.Text = DbManager.GetNextCode(DbTableName.EmployeeType);
            }));
        }

        /// <summary>
        /// Rebinds the list grid to a fresh query result. It does not touch _employeeType or the
        /// edit tab, so a type that is already open stays open after Refresh.
        /// </summary>
        private void LoadDgvItems()
        {
            var list = DbManager.GetEmployeeTypes();
            dgvItems.DataSource = list;
        }

        /// <summary>
        /// Checks the required fields, then saves through DbManager. On success it reloads the list
        /// and resets the form.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Values are trimmed, so a whitespace-only name or normalized name counts as empty.
            string name = tbName.Text.Trim();
            string normalizedName = tbNormalizedName.Text.Trim();
            string description = tbDescription.Text.Trim();
            string notes = tbNotes.Text.Trim();

            string message = null;
            // Only the first failing field is reported; name is checked before normalized name.
            if (name == string.Empty)
            {
                message = "Nom incorrect.";
            }
            else if (normalizedName == string.Empty)
            {
                message = "Nom normalisé incorrect.";
            }

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool isCorrect = false;
            // A null _employeeType means the form holds a new entry and Validate inserts;
            // otherwise it updates the opened type by id.
            if (_employeeType == null)
            {
                // The code is not passed, so tbCode (read-only) only previews the code produced by
                // GetNextCode.
                var result = DbManager.InsertEmployeeType(name, normalizedName, description, notes);
                // A non-null result counts as success, and its value is not used further.
                if (result != null)
                {
                    isCorrect = true;
                }
            }
            else
            {
                isCorrect = DbManager.UpdateEmployeeType(_employeeType.id, name, normalizedName, description, notes);
            }

            // On failure no message is shown here and the typed values stay in place for another
            // try.
            if (isCorrect)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The reload comes first so the list shows the saved row. InitForm then calls
                // GetNextCode again, so the code box is refreshed after an insert.
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }

        /// <summary>
        /// Only SelectedRows[0] is opened when several rows are selected. With FullRowSelect,
        /// clicking any cell selects its whole row.
        /// </summary>
        private void ShowDetail()
        {
            if(dgvItems.SelectedRows.Count > 0)
            {
                // A bound item that is not an EmployeeType is skipped without a message.
                var employeeType = dgvItems.SelectedRows[0].DataBoundItem as EmployeeType;
                if(employeeType != null)
                {
                    OpenEmployeeType(employeeType);
                    _employeeType = employeeType;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un type d'employé.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the type into the fields, loads that type's employees into the lower grid and
        /// switches to the edit tab. Setting _employeeType here makes the next Validate an update
        /// of this id.
        /// </summary>
        private void OpenEmployeeType(EmployeeType employeeType)
        {
            _employeeType = employeeType;
            tbCode.Text = _employeeType.code;
            tbName.Text = _employeeType.name;
            tbNormalizedName.Text = _employeeType.normalizedName;
            tbDescription.Text = _employeeType.description;
            tbNotes.Text = _employeeType.notes;

            // Get employees
            var employees = DbManager.GetEmployees(employeeTypeId: _employeeType.id);
            // This list is for display only. Nothing in this form edits employees.
            dgvEmployees.DataSource = employees;

            tabControl.SelectedTab = tpForm;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnNew1_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        private void btnNew2_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        /// <summary>
        /// Both New buttons land here, one on the list tab and one on the edit tab, so a new entry
        /// always opens on the edit tab.
        /// </summary>
        private void AddNewItem()
        {
            InitForm();
            tabControl.SelectedTab = tpForm;
        }

        private void InitForm()
        {
            // Clearing the current type turns the next Validate into an insert.
            _employeeType = null;
            // The code box is emptied here and refilled below with the next code.
            tbCode.Clear();
            tbName.Clear();
            tbNormalizedName.Clear();
            tbDescription.Clear();
            tbNotes.Clear();
            // An empty list removes the previous type's employees but keeps the designer columns.
            dgvEmployees.DataSource = new List<Employee>();

            //Auto fill informations
            tbCode.Text = DbManager.GetNextCode(DbTableName.EmployeeType);
            // Focus goes to the name box, the first required field.
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no type opened, Delete does nothing and shows no message.
            if (_employeeType != null)
            {
                // Button3 (Cancel) is the default, so pressing Enter does not delete. Only Yes
                // proceeds; No and Cancel both leave everything as it was.
                var answer = Helper.MsgBox("Voulez-vous vraiment supprimer ce type d'employé ? Cette action est irreversible ! (à noter que cette action n'est que s'il n'existe aucun enregistrement référençant ce type d'employé).",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (answer == DialogResult.Yes)
                {
                    // The prompt warns that deletion only goes through when no record references
                    // this type; on failure the form is left unchanged.
                    var isCorrect = DbManager.DeleteEmployeeType(_employeeType.id);
                    if (isCorrect)
                    {
                        Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // InitForm runs before the reload and drops the deleted type from
                        // _employeeType, so a later Delete or Validate cannot target its id.
                        InitForm();
                        LoadDgvItems();
                    }
                }
            }
        }

        /// <summary>
        /// Designer component container. Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;
        private TabControl tabControl;
        private TabPage tpForm;
        private Panel panel4;
        private Label label11;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitFormOffense;
        private Button btnDeleteOffense;
        private Button btnNewOffense2;
        private TabPage tpDataClass;
        private Panel panel1;
        private Button btnDetailInfraction;
        private Button btnRefreshOffensesDataOffense;
        private Button btnNewOffense1;
        private Panel panel5;
        /// <summary>
        /// Lists every type. EditMode is EditProgrammatically, so cells cannot be edited in place,
        /// and rows are opened through the Detail button.
        /// </summary>
        private DataGridView dgvItems;
        private TabControl tabControl2;
        private TextBox tbCode;
        private TextBox tbName;
        private Label label2;
        private TextBox tbNormalizedName;
        private Label label4;
        private TextBox tbDescription;
        private Label label1;
        private TextBox tbNotes;
        private Label label6;
        private TabPage tabPage1;
        /// <summary>
        /// Shows the employees of the open type. InitForm replaces its contents with an empty list.
        /// </summary>
        private DataGridView dgvEmployees;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn FullName;

        /// <summary>
        /// Designer components are released only on an explicit dispose, then the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs. tpDataClass holds the list grid with New, Refresh and Detail. tpForm
        /// holds the fields, the employee grid and New, Delete, Cancel and Validate. Each button's
        /// Click and the form's Load are wired here. Grid columns bind by DataPropertyName: code,
        /// name and normalizedName for types, and code, registrationNumber and FullName for
        /// employees. The code box is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.tabControl = new TabControl();
            this.tpDataClass = new TabPage();
            this.panel5 = new Panel();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnDetailInfraction = new Button();
            this.btnRefreshOffensesDataOffense = new Button();
            this.btnNewOffense1 = new Button();
            this.tpForm = new TabPage();
            this.panel4 = new Panel();
            this.tbNotes = new TextBox();
            this.label6 = new Label();
            this.tbDescription = new TextBox();
            this.label1 = new Label();
            this.tbNormalizedName = new TextBox();
            this.label4 = new Label();
            this.tbName = new TextBox();
            this.label2 = new Label();
            this.tbCode = new TextBox();
            this.tabControl2 = new TabControl();
            this.tabPage1 = new TabPage();
            this.dgvEmployees = new DataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.FullName = new DataGridViewTextBoxColumn();
            this.label11 = new Label();
            this.panel3 = new Panel();
            this.btnValidate = new Button();
            this.btnInitFormOffense = new Button();
            this.btnDeleteOffense = new Button();
            this.btnNewOffense2 = new Button();
            this.tabControl.SuspendLayout();
            this.tpDataClass.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.panel1.SuspendLayout();
            this.tpForm.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.dgvEmployees)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Alignment = TabAlignment.Left;
            this.tabControl.Controls.Add(this.tpDataClass);
            this.tabControl.Controls.Add(this.tpForm);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(0, 0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(754, 457);
            this.tabControl.TabIndex = 1;
            // 
            // tpDataClass
            // 
            this.tpDataClass.Controls.Add(this.panel5);
            this.tpDataClass.Controls.Add(this.panel1);
            this.tpDataClass.Location = new Point(25, 4);
            this.tpDataClass.Name = "tpDataClass";
            this.tpDataClass.Padding = new Padding(3);
            this.tpDataClass.Size = new Size(725, 449);
            this.tpDataClass.TabIndex = 1;
            this.tpDataClass.Text = "Données";
            this.tpDataClass.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvItems);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(719, 417);
            this.panel5.TabIndex = 2;
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column9});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.GridColor = SystemColors.Control;
            this.dgvItems.Location = new Point(0, 0);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(719, 417);
            this.dgvItems.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.Width = 59;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "name";
            this.Column4.HeaderText = "Nom";
            this.Column4.Name = "Column4";
            this.Column4.Width = 56;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.DataPropertyName = "normalizedName";
            this.Column9.HeaderText = "Nom normalisé";
            this.Column9.Name = "Column9";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDetailInfraction);
            this.panel1.Controls.Add(this.btnRefreshOffensesDataOffense);
            this.panel1.Controls.Add(this.btnNewOffense1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(3, 420);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(719, 26);
            this.panel1.TabIndex = 0;
            // 
            // btnDetailInfraction
            // 
            this.btnDetailInfraction.Dock = DockStyle.Right;
            this.btnDetailInfraction.Location = new Point(644, 0);
            this.btnDetailInfraction.Name = "btnDetailInfraction";
            this.btnDetailInfraction.Size = new Size(75, 26);
            this.btnDetailInfraction.TabIndex = 2;
            this.btnDetailInfraction.Text = "Détail";
            this.btnDetailInfraction.UseVisualStyleBackColor = true;
            this.btnDetailInfraction.Click += new EventHandler(this.btnDetail_Click);
            // 
            // btnRefreshOffensesDataOffense
            // 
            this.btnRefreshOffensesDataOffense.Dock = DockStyle.Left;
            this.btnRefreshOffensesDataOffense.Location = new Point(75, 0);
            this.btnRefreshOffensesDataOffense.Name = "btnRefreshOffensesDataOffense";
            this.btnRefreshOffensesDataOffense.Size = new Size(75, 26);
            this.btnRefreshOffensesDataOffense.TabIndex = 1;
            this.btnRefreshOffensesDataOffense.Text = "Actualiser";
            this.btnRefreshOffensesDataOffense.UseVisualStyleBackColor = true;
            this.btnRefreshOffensesDataOffense.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnNewOffense1
            // 
            this.btnNewOffense1.Dock = DockStyle.Left;
            this.btnNewOffense1.Location = new Point(0, 0);
            this.btnNewOffense1.Name = "btnNewOffense1";
            this.btnNewOffense1.Size = new Size(75, 26);
            this.btnNewOffense1.TabIndex = 0;
            this.btnNewOffense1.Text = "Nouveau";
            this.btnNewOffense1.UseVisualStyleBackColor = true;
            this.btnNewOffense1.Click += new EventHandler(this.btnNew1_Click);
            // 
            // tpForm
            // 
            this.tpForm.Controls.Add(this.panel4);
            this.tpForm.Controls.Add(this.panel3);
            this.tpForm.Location = new Point(25, 4);
            this.tpForm.Name = "tpForm";
            this.tpForm.Padding = new Padding(3);
            this.tpForm.Size = new Size(725, 449);
            this.tpForm.TabIndex = 0;
            this.tpForm.Text = "Formulaire";
            this.tpForm.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tbNotes);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.tbDescription);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.tbNormalizedName);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.tbName);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.tbCode);
            this.panel4.Controls.Add(this.tabControl2);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(719, 417);
            this.panel4.TabIndex = 2;
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbNotes.Location = new Point(441, 74);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new Size(275, 47);
            this.tbNotes.TabIndex = 51;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(438, 58);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Notes";
            // 
            // tbDescription
            // 
            this.tbDescription.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbDescription.Location = new Point(441, 17);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(275, 38);
            this.tbDescription.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(438, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Description";
            // 
            // tbNormalizedName
            // 
            this.tbNormalizedName.Location = new Point(3, 99);
            this.tbNormalizedName.Name = "tbNormalizedName";
            this.tbNormalizedName.Size = new Size(275, 22);
            this.tbNormalizedName.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0, 83);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "Nom normalisé";
            // 
            // tbName
            // 
            this.tbName.Location = new Point(3, 58);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(275, 22);
            this.tbName.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Nom";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(3, 17);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(275, 22);
            this.tbCode.TabIndex = 18;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Location = new Point(3, 127);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(713, 284);
            this.tabControl2.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvEmployees);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(705, 258);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Employé";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvEmployees
            // 
            this.dgvEmployees.AllowUserToAddRows = false;
            this.dgvEmployees.BackgroundColor = SystemColors.Control;
            this.dgvEmployees.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployees.Columns.AddRange(new DataGridViewColumn[] {
            this.Column2,
            this.dataGridViewTextBoxColumn1,
            this.FullName});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvEmployees.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmployees.Dock = DockStyle.Fill;
            this.dgvEmployees.Location = new Point(3, 3);
            this.dgvEmployees.Name = "dgvEmployees";
            this.dgvEmployees.RowHeadersVisible = false;
            this.dgvEmployees.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployees.Size = new Size(699, 252);
            this.dgvEmployees.TabIndex = 4;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "code";
            this.Column2.HeaderText = "Code";
            this.Column2.Name = "Column2";
            this.Column2.Width = 59;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "registrationNumber";
            this.dataGridViewTextBoxColumn1.HeaderText = "Matricule";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // FullName
            // 
            this.FullName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FullName.DataPropertyName = "FullName";
            this.FullName.HeaderText = "Nom complet";
            this.FullName.Name = "FullName";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0, 1);
            this.label11.Name = "label11";
            this.label11.Size = new Size(34, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Code";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnValidate);
            this.panel3.Controls.Add(this.btnInitFormOffense);
            this.panel3.Controls.Add(this.btnDeleteOffense);
            this.panel3.Controls.Add(this.btnNewOffense2);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(3, 420);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(719, 26);
            this.panel3.TabIndex = 1;
            // 
            // btnValidate
            // 
            this.btnValidate.Dock = DockStyle.Right;
            this.btnValidate.Location = new Point(494, 0);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 26);
            this.btnValidate.TabIndex = 3;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // btnInitFormOffense
            // 
            this.btnInitFormOffense.Dock = DockStyle.Right;
            this.btnInitFormOffense.Location = new Point(569, 0);
            this.btnInitFormOffense.Name = "btnInitFormOffense";
            this.btnInitFormOffense.Size = new Size(75, 26);
            this.btnInitFormOffense.TabIndex = 2;
            this.btnInitFormOffense.Text = "Annuler";
            this.btnInitFormOffense.UseVisualStyleBackColor = true;
            this.btnInitFormOffense.Click += new EventHandler(this.btnInitForm_Click);
            // 
            // btnDeleteOffense
            // 
            this.btnDeleteOffense.Dock = DockStyle.Right;
            this.btnDeleteOffense.Location = new Point(644, 0);
            this.btnDeleteOffense.Name = "btnDeleteOffense";
            this.btnDeleteOffense.Size = new Size(75, 26);
            this.btnDeleteOffense.TabIndex = 1;
            this.btnDeleteOffense.Text = "Supprimer";
            this.btnDeleteOffense.UseVisualStyleBackColor = true;
            this.btnDeleteOffense.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnNewOffense2
            // 
            this.btnNewOffense2.Dock = DockStyle.Left;
            this.btnNewOffense2.Location = new Point(0, 0);
            this.btnNewOffense2.Name = "btnNewOffense2";
            this.btnNewOffense2.Size = new Size(75, 26);
            this.btnNewOffense2.TabIndex = 0;
            this.btnNewOffense2.Text = "Nouveau";
            this.btnNewOffense2.UseVisualStyleBackColor = true;
            this.btnNewOffense2.Click += new EventHandler(this.btnNew2_Click);
            // 
            // fEmployeeType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(754, 457);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fEmployeeType";
            this.ShowIcon = false;
            this.Text = "Type employé :: RH";
            this.Load += new EventHandler(this.fEmployeeType_Load);
            this.tabControl.ResumeLayout(false);
            this.tpDataClass.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpForm.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvEmployees)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
