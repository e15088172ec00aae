/*
 * Windows Forms screen that lists employees in a grid and edits one employee at a time in a form,
 * saving through DbManager. The field _employee ties the two tabs together: "Modifier" (btnUpdate)
 * reloads the selected row from the database and fills the form, and Validate then updates that
 * record. When _employee is null, Validate inserts a new record instead. InitForm clears _employee
 * and the inputs, and it must run after LoadDgvItems has filled the combo boxes. Choosing a
 * department reloads that department's job positions, and opening an employee depends on that
 * reload.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.HumanResource.View.Detail;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.HumanResource.View.UC
{
    /// <summary>
    /// Lists the employees on one tab ("Détail" opens the selected one in vfEmployee) and edits the
    /// selected or a new one, with the department and job position the payroll reads, on the other.
    /// </summary>
    public class fEmployee : Form
    {
        private Employee _employee;

        public fEmployee()
        {
            InitializeComponent();
            // Only the five designer columns appear, each bound to its entity property through
            // DataPropertyName.
            dgvItems.AutoGenerateColumns = false;
            // The gender and hiring-status tables provide a "value" column, which SelectedValue
            // returns, and a "display" column, which the user sees.
            cbGender.DataSource = DtSource.GenderDt;
            cbGender.ValueMember = "value";
            cbGender.DisplayMember = "display";
            cbHiringStatus.DataSource = DtSource.HiringStatusDt;
            cbHiringStatus.ValueMember = "value";
            cbHiringStatus.DisplayMember = "display";
        }

        private void fEmployee_Load(object sender, EventArgs e)
        {
            // The loading is queued and runs after the Load handler returns. LoadDgvItems must
            // come first because InitForm sets SelectedIndex 0 on the employee-type and department
            // boxes, and an empty ComboBox rejects that index.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        /// <summary>
        /// The list, and the employee types and departments to choose from, after a placeholder.
        /// </summary>
        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetEmployees();
            var employeeTypes = DbManager.GetEmployeeTypes();
            // The placeholder at index 0 is the entry that InitForm's SelectedIndex = 0 selects.
            employeeTypes.Insert(0, new EmployeeType() { IsNull = true });
            cbEmployeeType.DataSource = employeeTypes;
            var departments = DbManager.GetDepartments();
            departments.Insert(0, new Department() { IsNull = true });
            cbDepartment.DataSource = departments;
        }

        /// <summary>
        /// The job positions of the chosen department; none without a department.
        /// </summary>
        private void cbDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            var department = cbDepartment.SelectedItem as Department;
            var jobPositions = department == null ? new List<JobPosition>() : DbManager.GetJobPositions(department.id);
            // Keeping the placeholder at index 0 lets btnUpdate fall back to Items[0] when the
            // stored job position is not in this list.
            jobPositions.Insert(0, new JobPosition() { IsNull = true });
            // Replacing the DataSource swaps in the new list, and btnUpdate reads it right after
            // it sets the department.
            cbJobPosition.DataSource = jobPositions;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string lastName = tbLastName.Text.Trim();
            var employeeType = cbEmployeeType.SelectedItem as EmployeeType;
            var department = cbDepartment.SelectedItem as Department;
            var jobPosition = cbJobPosition.SelectedItem as JobPosition;
            DateTime? birthDate = null, hiringDate = null;
            // The day comes first, so "07/03/1990" parses as 7 March 1990. An untouched mask fails
            // to parse and leaves birthDate null, which the checks below accept.
            if (DateTime.TryParseExact(mtbBirthDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedBirthDate))
                birthDate = parsedBirthDate;
            if (DateTime.TryParseExact(mtbHiringDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedHiringDate))
                hiringDate = parsedHiringDate;

            string message = null;
            // Only the first failing field is reported; a date partly typed or impossible is
            // refused rather than saved as no date.
            if (lastName == string.Empty)
                message = "Nom incorrect.";
            else if (birthDate == null && mtbBirthDate.MaskedTextProvider.AssignedEditPositionCount > 0)
                message = "Date de naissance incorrecte.";
            else if (employeeType == null)
                message = "Type d'employé incorrect.";
            else if (hiringDate == null && mtbHiringDate.MaskedTextProvider.AssignedEditPositionCount > 0)
                message = "Date d'engagement incorrecte.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // If the department or job box holds no item, the matching id is passed to DbManager
            // as null.
            long? departmentId = department == null ? null : (long?)department.id;
            long? jobPositionId = jobPosition == null ? null : (long?)jobPosition.id;
            bool isCorrect;
            // With no employee opened the entry is inserted; otherwise the opened one is updated.
            if (_employee == null)
                isCorrect = DbManager.InsertEmployee(tbRegistrationNumber.Text.Trim(), lastName, tbMiddleName.Text.Trim(), tbFirstName.Text.Trim(), cbGender.SelectedValue as Gender?, birthDate,
                    tbPhone.Text.Trim(), tbEmail.Text.Trim(), employeeType.id, hiringDate, cbHiringStatus.SelectedValue as HiringStatus?, departmentId, jobPositionId);
            else
                isCorrect = DbManager.UpdateEmployee(_employee.id, tbRegistrationNumber.Text.Trim(), lastName, tbMiddleName.Text.Trim(), tbFirstName.Text.Trim(), cbGender.SelectedValue as Gender?, birthDate,
                    tbPhone.Text.Trim(), tbEmail.Text.Trim(), employeeType.id, hiringDate, cbHiringStatus.SelectedValue as HiringStatus?, departmentId, jobPositionId);

            // Only on success are the list reloaded and the form cleared, which also fetches the
            // next code. On failure the typed entries stay in place.
            if (isCorrect)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadDgvItems();
                InitForm();
            }
        }

        /// <summary>
        /// Opens the selected employee in the form tab.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var employee = SelectedEmployee();
            if (employee == null)
                return;
            // InitForm runs before _employee is set because it clears that field. It also resets
            // the department to index 0, so selecting the stored department below changes the
            // selection and reloads the job positions.
            InitForm();
            _employee = employee;
            tbCode.Text = employee.code;
            tbRegistrationNumber.Text = employee.registrationNumber;
            tbLastName.Text = employee.lastName;
            tbMiddleName.Text = employee.middleName;
            tbFirstName.Text = employee.firstName;
            // With a blank stored gender, the first entry that InitForm selected stays in place.
            if (!string.IsNullOrWhiteSpace(employee.gender))
                cbGender.SelectedValue = employee.gender.Trim().FromDbValue<Gender>();
            mtbBirthDate.Text = employee.birthDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            tbPhone.Text = employee.phone;
            tbEmail.Text = employee.email;
            cbEmployeeType.SelectedItem = employee.EmployeeType;
            mtbHiringDate.Text = employee.hiringDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            // InitForm picked Ongoing, so this reset makes a blank stored status show the first
            // entry rather than Ongoing.
            cbHiringStatus.SelectedIndex = 0;
            if (!string.IsNullOrWhiteSpace(employee.hiringStatus))
                cbHiringStatus.SelectedValue = employee.hiringStatus.Trim().FromDbValue<HiringStatus>();
            // Only a membership that is both active and main fills the department and job
            // position; otherwise both keep their placeholders.
            var membership = employee.EmployeeDepartments.FirstOrDefault(x => x.isActive && x.isMainDepartment);
            if (membership != null)
            {
                cbDepartment.SelectedItem = membership.Department;
                // The cast holds because cbDepartment_SelectedIndexChanged assigns a
                // List<JobPosition>. Matching by id finds the reloaded item, and an id that is not
                // in the list selects the placeholder.
                cbJobPosition.SelectedItem = ((List<JobPosition>)cbJobPosition.DataSource).FirstOrDefault(x => x.id == membership.jobId) ?? cbJobPosition.Items[0];
            }
            tabControl.SelectedTab = tpForm;
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            var employee = SelectedEmployee();
            if (employee != null)
                HelperUtility.OFH.OpenShowForm(() => new vfEmployee(employee));
        }

        /// <summary>
        /// The selected employee as stored (with its type and departments), or null.
        /// </summary>
        private Employee SelectedEmployee()
        {
            // MultiSelect is off, so only the first selected row is read. It is then fetched again
            // by id rather than used as bound to the grid.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Employee employee)
                return DbManager.GetEmployee(employee.id);
            Helper.MsgBox("Veuillez choisir un.e employé.e.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only the list and the choices are reloaded; _employee is left as it was.
            LoadDgvItems();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
            tabControl.SelectedTab = tpForm;
        }

        /// <summary>
        /// Every call asks DbManager for a fresh next code. btnUpdate later overwrites that code
        /// with the stored one.
        /// </summary>
        private void InitForm()
        {
            // Clearing the opened employee turns the next Validate into an insert.
            _employee = null;
            tbRegistrationNumber.Clear();
            tbLastName.Clear();
            tbMiddleName.Clear();
            tbFirstName.Clear();
            cbGender.SelectedIndex = 0;
            mtbBirthDate.Clear();
            tbPhone.Clear();
            tbEmail.Clear();
            cbEmployeeType.SelectedIndex = 0;
            mtbHiringDate.Clear();
            // New entries start with the hiring status Ongoing.
            cbHiringStatus.SelectedValue = HiringStatus.Ongoing;
            cbDepartment.SelectedIndex = 0;
            tbCode.Text = DbManager.GetNextCode(DbTableName.Employee);
            ActiveControl = tbRegistrationNumber;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting acts only on an employee opened through "Modifier". After "Nouveau" or
            // "Annuler" the button does nothing.
            if (_employee != null)
            {
                var answer = Helper.MsgBox("Voulez-vous vraiment supprimer cet.te employé.e ? Cette action est irreversible ! (à noter que cette action n'est que s'il n'existe aucun enregistrement référençant cet.te employé.e).",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                // Short-circuit evaluation means DeleteEmployee is called only after the user
                // answers Yes.
                if (answer == DialogResult.Yes && DbManager.DeleteEmployee(_employee.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadDgvItems();
                    InitForm();
                }
            }
        }

        /// <summary>
        /// Holds designer-created components, if any, that Dispose releases along with the form.
        /// </summary>
        private IContainer components = null;
        private TabControl tabControl;
        private TabPage tpDataClass;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private Panel panel1;
        private Button btnDetail;
        private Button btnUpdate;
        private Button btnRefresh;
        private Button btnNew1;
        private TabPage tpForm;
        private Panel panel4;
        private Label label11;
        private TextBox tbCode;
        private Label label1;
        private TextBox tbRegistrationNumber;
        private Label label2;
        private TextBox tbLastName;
        private Label label3;
        private TextBox tbMiddleName;
        private Label label4;
        private TextBox tbFirstName;
        private Label label5;
        private ComboBox cbGender;
        private Label label6;
        private MaskedTextBox mtbBirthDate;
        private Label label7;
        private TextBox tbPhone;
        private Label label8;
        private TextBox tbEmail;
        private Label label9;
        private ComboBox cbEmployeeType;
        private Label label10;
        private MaskedTextBox mtbHiringDate;
        private Label label12;
        private ComboBox cbHiringStatus;
        private Label label13;
        private ComboBox cbDepartment;
        private Label label14;
        private ComboBox cbJobPosition;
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
        /// Builds the two tabs and their controls and wires the handlers. Both "Nouveau" buttons
        /// share btnNew_Click, and the department box is the only one with a SelectedIndexChanged
        /// handler. The two date boxes take the mask 00/00/0000 that btnValidate parses as
        /// dd/MM/yyyy.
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
            this.Column5 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnDetail = new Button();
            this.btnUpdate = new Button();
            this.btnRefresh = new Button();
            this.btnNew1 = new Button();
            this.tpForm = new TabPage();
            this.panel4 = new Panel();
            this.label11 = new Label();
            this.tbCode = new TextBox();
            this.label1 = new Label();
            this.tbRegistrationNumber = new TextBox();
            this.label2 = new Label();
            this.tbLastName = new TextBox();
            this.label3 = new Label();
            this.tbMiddleName = new TextBox();
            this.label4 = new Label();
            this.tbFirstName = new TextBox();
            this.label5 = new Label();
            this.cbGender = new ComboBox();
            this.label6 = new Label();
            this.mtbBirthDate = new MaskedTextBox();
            this.label7 = new Label();
            this.tbPhone = new TextBox();
            this.label8 = new Label();
            this.tbEmail = new TextBox();
            this.label9 = new Label();
            this.cbEmployeeType = new ComboBox();
            this.label10 = new Label();
            this.mtbHiringDate = new MaskedTextBox();
            this.label12 = new Label();
            this.cbHiringStatus = new ComboBox();
            this.label13 = new Label();
            this.cbDepartment = new ComboBox();
            this.label14 = new Label();
            this.cbJobPosition = new ComboBox();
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
            this.Column4,
            this.Column5});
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
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "registrationNumber";
            this.Column2.HeaderText = "Matricule";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "FullName";
            this.Column3.HeaderText = "Nom complet";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "phone";
            this.Column4.HeaderText = "Téléphone";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "email";
            this.Column5.HeaderText = "E-mail";
            this.Column5.Name = "Column5";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUpdate);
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
            this.btnDetail.TabIndex = 3;
            this.btnDetail.Text = "Détail";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Dock = DockStyle.Right;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(75, 26);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Modifier";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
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
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.tbRegistrationNumber);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.tbLastName);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.tbMiddleName);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.tbFirstName);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.cbGender);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.mtbBirthDate);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.tbPhone);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.tbEmail);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.cbEmployeeType);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.mtbHiringDate);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.cbHiringStatus);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.cbDepartment);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.cbJobPosition);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0, 42);
            this.label1.Name = "label1";
            this.label1.Text = "Matricule";
            // 
            // tbRegistrationNumber
            // 
            this.tbRegistrationNumber.Location = new Point(3, 58);
            this.tbRegistrationNumber.Name = "tbRegistrationNumber";
            this.tbRegistrationNumber.Size = new Size(275, 22);
            this.tbRegistrationNumber.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0, 83);
            this.label2.Name = "label2";
            this.label2.Text = "Nom";
            // 
            // tbLastName
            // 
            this.tbLastName.Location = new Point(3, 99);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.Size = new Size(275, 22);
            this.tbLastName.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0, 124);
            this.label3.Name = "label3";
            this.label3.Text = "Post-nom";
            // 
            // tbMiddleName
            // 
            this.tbMiddleName.Location = new Point(3, 140);
            this.tbMiddleName.Name = "tbMiddleName";
            this.tbMiddleName.Size = new Size(275, 22);
            this.tbMiddleName.TabIndex = 21;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0, 165);
            this.label4.Name = "label4";
            this.label4.Text = "Prénom";
            // 
            // tbFirstName
            // 
            this.tbFirstName.Location = new Point(3, 181);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.Size = new Size(275, 22);
            this.tbFirstName.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0, 206);
            this.label5.Name = "label5";
            this.label5.Text = "Genre";
            // 
            // cbGender
            // 
            this.cbGender.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGender.Location = new Point(3, 222);
            this.cbGender.Name = "cbGender";
            this.cbGender.Size = new Size(275, 21);
            this.cbGender.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0, 247);
            this.label6.Name = "label6";
            this.label6.Text = "Date de naissance";
            // 
            // mtbBirthDate
            // 
            this.mtbBirthDate.Location = new Point(3, 263);
            this.mtbBirthDate.Mask = "00/00/0000";
            this.mtbBirthDate.Name = "mtbBirthDate";
            this.mtbBirthDate.Size = new Size(100, 22);
            this.mtbBirthDate.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(438, 1);
            this.label7.Name = "label7";
            this.label7.Text = "Téléphone";
            // 
            // tbPhone
            // 
            this.tbPhone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbPhone.Location = new Point(441, 17);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new Size(275, 22);
            this.tbPhone.TabIndex = 25;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(438, 42);
            this.label8.Name = "label8";
            this.label8.Text = "E-mail";
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbEmail.Location = new Point(441, 58);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new Size(275, 22);
            this.tbEmail.TabIndex = 26;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(438, 83);
            this.label9.Name = "label9";
            this.label9.Text = "Type d'employé";
            // 
            // cbEmployeeType
            // 
            this.cbEmployeeType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbEmployeeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEmployeeType.Location = new Point(441, 99);
            this.cbEmployeeType.Name = "cbEmployeeType";
            this.cbEmployeeType.Size = new Size(275, 21);
            this.cbEmployeeType.TabIndex = 27;
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(438, 124);
            this.label10.Name = "label10";
            this.label10.Text = "Date d'engagement";
            // 
            // mtbHiringDate
            // 
            this.mtbHiringDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.mtbHiringDate.Location = new Point(441, 140);
            this.mtbHiringDate.Mask = "00/00/0000";
            this.mtbHiringDate.Name = "mtbHiringDate";
            this.mtbHiringDate.Size = new Size(100, 22);
            this.mtbHiringDate.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new Point(438, 165);
            this.label12.Name = "label12";
            this.label12.Text = "Statut d'engagement";
            // 
            // cbHiringStatus
            // 
            this.cbHiringStatus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbHiringStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbHiringStatus.Location = new Point(441, 181);
            this.cbHiringStatus.Name = "cbHiringStatus";
            this.cbHiringStatus.Size = new Size(275, 21);
            this.cbHiringStatus.TabIndex = 29;
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new Point(438, 206);
            this.label13.Name = "label13";
            this.label13.Text = "Département";
            // 
            // cbDepartment
            // 
            this.cbDepartment.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbDepartment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDepartment.Location = new Point(441, 222);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new Size(275, 21);
            this.cbDepartment.TabIndex = 30;
            this.cbDepartment.SelectedIndexChanged += new EventHandler(this.cbDepartment_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new Point(438, 247);
            this.label14.Name = "label14";
            this.label14.Text = "Poste";
            // 
            // cbJobPosition
            // 
            this.cbJobPosition.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbJobPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbJobPosition.Location = new Point(441, 263);
            this.cbJobPosition.Name = "cbJobPosition";
            this.cbJobPosition.Size = new Size(275, 21);
            this.cbJobPosition.TabIndex = 31;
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
            // fEmployee
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(754, 457);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fEmployee";
            this.ShowIcon = false;
            this.Text = "Employés :: RH";
            this.Load += new EventHandler(this.fEmployee_Load);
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
