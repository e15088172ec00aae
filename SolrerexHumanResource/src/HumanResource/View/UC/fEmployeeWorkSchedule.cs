/*
 * A Windows Forms screen for work schedules: one tab lists them from DbManager, the other edits
 * one schedule with its days and employees. The Detail button loads a schedule by id and
 * OpenWorkSchedule fills the fields and both grids. The New and Cancel buttons and a successful
 * Validate call InitForm, which sets up a blank entry. _workSchedule decides whether Validate
 * inserts or updates, and Delete uses its id. _employees is the list bound to the employee grid;
 * the wfChooseEmployee form adds to it through LoadEmployee, and Validate sends its ids.
 */
using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.HumanResource.View.Wizard.Choose;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists the work schedules on one tab and edits the selected or a new one on the other: its
    /// seven days (entry, exit and break typed as hh:mm in the grid) and the employees who follow
    /// it, added with wfChooseEmployee.
    /// </summary>
    public class fEmployeeWorkSchedule : Form
    {
        /// <summary>
        /// The schedule returned by GetWorkSchedule when Detail is used; UpdateWorkSchedule and
        /// DeleteWorkSchedule take its id.
        /// </summary>
        private WorkSchedule _workSchedule;
        /// <summary>
        /// OpenWorkSchedule and InitForm replace this list with a new one and rebind dgvEmployees
        /// to it, so additions and removals must go through this field to show in the grid.
        /// </summary>
        private BindingList<Employee> _employees = new BindingList<Employee>();

        public fEmployeeWorkSchedule()
        {
            InitializeComponent();
            // Turning off generated columns leaves only the designer columns, each bound by its
            // DataPropertyName.
            dgvSchedules.AutoGenerateColumns = false;
            dgvDays.AutoGenerateColumns = false;
            dgvEmployees.AutoGenerateColumns = false;
        }

        private void fEmployeeWorkSchedule_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the loading on the message loop, so it runs after this Load
            // handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadData();
                // Running InitForm last leaves the form tab holding a blank new entry with the
                // next code.
                InitForm();
            }));
        }

        private void LoadData()
        {
            dgvSchedules.DataSource = DbManager.GetWorkSchedules();
        }

        /// <summary>
        /// Called back by wfChooseEmployee (AppUI.EmployeeWorkSchedule): the employee joins the
        /// list, once.
        /// </summary>
        public void LoadEmployee(Employee employee)
        {
            // Matching by id rather than by reference means an employee with id 7 who is already
            // listed is not added a second time, even if the chooser passes a different object.
            if (!_employees.Any(x => x.id == employee.id))
            {
                _employees.Add(employee);
            }
        }

        private void btnAddEmployee_Click(object sender, EventArgs e)
        {
            // The form passes itself so the chooser can call LoadEmployee on it.
            HelperUtility.OFH.OpenShowForm<wfChooseEmployee>(() => new wfChooseEmployee(AppUI.EmployeeWorkSchedule, this, null));
        }

        private void btnRemoveEmployee_Click(object sender, EventArgs e)
        {
            // Removing from the BindingList also removes the row from the grid.
            if (dgvEmployees.SelectedRows.Count > 0 && dgvEmployees.SelectedRows[0].DataBoundItem is Employee employee)
            {
                _employees.Remove(employee);
            }
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // A time still being typed in the grid is kept.
            dgvDays.EndEdit();
            // The text is trimmed, so a title of only spaces becomes empty and the check below
            // rejects it.
            string title = tbTitle.Text.Trim();
            string description = tbDescription.Text.Trim();
            string notes = tbNotes.Text.Trim();
            // The grid's source comes from GetWorkScheduleDetailDTOs in OpenWorkSchedule or
            // InitForm, and this cast expects a BindingList of WorkScheduleDetailDTO.
            var days = (BindingList<WorkScheduleDetailDTO>)dgvDays.DataSource;
            // The full employee list is sent, so an update receives the complete set of members.
            var employeeIds = _employees.Select(x => x.id).ToList();

            if (title == string.Empty)
            {
                Helper.MsgBox("Titre incorrect.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool isCorrect;
            // A null _workSchedule means the form holds a new entry and Validate inserts.
            if (_workSchedule == null)
            {
                isCorrect = DbManager.InsertWorkSchedule(title, description, notes, days, employeeIds);
            }
            else
            {
                isCorrect = DbManager.UpdateWorkSchedule(_workSchedule.id, title, description, notes, days, employeeIds);
            }

            // A false result shows nothing here and leaves the form as it is.
            if (isCorrect)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a success the list is reloaded and the form reset, so the next Validate
                // inserts a new schedule.
                LoadData();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvSchedules.SelectedRows.Count > 0 && dgvSchedules.SelectedRows[0].DataBoundItem is WorkSchedule item)
            {
                // The schedule is read again by id, and OpenWorkSchedule uses its
                // EmployeeWorkSchedules. A null result leaves the form unchanged and shows no
                // message.
                var workSchedule = DbManager.GetWorkSchedule(item.id);
                if (workSchedule != null)
                {
                    OpenWorkSchedule(workSchedule);
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un horaire de travail.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenWorkSchedule(WorkSchedule workSchedule)
        {
            _workSchedule = workSchedule;
            tbCode.Text = workSchedule.code;
            tbTitle.Text = workSchedule.title;
            tbDescription.Text = workSchedule.description;
            tbNotes.Text = workSchedule.notes;
            dgvDays.DataSource = BLL.GetWorkScheduleDetailDTOs(workSchedule.id);
            // ToList builds a new list, so removing an employee here does not change the entity's
            // EmployeeWorkSchedules collection.
            _employees = new BindingList<Employee>(workSchedule.EmployeeWorkSchedules.Select(x => x.Employee).ToList());
            dgvEmployees.DataSource = _employees;
            tabControl.SelectedTab = tpForm;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
            tabControl.SelectedTab = tpForm;
        }

        private void InitForm()
        {
            // Clearing the current schedule turns the next Validate into an insert; the seven days
            // start empty.
            _workSchedule = null;
            tbTitle.Clear();
            tbDescription.Clear();
            tbNotes.Clear();
            dgvDays.DataSource = BLL.GetWorkScheduleDetailDTOs(0);
            _employees = new BindingList<Employee>();
            dgvEmployees.DataSource = _employees;
            // tbCode is read-only and is not passed to InsertWorkSchedule, so this code is for
            // display only.
            tbCode.Text = DbManager.GetNextCode(DbTableName.WorkSchedule);
            ActiveControl = tbTitle;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no schedule opened, Delete does nothing and shows no message.
            if (_workSchedule != null)
            {
                var answer = Helper.MsgBox("Voulez-vous vraiment supprimer cet horaire de travail ? Ses employés ne le suivront plus. Cette action est irréversible !",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                // Because of short-circuit evaluation, DeleteWorkSchedule runs only on Yes. No and
                // the default Cancel do nothing.
                if (answer == DialogResult.Yes && DbManager.DeleteWorkSchedule(_workSchedule.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form is reset before the list reloads, so the deleted id no longer stays
                    // in _workSchedule.
                    InitForm();
                    LoadData();
                }
            }
        }

        /// <summary>
        /// This field is never assigned in the code shown, so Dispose disposes it only when it is
        /// not null.
        /// </summary>
        private IContainer components = null;
        private TabControl tabControl;
        private TabPage tpDataClass;
        private Panel panel5;
        private DataGridView dgvSchedules;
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
        private Label label1;
        private TextBox tbDescription;
        private Label label6;
        private TextBox tbNotes;
        private TabControl tabControl2;
        private TabPage tpDays;
        private DataGridView dgvDays;
        /// <summary>
        /// Detail1 shows the day and is read-only; the other six columns are editable text bound to
        /// the DTO's string properties.
        /// </summary>
        private DataGridViewTextBoxColumn Detail1;
        private DataGridViewTextBoxColumn Detail2;
        private DataGridViewTextBoxColumn Detail3;
        private DataGridViewTextBoxColumn Detail4;
        private DataGridViewTextBoxColumn Detail5;
        private DataGridViewTextBoxColumn Detail6;
        private DataGridViewTextBoxColumn Detail7;
        private TabPage tpEmployees;
        private DataGridView dgvEmployees;
        private DataGridViewTextBoxColumn Employee1;
        private DataGridViewTextBoxColumn Employee2;
        private DataGridViewTextBoxColumn Employee3;
        private Panel panel2;
        private Button btnAddEmployee;
        private Button btnRemoveEmployee;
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
        /// Builds the two tabs. dgvSchedules and dgvEmployees use EditProgrammatically with
        /// full-row selection, so the user selects rows but cannot edit them. dgvDays uses
        /// EditOnEnter, so a cell opens for editing as soon as it gets focus. Both Nouveau buttons
        /// share btnNew_Click, and the Load event is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.tabControl = new TabControl();
            this.tpDataClass = new TabPage();
            this.panel5 = new Panel();
            this.dgvSchedules = new DataGridView();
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
            this.label1 = new Label();
            this.tbDescription = new TextBox();
            this.label6 = new Label();
            this.tbNotes = new TextBox();
            this.tabControl2 = new TabControl();
            this.tpDays = new TabPage();
            this.dgvDays = new DataGridView();
            this.Detail1 = new DataGridViewTextBoxColumn();
            this.Detail2 = new DataGridViewTextBoxColumn();
            this.Detail3 = new DataGridViewTextBoxColumn();
            this.Detail4 = new DataGridViewTextBoxColumn();
            this.Detail5 = new DataGridViewTextBoxColumn();
            this.Detail6 = new DataGridViewTextBoxColumn();
            this.Detail7 = new DataGridViewTextBoxColumn();
            this.tpEmployees = new TabPage();
            this.dgvEmployees = new DataGridView();
            this.Employee1 = new DataGridViewTextBoxColumn();
            this.Employee2 = new DataGridViewTextBoxColumn();
            this.Employee3 = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.btnAddEmployee = new Button();
            this.btnRemoveEmployee = new Button();
            this.panel3 = new Panel();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            this.btnNew2 = new Button();
            this.tabControl.SuspendLayout();
            this.tpDataClass.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.dgvSchedules)).BeginInit();
            this.panel1.SuspendLayout();
            this.tpForm.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tpDays.SuspendLayout();
            ((ISupportInitialize)(this.dgvDays)).BeginInit();
            this.tpEmployees.SuspendLayout();
            ((ISupportInitialize)(this.dgvEmployees)).BeginInit();
            this.panel2.SuspendLayout();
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
            this.panel5.Controls.Add(this.dgvSchedules);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(719, 417);
            this.panel5.TabIndex = 2;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            // 
            // dgvSchedules
            // 
            this.dgvSchedules.AllowUserToAddRows = false;
            this.dgvSchedules.BackgroundColor = SystemColors.Control;
            this.dgvSchedules.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchedules.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.dgvSchedules.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSchedules.Dock = DockStyle.Fill;
            this.dgvSchedules.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvSchedules.MultiSelect = false;
            this.dgvSchedules.Name = "dgvSchedules";
            this.dgvSchedules.RowHeadersVisible = false;
            this.dgvSchedules.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedules.Size = new Size(719, 417);
            this.dgvSchedules.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.MinimumWidth = 60;
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "title";
            this.Column2.HeaderText = "Titre";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "WorkDays";
            this.Column3.HeaderText = "Jours de travail";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "WorkHours";
            this.Column4.DefaultCellStyle.Format = "0.##";
            this.Column4.HeaderText = "Heures / semaine";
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
            this.btnDetail.Location = new Point(644, 0);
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
            this.btnRefresh.Location = new Point(75, 0);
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
            this.btnNew1.Location = new Point(0, 0);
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
            this.panel4.Controls.Add(this.tbTitle);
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
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0, 1);
            this.label11.Name = "label11";
            this.label11.Size = new Size(34, 13);
            this.label11.TabIndex = 0;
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
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Titre";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new Point(3, 58);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new Size(275, 22);
            this.tbTitle.TabIndex = 20;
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
            // tbDescription
            // 
            this.tbDescription.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbDescription.Location = new Point(441, 17);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(275, 38);
            this.tbDescription.TabIndex = 49;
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
            // tbNotes
            // 
            this.tbNotes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbNotes.Location = new Point(441, 74);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new Size(275, 47);
            this.tbNotes.TabIndex = 51;
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl2.Controls.Add(this.tpDays);
            this.tabControl2.Controls.Add(this.tpEmployees);
            this.tabControl2.Location = new Point(3, 127);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(713, 284);
            this.tabControl2.TabIndex = 52;
            // 
            // tpDays
            // 
            this.tpDays.Controls.Add(this.dgvDays);
            this.tpDays.Location = new Point(4, 22);
            this.tpDays.Name = "tpDays";
            this.tpDays.Padding = new Padding(3);
            this.tpDays.Size = new Size(705, 258);
            this.tpDays.TabIndex = 0;
            this.tpDays.Text = "Jours";
            this.tpDays.UseVisualStyleBackColor = true;
            // 
            // dgvDays
            // 
            this.dgvDays.AllowUserToAddRows = false;
            this.dgvDays.AllowUserToDeleteRows = false;
            this.dgvDays.BackgroundColor = SystemColors.Control;
            this.dgvDays.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDays.Columns.AddRange(new DataGridViewColumn[] {
            this.Detail1,
            this.Detail2,
            this.Detail3,
            this.Detail4,
            this.Detail5,
            this.Detail6,
            this.Detail7});
            this.dgvDays.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDays.Dock = DockStyle.Fill;
            this.dgvDays.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvDays.Location = new Point(3, 3);
            this.dgvDays.MultiSelect = false;
            this.dgvDays.Name = "dgvDays";
            this.dgvDays.RowHeadersVisible = false;
            this.dgvDays.Size = new Size(699, 252);
            this.dgvDays.TabIndex = 0;
            // 
            // Detail1
            // 
            this.Detail1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail1.DataPropertyName = "DayStr";
            this.Detail1.HeaderText = "Jour";
            this.Detail1.Name = "Detail1";
            this.Detail1.ReadOnly = true;
            // 
            // Detail2
            // 
            this.Detail2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail2.DataPropertyName = "EntryTimeStr";
            this.Detail2.HeaderText = "Entrée";
            this.Detail2.Name = "Detail2";
            // 
            // Detail3
            // 
            this.Detail3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail3.DataPropertyName = "ExitTimeStr";
            this.Detail3.HeaderText = "Sortie";
            this.Detail3.Name = "Detail3";
            // 
            // Detail4
            // 
            this.Detail4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail4.DataPropertyName = "BreakStartTimeStr";
            this.Detail4.HeaderText = "Début pause";
            this.Detail4.Name = "Detail4";
            // 
            // Detail5
            // 
            this.Detail5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail5.DataPropertyName = "BreakEndTimeStr";
            this.Detail5.HeaderText = "Fin pause";
            this.Detail5.Name = "Detail5";
            // 
            // Detail6
            // 
            this.Detail6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail6.DataPropertyName = "BreakDurationStr";
            this.Detail6.HeaderText = "Durée pause";
            this.Detail6.Name = "Detail6";
            // 
            // Detail7
            // 
            this.Detail7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Detail7.DataPropertyName = "Notes";
            this.Detail7.HeaderText = "Notes";
            this.Detail7.Name = "Detail7";
            // 
            // tpEmployees
            // 
            this.tpEmployees.Controls.Add(this.dgvEmployees);
            this.tpEmployees.Controls.Add(this.panel2);
            this.tpEmployees.Location = new Point(4, 22);
            this.tpEmployees.Name = "tpEmployees";
            this.tpEmployees.Padding = new Padding(3);
            this.tpEmployees.Size = new Size(705, 258);
            this.tpEmployees.TabIndex = 1;
            this.tpEmployees.Text = "Employés";
            this.tpEmployees.UseVisualStyleBackColor = true;
            // 
            // dgvEmployees
            // 
            this.dgvEmployees.AllowUserToAddRows = false;
            this.dgvEmployees.BackgroundColor = SystemColors.Control;
            this.dgvEmployees.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployees.Columns.AddRange(new DataGridViewColumn[] {
            this.Employee1,
            this.Employee2,
            this.Employee3});
            this.dgvEmployees.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmployees.Dock = DockStyle.Fill;
            this.dgvEmployees.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvEmployees.Location = new Point(3, 3);
            this.dgvEmployees.MultiSelect = false;
            this.dgvEmployees.Name = "dgvEmployees";
            this.dgvEmployees.RowHeadersVisible = false;
            this.dgvEmployees.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployees.Size = new Size(699, 226);
            this.dgvEmployees.TabIndex = 0;
            // 
            // Employee1
            // 
            this.Employee1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Employee1.DataPropertyName = "code";
            this.Employee1.HeaderText = "Code";
            this.Employee1.Name = "Employee1";
            // 
            // Employee2
            // 
            this.Employee2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Employee2.DataPropertyName = "registrationNumber";
            this.Employee2.HeaderText = "Matricule";
            this.Employee2.Name = "Employee2";
            // 
            // Employee3
            // 
            this.Employee3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Employee3.DataPropertyName = "FullName";
            this.Employee3.HeaderText = "Nom complet";
            this.Employee3.Name = "Employee3";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRemoveEmployee);
            this.panel2.Controls.Add(this.btnAddEmployee);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(3, 229);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(699, 26);
            this.panel2.TabIndex = 1;
            // 
            // btnAddEmployee
            // 
            this.btnAddEmployee.Dock = DockStyle.Left;
            this.btnAddEmployee.Location = new Point(0, 0);
            this.btnAddEmployee.Name = "btnAddEmployee";
            this.btnAddEmployee.Size = new Size(75, 26);
            this.btnAddEmployee.TabIndex = 0;
            this.btnAddEmployee.Text = "Ajouter";
            this.btnAddEmployee.UseVisualStyleBackColor = true;
            this.btnAddEmployee.Click += new EventHandler(this.btnAddEmployee_Click);
            // 
            // btnRemoveEmployee
            // 
            this.btnRemoveEmployee.Dock = DockStyle.Right;
            this.btnRemoveEmployee.Location = new Point(624, 0);
            this.btnRemoveEmployee.Name = "btnRemoveEmployee";
            this.btnRemoveEmployee.Size = new Size(75, 26);
            this.btnRemoveEmployee.TabIndex = 1;
            this.btnRemoveEmployee.Text = "Retirer";
            this.btnRemoveEmployee.UseVisualStyleBackColor = true;
            this.btnRemoveEmployee.Click += new EventHandler(this.btnRemoveEmployee_Click);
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
            this.btnValidate.Location = new Point(494, 0);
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
            this.btnInitForm.Location = new Point(569, 0);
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
            this.btnDelete.Location = new Point(644, 0);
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
            this.btnNew2.Location = new Point(0, 0);
            this.btnNew2.Name = "btnNew2";
            this.btnNew2.Size = new Size(75, 26);
            this.btnNew2.TabIndex = 0;
            this.btnNew2.Text = "Nouveau";
            this.btnNew2.UseVisualStyleBackColor = true;
            this.btnNew2.Click += new EventHandler(this.btnNew_Click);
            // 
            // fEmployeeWorkSchedule
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(754, 457);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fEmployeeWorkSchedule";
            this.ShowIcon = false;
            this.Text = "Horaires de travail :: RH";
            this.Load += new EventHandler(this.fEmployeeWorkSchedule_Load);
            this.tabControl.ResumeLayout(false);
            this.tpDataClass.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvSchedules)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpForm.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tpDays.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvDays)).EndInit();
            this.tpEmployees.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvEmployees)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
