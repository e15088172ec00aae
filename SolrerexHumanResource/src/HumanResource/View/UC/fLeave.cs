/*
 * Shows leaves in a grid on one tab and edits one in a form on the other, reading and writing
 * through DbManager. The field _leave carries the mode: null means Validate inserts, a value means
 * it updates. InitForm clears the form and fills the code, leave types and status. OpenLeave
 * copies a grid row into the form. Validate and Delete both refresh the grid and reset the form
 * when the database call succeeds.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.HumanResource.View.Wizard.Choose;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists the leaves with their employee and type, the latest first, on one tab and edits the
    /// selected or a new one on the other; the employee is chosen in wfChooseEmployee.
    /// </summary>
    public class fLeave : Form
    {
        private Leave _leave;

        public fLeave()
        {
            InitializeComponent();
            // Without this the grid would add a column for every property of Leave; only the six
            // designer columns are wanted, each bound through DataPropertyName.
            dgvItems.AutoGenerateColumns = false;
            // The status list uses the "display" column as its text and the "value" column as
            // SelectedValue, which btnValidate_Click reads and OpenLeave and InitForm set.
            cbStatus.DataSource = DtSource.LeaveStatusDt;
            cbStatus.DisplayMember = "display";
            cbStatus.ValueMember = "value";
        }

        private void fLeave_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the database loads on the UI message loop, so they run after the
            // Load handler has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetLeaves();
        }

        /// <summary>
        /// Called back by wfChooseEmployee (AppUI.Leave).
        /// </summary>
        public void LoadEmployee(Employee employee)
        {
            // The combo box holds only this one employee, so it is always the SelectedItem that
            // btnValidate_Click reads.
            cbEmployee.DataSource = new List<Employee> { employee };
        }

        private void btnChooseEmployee_Click(object sender, EventArgs e)
        {
            // Passes this form and the current employee so the chooser can call LoadEmployee back
            // with the new pick.
            HelperUtility.OFH.OpenShowForm<wfChooseEmployee>(() => new wfChooseEmployee(AppUI.Leave, this, cbEmployee.SelectedItem as Employee));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            Employee employee = cbEmployee.SelectedItem as Employee;
            LeaveType leaveType = cbLeaveType.SelectedItem as LeaveType;
            // The masked text must parse exactly as dd/MM/yyyy; an unfilled mask or day 31 in a
            // 30-day month gives null and the matching error message.
            DateTime? startDate = DateTime.TryParseExact(mtbStartDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime start) ? start : (DateTime?)null;
            DateTime? endDate = DateTime.TryParseExact(mtbEndDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime end) ? end : (DateTime?)null;
            // This is null unless the selected value is a boxed LeaveStatus.
            LeaveStatus? status = cbStatus.SelectedValue as LeaveStatus?;
            string reason = tbReason.Text.Trim();

            string message = null;
            // Only the first failing field is reported.
            if (employee == null)
            {
                message = "Employé.e incorrect.e.";
            }
            else if (leaveType == null)
            {
                message = "Type de congé incorrect.";
            }
            else if (startDate == null)
            {
                message = "Date de début incorrecte.";
            }
            else if (endDate == null)
            {
                message = "Date de fin incorrecte.";
            }
            else if (status == null)
            {
                message = "Statut incorrect.";
            }

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool isCorrect;
            // A null _leave means the form holds a new entry and Validate inserts.
            if (_leave == null)
            {
                // The .Value reads are safe here because the checks above return early on any
                // null.
                isCorrect = DbManager.InsertLeave(employee.id, leaveType.id, startDate.Value, endDate.Value, status.Value, reason);
            }
            else
            {
                isCorrect = DbManager.UpdateLeave(_leave.id, employee.id, leaveType.id, startDate.Value, endDate.Value, status.Value, reason);
            }

            // If the insert or update fails, the form is not reset, so the user's input stays for
            // another try.
            if (isCorrect)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; a row whose bound item is not a
            // Leave counts as no selection.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Leave leave)
            {
                OpenLeave(leave);
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un congé.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenLeave(Leave leave)
        {
            // This is set first so that the next Validate updates this leave instead of inserting.
            _leave = leave;
            tbCode.Text = leave.code;
            LoadEmployee(leave.Employee);
            // The combo box selects the item only if its list holds an entry equal to
            // leave.LeaveType; otherwise nothing is selected.
            cbLeaveType.SelectedItem = leave.LeaveType;
            mtbStartDate.Text = leave.startDate.ToString("dd/MM/yyyy");
            mtbEndDate.Text = leave.endDate.ToString("dd/MM/yyyy");
            cbStatus.SelectedValue = leave.Status;
            tbReason.Text = leave.reason;
            tabControl.SelectedTab = tpForm;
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
            // Clearing the current leave turns the next Validate into an insert.
            _leave = null;
            LoadEmployee(new Employee { IsNull = true });
            List<LeaveType> leaveTypes = DbManager.GetLeaveTypes();
            // The placeholder at index 0 makes each new form start on an empty leave-type choice;
            // the list is reloaded from the database every time.
            leaveTypes.Insert(0, new LeaveType { IsNull = true });
            cbLeaveType.DataSource = leaveTypes;
            mtbStartDate.Clear();
            mtbEndDate.Clear();
            cbStatus.SelectedValue = LeaveStatus.Pending;
            tbReason.Clear();
            // A fresh code is fetched on each reset, including after a save, so it follows the
            // latest rows.
            tbCode.Text = DbManager.GetNextCode(DbTableName.Leave);
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no leave opened, Delete does nothing and shows no message.
            if (_leave != null)
            {
                // Button3 is Cancel, so pressing Enter does not delete.
                var answer = Helper.MsgBox("Voulez-vous vraiment supprimer ce congé ? Cette action est irréversible !",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                // Short-circuit evaluation calls DeleteLeave only after a Yes answer.
                if (answer == DialogResult.Yes && DbManager.DeleteLeave(_leave.id))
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
        private Panel panel5;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Panel panel1;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew1;
        private TabPage tpForm;
        private Panel panel4;
        private Label label11;
        private TextBox tbCode;
        private Label label2;
        private ComboBox cbEmployee;
        private Button btnChooseEmployee;
        private Label label3;
        private ComboBox cbLeaveType;
        private Label label4;
        private MaskedTextBox mtbStartDate;
        private Label label5;
        private MaskedTextBox mtbEndDate;
        private Label label6;
        private ComboBox cbStatus;
        private Label label1;
        private TextBox tbReason;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        /// <summary>
        /// btnNew1 on the list tab and btnNew2 on the form tab both run btnNew_Click.
        /// </summary>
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
        /// Builds both tabs between SuspendLayout and ResumeLayout so the layout is computed once.
        /// tpDataClass is added first, so SelectedIndex 0 opens the form on the list tab, whatever
        /// its TabIndex.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.tabControl = new TabControl();
            this.tpDataClass = new TabPage();
            this.panel5 = new Panel();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnDetail = new Button();
            this.btnRefresh = new Button();
            this.btnNew1 = new Button();
            this.tpForm = new TabPage();
            this.panel4 = new Panel();
            this.label11 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.cbEmployee = new ComboBox();
            this.btnChooseEmployee = new Button();
            this.label3 = new Label();
            this.cbLeaveType = new ComboBox();
            this.label4 = new Label();
            this.mtbStartDate = new MaskedTextBox();
            this.label5 = new Label();
            this.mtbEndDate = new MaskedTextBox();
            this.label6 = new Label();
            this.cbStatus = new ComboBox();
            this.label1 = new Label();
            this.tbReason = new TextBox();
            this.panel3 = new Panel();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            this.btnNew2 = new Button();
            this.tabControl.SuspendLayout();
            this.tpDataClass.SuspendLayout();
            this.panel5.SuspendLayout();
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
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(719, 417);
            this.dgvItems.TabIndex = 0;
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
            this.Column2.DataPropertyName = "Employee";
            this.Column2.HeaderText = "Employé.e";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "LeaveType";
            this.Column3.HeaderText = "Type de congé";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "PeriodStr";
            this.Column4.MinimumWidth = 150;
            this.Column4.HeaderText = "Période";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "StatusStr";
            this.Column5.MinimumWidth = 80;
            this.Column5.HeaderText = "Statut";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.DataPropertyName = "reason";
            this.Column6.HeaderText = "Motif";
            this.Column6.Name = "Column6";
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
            this.panel4.Controls.Add(this.tbReason);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.cbStatus);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.mtbEndDate);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.mtbStartDate);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.cbLeaveType);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.btnChooseEmployee);
            this.panel4.Controls.Add(this.cbEmployee);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.tbCode);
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
            this.tbCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Employé.e";
            // 
            // cbEmployee
            // 
            this.cbEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbEmployee.Location = new Point(3, 58);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new Size(242, 21);
            this.cbEmployee.TabIndex = 3;
            // 
            // btnChooseEmployee
            // 
            this.btnChooseEmployee.Location = new Point(248, 57);
            this.btnChooseEmployee.Name = "btnChooseEmployee";
            this.btnChooseEmployee.Size = new Size(30, 23);
            this.btnChooseEmployee.TabIndex = 4;
            this.btnChooseEmployee.Text = "...";
            this.btnChooseEmployee.UseVisualStyleBackColor = true;
            this.btnChooseEmployee.Click += new EventHandler(this.btnChooseEmployee_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0, 83);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Type de congé";
            // 
            // cbLeaveType
            // 
            this.cbLeaveType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbLeaveType.Location = new Point(3, 99);
            this.cbLeaveType.Name = "cbLeaveType";
            this.cbLeaveType.Size = new Size(275, 21);
            this.cbLeaveType.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0, 124);
            this.label4.Name = "label4";
            this.label4.Size = new Size(75, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Date de début";
            // 
            // mtbStartDate
            // 
            this.mtbStartDate.Location = new Point(3, 140);
            this.mtbStartDate.Mask = "00/00/0000";
            this.mtbStartDate.Name = "mtbStartDate";
            this.mtbStartDate.Size = new Size(130, 22);
            this.mtbStartDate.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(145, 124);
            this.label5.Name = "label5";
            this.label5.Size = new Size(63, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Date de fin";
            // 
            // mtbEndDate
            // 
            this.mtbEndDate.Location = new Point(148, 140);
            this.mtbEndDate.Mask = "00/00/0000";
            this.mtbEndDate.Name = "mtbEndDate";
            this.mtbEndDate.Size = new Size(130, 22);
            this.mtbEndDate.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0, 165);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Statut";
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStatus.Location = new Point(3, 181);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new Size(275, 21);
            this.cbStatus.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(438, 1);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Motif";
            // 
            // tbReason
            // 
            this.tbReason.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbReason.Location = new Point(441, 17);
            this.tbReason.Multiline = true;
            this.tbReason.Name = "tbReason";
            this.tbReason.Size = new Size(275, 103);
            this.tbReason.TabIndex = 14;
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
            // fLeave
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(754, 457);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fLeave";
            this.ShowIcon = false;
            this.Text = "Congés :: RH";
            this.Load += new EventHandler(this.fLeave_Load);
            this.tabControl.ResumeLayout(false);
            this.tpDataClass.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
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
