/*
 * Lists job positions in a grid on one tab and edits one position, with its salary, on a second
 * tab, saving through DbManager. On load the grid and department list are filled and then the form
 * is reset. The field _jobPosition is shared by the handlers. Detail fills it and the form from
 * the selected row, and InitForm clears it. Validate inserts when it is null and updates
 * otherwise, and Delete acts only when it is set. After a successful save or delete, the list is
 * reloaded and the form reset.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists the job positions with their department on one tab and edits the selected or a new one,
    /// with its current salary and allowances (what the payroll reads), on the other.
    /// </summary>
    public class fJobPosition : Form
    {
        /// <summary>
        /// The position opened by Detail. Null means the form holds a new entry.
        /// </summary>
        private JobPosition _jobPosition;

        public fJobPosition()
        {
            InitializeComponent();
            // Only the designer columns, bound through DataPropertyName, are shown. Without this
            // the grid would also add a column for each public property of the bound items.
            dgvItems.AutoGenerateColumns = false;
            // SelectedValue is read as a string in Validate and set from salary.currency in
            // Detail.
            cbCurrency.DataSource = DtSource.CurrencyDt;
            cbCurrency.ValueMember = "value";
            cbCurrency.DisplayMember = "display";
        }

        private void fJobPosition_Load(object sender, EventArgs e)
        {
            // BeginInvoke posts the loading to the message queue, so it runs after the Load
            // handler has returned rather than inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                // Must follow LoadDgvItems, because InitForm selects index 0 of cbDepartment,
                // which needs the list bound first.
                InitForm();
            }));
        }

        /// <summary>
        /// The list and the departments to choose from, after a placeholder.
        /// </summary>
        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetJobPositions();
            var departments = DbManager.GetDepartments();
            // InitForm selects this placeholder at index 0 when it resets the form.
            departments.Insert(0, new Department() { IsNull = true });
            cbDepartment.DataSource = departments;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string title = tbTitle.Text.Trim();
            var department = cbDepartment.SelectedItem as Department;
            // Exact parsing rejects an incomplete entry or an impossible date such as 31/02/2024,
            // leaving dateCorrect false.
            bool dateCorrect = DateTime.TryParseExact(mtbSalaryStartDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime salaryStartDate);
            // An allowance left at zero is no amount.
            decimal? Amount(NumericUpDown nud) => nud.Value > 0 ? nud.Value : (decimal?)null;

            string message = null;
            // Only the first failing field is reported.
            if (title == string.Empty)
                message = "Poste incorrect.";
            else if (department == null)
                message = "Département incorrect.";
            else if (nudBaseSalary.Value <= 0)
                message = "Salaire de base incorrect.";
            else if (!dateCorrect)
                message = "Date de début du salaire incorrecte.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Nothing is saved and the typed values stay in place.
                return;
            }

            // Both calls take the same fields. Allowances pass through Amount, so 0 is sent as
            // null and 150.00 as 150.00. The code in tbCode is not sent.
            bool isCorrect;
            // With no position opened the entry is inserted; otherwise the opened one is updated.
            if (_jobPosition == null)
                isCorrect = DbManager.InsertJobPosition(title, department.id, (int)nudPositionLevel.Value, tbDescription.Text.Trim(), cbCurrency.SelectedValue as string, nudBaseSalary.Value,
                    Amount(nudTransportAllowances), Amount(nudHousingAllowances), Amount(nudFamilyAllowances), Amount(nudOtherBenefits), Amount(nudBonuses), salaryStartDate);
            else
                isCorrect = DbManager.UpdateJobPosition(_jobPosition.id, title, department.id, (int)nudPositionLevel.Value, tbDescription.Text.Trim(), cbCurrency.SelectedValue as string, nudBaseSalary.Value,
                    Amount(nudTransportAllowances), Amount(nudHousingAllowances), Amount(nudFamilyAllowances), Amount(nudOtherBenefits), Amount(nudBonuses), salaryStartDate);

            // No message is shown here when the call returns false, and the form keeps its values.
            if (isCorrect)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadDgvItems();
                // Resetting after the reload clears _jobPosition, so the next Validate is an
                // insert with a freshly fetched code.
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected, and its bound item is a
            // JobPosition from GetJobPositions.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is JobPosition jobPosition)
            {
                // InitForm sets _jobPosition to null, so it must run before the assignment below,
                // not after.
                InitForm();
                _jobPosition = jobPosition;
                tbCode.Text = jobPosition.code;
                tbTitle.Text = jobPosition.title;
                // The department is looked up among the combo items, which LoadDgvItems loaded
                // separately from the grid.
                cbDepartment.SelectedItem = jobPosition.Department;
                nudPositionLevel.Value = jobPosition.positionLevel;
                tbDescription.Text = jobPosition.description;
                // The current salary is the latest one.
                var salary = jobPosition.JobPositionSalaries.OrderByDescending(x => x.startDate).FirstOrDefault();
                // A position with no salary keeps what InitForm set: zeros and today's date.
                if (salary != null)
                {
                    cbCurrency.SelectedValue = salary.currency;
                    nudBaseSalary.Value = salary.baseSalary;
                    mtbSalaryStartDate.Text = salary.startDate.ToString("dd/MM/yyyy");
                    // A null allowance shows as 0, which Validate turns back into null on save.
                    nudTransportAllowances.Value = salary.transportAllowances ?? 0;
                    nudHousingAllowances.Value = salary.housingAllowances ?? 0;
                    nudFamilyAllowances.Value = salary.familyAllowances ?? 0;
                    nudOtherBenefits.Value = salary.otherBenefits ?? 0;
                    nudBonuses.Value = salary.bonuses ?? 0;
                }
                tabControl.SelectedTab = tpForm;
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un poste.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only the list and the departments are reloaded. The form and _jobPosition are left
            // as they are.
            LoadDgvItems();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
            // Both "Nouveau" buttons, one on each tab, use this handler.
            tabControl.SelectedTab = tpForm;
        }

        private void InitForm()
        {
            // Clearing the opened position turns the next Validate into an insert.
            _jobPosition = null;
            tbTitle.Clear();
            // Index 0 is the IsNull placeholder inserted by LoadDgvItems.
            cbDepartment.SelectedIndex = 0;
            nudPositionLevel.Value = 0;
            tbDescription.Clear();
            cbCurrency.SelectedIndex = 0;
            nudBaseSalary.Value = 0;
            // The default start date uses the same dd/MM/yyyy format that Validate parses.
            mtbSalaryStartDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            nudTransportAllowances.Value = 0;
            nudHousingAllowances.Value = 0;
            nudFamilyAllowances.Value = 0;
            nudOtherBenefits.Value = 0;
            nudBonuses.Value = 0;
            // A code is fetched on every reset. It is only displayed, since tbCode is read-only.
            tbCode.Text = DbManager.GetNextCode(DbTableName.JobPosition);
            ActiveControl = tbTitle;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Without a position opened through Detail, the button does nothing.
            if (_jobPosition != null)
            {
                // The default button is Cancel (Button3), so pressing Enter does not delete.
                var answer = Helper.MsgBox("Voulez-vous vraiment supprimer ce poste ? Cette action est irreversible ! (à noter que cette action n'est que s'il n'existe aucun enregistrement référençant ce poste).",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                // The && short-circuits, so DeleteJobPosition is called only after a Yes.
                if (answer == DialogResult.Yes && DbManager.DeleteJobPosition(_jobPosition.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadDgvItems();
                    InitForm();
                }
            }
        }

        /// <summary>
        /// Disposed with the form in Dispose when it is not null.
        /// </summary>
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
        private TextBox tbTitle;
        private Label label3;
        private ComboBox cbDepartment;
        private Label label4;
        private NumericUpDown nudPositionLevel;
        private Label label1;
        private TextBox tbDescription;
        private GroupBox gbSalary;
        private Label label5;
        private ComboBox cbCurrency;
        private Label label6;
        private NumericUpDown nudBaseSalary;
        private Label label7;
        private MaskedTextBox mtbSalaryStartDate;
        private Label label8;
        private NumericUpDown nudBonuses;
        private Label label9;
        private NumericUpDown nudTransportAllowances;
        private Label label10;
        private NumericUpDown nudHousingAllowances;
        private Label label12;
        private NumericUpDown nudFamilyAllowances;
        private Label label13;
        private NumericUpDown nudOtherBenefits;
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

        /// <summary>
        /// Builds two left-aligned tabs: the grid with code, title, department and level columns,
        /// and the form with a salary group. The date mask 00/00/0000 matches the dd/MM/yyyy parse.
        /// Each amount field allows 2 decimals up to 999999999999, with a minimum left at the
        /// control's default.
        /// </summary>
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
            this.tbTitle = new TextBox();
            this.label3 = new Label();
            this.cbDepartment = new ComboBox();
            this.label4 = new Label();
            this.nudPositionLevel = new NumericUpDown();
            this.label1 = new Label();
            this.tbDescription = new TextBox();
            this.gbSalary = new GroupBox();
            this.label5 = new Label();
            this.cbCurrency = new ComboBox();
            this.label6 = new Label();
            this.nudBaseSalary = new NumericUpDown();
            this.label7 = new Label();
            this.mtbSalaryStartDate = new MaskedTextBox();
            this.label8 = new Label();
            this.nudBonuses = new NumericUpDown();
            this.label9 = new Label();
            this.nudTransportAllowances = new NumericUpDown();
            this.label10 = new Label();
            this.nudHousingAllowances = new NumericUpDown();
            this.label12 = new Label();
            this.nudFamilyAllowances = new NumericUpDown();
            this.label13 = new Label();
            this.nudOtherBenefits = new NumericUpDown();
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
            ((ISupportInitialize)(this.nudPositionLevel)).BeginInit();
            this.gbSalary.SuspendLayout();
            ((ISupportInitialize)(this.nudBaseSalary)).BeginInit();
            ((ISupportInitialize)(this.nudBonuses)).BeginInit();
            ((ISupportInitialize)(this.nudTransportAllowances)).BeginInit();
            ((ISupportInitialize)(this.nudHousingAllowances)).BeginInit();
            ((ISupportInitialize)(this.nudFamilyAllowances)).BeginInit();
            ((ISupportInitialize)(this.nudOtherBenefits)).BeginInit();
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
            this.Column2.DataPropertyName = "title";
            this.Column2.HeaderText = "Poste";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "Department";
            this.Column3.HeaderText = "Département";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "positionLevel";
            this.Column4.HeaderText = "Niveau";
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
            this.panel4.Controls.Add(this.tbTitle);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.cbDepartment);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.nudPositionLevel);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.tbDescription);
            this.panel4.Controls.Add(this.gbSalary);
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
            this.label2.Text = "Poste";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new Point(3, 58);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new Size(275, 22);
            this.tbTitle.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Département";
            // 
            // cbDepartment
            // 
            this.cbDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDepartment.Location = new Point(3, 99);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new Size(275, 21);
            this.cbDepartment.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0, 124);
            this.label4.Name = "label4";
            this.label4.Text = "Niveau";
            // 
            // nudPositionLevel
            // 
            this.nudPositionLevel.Location = new Point(3, 140);
            this.nudPositionLevel.Name = "nudPositionLevel";
            this.nudPositionLevel.Size = new Size(100, 22);
            this.nudPositionLevel.TabIndex = 22;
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
            // gbSalary
            // 
            this.gbSalary.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gbSalary.Controls.Add(this.label5);
            this.gbSalary.Controls.Add(this.cbCurrency);
            this.gbSalary.Controls.Add(this.label6);
            this.gbSalary.Controls.Add(this.nudBaseSalary);
            this.gbSalary.Controls.Add(this.label7);
            this.gbSalary.Controls.Add(this.mtbSalaryStartDate);
            this.gbSalary.Controls.Add(this.label8);
            this.gbSalary.Controls.Add(this.nudBonuses);
            this.gbSalary.Controls.Add(this.label9);
            this.gbSalary.Controls.Add(this.nudTransportAllowances);
            this.gbSalary.Controls.Add(this.label10);
            this.gbSalary.Controls.Add(this.nudHousingAllowances);
            this.gbSalary.Controls.Add(this.label12);
            this.gbSalary.Controls.Add(this.nudFamilyAllowances);
            this.gbSalary.Controls.Add(this.label13);
            this.gbSalary.Controls.Add(this.nudOtherBenefits);
            this.gbSalary.Location = new Point(3, 172);
            this.gbSalary.Name = "gbSalary";
            this.gbSalary.Size = new Size(713, 110);
            this.gbSalary.TabIndex = 50;
            this.gbSalary.TabStop = false;
            this.gbSalary.Text = "Salaire";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Text = "Devise";
            // 
            // cbCurrency
            // 
            this.cbCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbCurrency.Location = new Point(9, 34);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.Size = new Size(160, 21);
            this.cbCurrency.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(182, 18);
            this.label6.Name = "label6";
            this.label6.Text = "Salaire de base";
            // 
            // nudBaseSalary
            // 
            this.nudBaseSalary.DecimalPlaces = 2;
            this.nudBaseSalary.Location = new Point(185, 34);
            this.nudBaseSalary.Maximum = 999999999999M;
            this.nudBaseSalary.Name = "nudBaseSalary";
            this.nudBaseSalary.Size = new Size(160, 22);
            this.nudBaseSalary.TabIndex = 1;
            this.nudBaseSalary.ThousandsSeparator = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(358, 18);
            this.label7.Name = "label7";
            this.label7.Text = "En vigueur du";
            // 
            // mtbSalaryStartDate
            // 
            this.mtbSalaryStartDate.Location = new Point(361, 34);
            this.mtbSalaryStartDate.Mask = "00/00/0000";
            this.mtbSalaryStartDate.Name = "mtbSalaryStartDate";
            this.mtbSalaryStartDate.Size = new Size(160, 22);
            this.mtbSalaryStartDate.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(534, 18);
            this.label8.Name = "label8";
            this.label8.Text = "Primes";
            // 
            // nudBonuses
            // 
            this.nudBonuses.DecimalPlaces = 2;
            this.nudBonuses.Location = new Point(537, 34);
            this.nudBonuses.Maximum = 999999999999M;
            this.nudBonuses.Name = "nudBonuses";
            this.nudBonuses.Size = new Size(160, 22);
            this.nudBonuses.TabIndex = 3;
            this.nudBonuses.ThousandsSeparator = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(6, 60);
            this.label9.Name = "label9";
            this.label9.Text = "Indemnités transport";
            // 
            // nudTransportAllowances
            // 
            this.nudTransportAllowances.DecimalPlaces = 2;
            this.nudTransportAllowances.Location = new Point(9, 76);
            this.nudTransportAllowances.Maximum = 999999999999M;
            this.nudTransportAllowances.Name = "nudTransportAllowances";
            this.nudTransportAllowances.Size = new Size(160, 22);
            this.nudTransportAllowances.TabIndex = 4;
            this.nudTransportAllowances.ThousandsSeparator = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(182, 60);
            this.label10.Name = "label10";
            this.label10.Text = "Indemnités logement";
            // 
            // nudHousingAllowances
            // 
            this.nudHousingAllowances.DecimalPlaces = 2;
            this.nudHousingAllowances.Location = new Point(185, 76);
            this.nudHousingAllowances.Maximum = 999999999999M;
            this.nudHousingAllowances.Name = "nudHousingAllowances";
            this.nudHousingAllowances.Size = new Size(160, 22);
            this.nudHousingAllowances.TabIndex = 5;
            this.nudHousingAllowances.ThousandsSeparator = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(358, 60);
            this.label12.Name = "label12";
            this.label12.Text = "Allocations familiales";
            // 
            // nudFamilyAllowances
            // 
            this.nudFamilyAllowances.DecimalPlaces = 2;
            this.nudFamilyAllowances.Location = new Point(361, 76);
            this.nudFamilyAllowances.Maximum = 999999999999M;
            this.nudFamilyAllowances.Name = "nudFamilyAllowances";
            this.nudFamilyAllowances.Size = new Size(160, 22);
            this.nudFamilyAllowances.TabIndex = 6;
            this.nudFamilyAllowances.ThousandsSeparator = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(534, 60);
            this.label13.Name = "label13";
            this.label13.Text = "Autres avantages";
            // 
            // nudOtherBenefits
            // 
            this.nudOtherBenefits.DecimalPlaces = 2;
            this.nudOtherBenefits.Location = new Point(537, 76);
            this.nudOtherBenefits.Maximum = 999999999999M;
            this.nudOtherBenefits.Name = "nudOtherBenefits";
            this.nudOtherBenefits.Size = new Size(160, 22);
            this.nudOtherBenefits.TabIndex = 7;
            this.nudOtherBenefits.ThousandsSeparator = true;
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
            // fJobPosition
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(754, 457);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fJobPosition";
            this.ShowIcon = false;
            this.Text = "Postes :: RH";
            this.Load += new EventHandler(this.fJobPosition_Load);
            this.tabControl.ResumeLayout(false);
            this.tpDataClass.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpForm.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.nudPositionLevel)).EndInit();
            this.gbSalary.ResumeLayout(false);
            this.gbSalary.PerformLayout();
            ((ISupportInitialize)(this.nudBaseSalary)).EndInit();
            ((ISupportInitialize)(this.nudBonuses)).EndInit();
            ((ISupportInitialize)(this.nudTransportAllowances)).EndInit();
            ((ISupportInitialize)(this.nudHousingAllowances)).EndInit();
            ((ISupportInitialize)(this.nudFamilyAllowances)).EndInit();
            ((ISupportInitialize)(this.nudOtherBenefits)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
