/*
 * Edits attendance logs, with one piece of state, _employeeAttendanceLog, deciding three things:
 * whether Validate inserts or updates, which log's rows the records grid shows, and what the
 * record dialog receives. Load fills the logs grid, then either resets the form or opens the given
 * log. Opening copies the log into the editors, loads its rows and switches tab. InitForm clears
 * the state and editors, empties the rows and shows the next code. A save or delete reloads the
 * list and resets the form, and LoadDetails is handed to the modal record dialogs as their reload
 * step.
 */
using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.HumanResource.View.Wizard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists the attendance logs (the days) on one tab and edits the selected or a new one on the
    /// other. Below the opened log, one row per employee (the record when there is one, else the
    /// expected times from the work schedule and approved leaves): "Nouveau pointage" opens
    /// wfEmployeeAttendanceRecord on the log, "Modifier" and "Détail" on the selected record; the
    /// rows reload after a save.
    /// </summary>
    public class fEmployeeAttendanceLog : Form
    {
        /// <summary>
        /// The opened log; the screen may be opened on one.
        /// </summary>
        private EmployeeAttendanceLog _employeeAttendanceLog;

        public fEmployeeAttendanceLog()
        {
            InitializeComponent();
            // Without this, binding a DataSource would add a column for every public property;
            // only the designer columns, bound through DataPropertyName, should appear.
            dgvLogs.AutoGenerateColumns = false;
            dgvRecords.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent and the grid setup before the log is stored.
        /// </summary>
        public fEmployeeAttendanceLog(EmployeeAttendanceLog employeeAttendanceLog) : this()
        {
            _employeeAttendanceLog = employeeAttendanceLog;
        }

        private void fEmployeeAttendanceLog_Load(object sender, EventArgs e)
        {
            // The work is queued on the message loop, so it runs after the Load handler has
            // returned rather than inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadData();

                if (_employeeAttendanceLog == null)
                {
                    InitForm();
                    return;
                }

                // Opened on a log: that log is the selected row, and it is opened in the form.
                foreach (DataGridViewRow row in dgvLogs.Rows)
                {
                    // Comparing ids rather than references lets the passed object match a row from
                    // the freshly loaded list; the loop does not stop, so the last matching row
                    // wins.
                    if (row.DataBoundItem is EmployeeAttendanceLog log && log.id == _employeeAttendanceLog.id)
                    {
                        // With full-row selection, setting the current cell selects the whole row,
                        // which is what btnDetail reads.
                        dgvLogs.CurrentCell = row.Cells[0];
                    }
                }
                // The passed object is opened, not the row's item, so the editors show it even
                // when no row matched.
                OpenEmployeeAttendanceLog(_employeeAttendanceLog);
            }));
        }

        private void LoadData()
        {
            // Rebinding replaces every row of the list; the opened log and its rows are left as
            // they are.
            dgvLogs.DataSource = DbManager.GetEmployeeAttendanceLogs();
        }

        private void LoadDetails()
        {
            if (_employeeAttendanceLog != null)
            {
                dgvRecords.DataSource = BLL.GetEmployeeAttendanceRecordDTOs(_employeeAttendanceLog.id, null, null);
            }
            else
            {
                // An empty list of the DTO type clears the grid while the designer columns stay
                // bound.
                dgvRecords.DataSource = new BindingList<EmployeeAttendanceRecordDTO>();
            }
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string title = tbTitle.Text.Trim();
            // The date must match dd/MM/yyyy exactly; a blank or partly filled mask, or an
            // impossible day such as 31 in a 30-day month, fails and gives null.
            DateTime? attendanceDate = DateTime.TryParseExact(mtbAttendanceDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : (DateTime?)null;
            // A blank or incomplete time box fails to parse and becomes null, so both expected
            // times are optional; "08:30" gives 8 h 30.
            TimeSpan? expectedEntryTime = TimeSpan.TryParse(mtbExpectedEntryTime.Text, out TimeSpan entryTime) ? entryTime : (TimeSpan?)null;
            TimeSpan? expectedExitTime = TimeSpan.TryParse(mtbExpectedExitTime.Text, out TimeSpan exitTime) ? exitTime : (TimeSpan?)null;
            bool holiday = checkHoliday.Checked;
            bool weekend = checkWeekend.Checked;
            string description = tbDescription.Text.Trim();
            string notes = tbNotes.Text.Trim();

            // Only the date is required; title, times, description and notes may all be empty.
            if (attendanceDate == null)
            {
                Helper.MsgBox("Date incorrecte.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // An empty title is kept null, which the log shows as "N/A".
            title = title == string.Empty ? null : title;
            // When the call returns false, no message is shown here and the editors keep what was
            // typed, so the user can correct and retry.
            bool isCorrect;
            // A null _employeeAttendanceLog means the form holds a new entry and Validate inserts.
            if (_employeeAttendanceLog == null)
            {
                // The code in tbCode is not passed; it is only a preview from GetNextCode.
                isCorrect = DbManager.InsertEmployeeAttendanceLog(title, attendanceDate.Value, expectedEntryTime, expectedExitTime, holiday, weekend, description, notes);
            }
            else
            {
                // The update keeps the opened log's id; the code is not sent.
                isCorrect = DbManager.UpdateEmployeeAttendanceLog(_employeeAttendanceLog.id, title, attendanceDate.Value, expectedEntryTime, expectedExitTime, holiday, weekend, description, notes);
            }

            if (isCorrect)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After an update too, the form goes back to a blank new entry and the rows grid
                // empties.
                LoadData();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so there is at most one selected row.
            if (dgvLogs.SelectedRows.Count > 0 && dgvLogs.SelectedRows[0].DataBoundItem is EmployeeAttendanceLog employeeAttendanceLog)
            {
                OpenEmployeeAttendanceLog(employeeAttendanceLog);
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un journal de présences.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenEmployeeAttendanceLog(EmployeeAttendanceLog employeeAttendanceLog)
        {
            _employeeAttendanceLog = employeeAttendanceLog;
            // The log's own code replaces the preview that InitForm showed.
            tbCode.Text = employeeAttendanceLog.code;
            tbTitle.Text = employeeAttendanceLog.title;
            // The same dd/MM/yyyy pattern that btnValidate parses, so reopening and saving keeps
            // the date unchanged.
            mtbAttendanceDate.Text = employeeAttendanceLog.attendanceDate.ToString("dd/MM/yyyy");
            // The escaped colon keeps the format literal, so 8 h 05 shows as "08:05"; a null time
            // leaves the box empty.
            mtbExpectedEntryTime.Text = employeeAttendanceLog.expectedEntryTime?.ToString("hh\\:mm") ?? string.Empty;
            mtbExpectedExitTime.Text = employeeAttendanceLog.expectedExitTime?.ToString("hh\\:mm") ?? string.Empty;
            checkHoliday.Checked = employeeAttendanceLog.holiday;
            // Comparing with true leaves the box unchecked for any value other than true.
            checkWeekend.Checked = employeeAttendanceLog.weekend == true;
            tbDescription.Text = employeeAttendanceLog.description;
            tbNotes.Text = employeeAttendanceLog.notes;
            // LoadDetails reads _employeeAttendanceLog, so it must come after the field is set.
            LoadDetails();
            tabControl.SelectedTab = tpForm;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only the list reloads; the opened log, the editors and its rows are unchanged.
            LoadData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
            tabControl.SelectedTab = tpForm;
        }

        private void InitForm()
        {
            // Clearing the current log turns the next Validate into an insert.
            _employeeAttendanceLog = null;
            tbTitle.Clear();
            mtbAttendanceDate.Clear();
            mtbExpectedEntryTime.Clear();
            mtbExpectedExitTime.Clear();
            checkHoliday.Checked = false;
            checkWeekend.Checked = false;
            tbDescription.Clear();
            tbNotes.Clear();
            // Called after the field is cleared, so the rows grid empties.
            LoadDetails();
            tbCode.Text = DbManager.GetNextCode(DbTableName.EmployeeAttendanceLog);
            // Focus goes to the title, the first editable box, since the code is read-only.
            ActiveControl = tbTitle;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no log opened, Delete does nothing and shows no message.
            if (_employeeAttendanceLog != null)
            {
                // The default third button is Cancel, so pressing Enter does not delete; No and
                // Cancel both leave everything as is.
                var answer = Helper.MsgBox("Voulez-vous vraiment supprimer ce journal de présences ? Cette action est irréversible ! (à noter que cette action n'est possible que s'il ne contient aucun pointage).",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                // The delete runs only after Yes; if it returns false, the log stays opened and no
                // message is shown here.
                if (answer == DialogResult.Yes && DbManager.DeleteEmployeeAttendanceLog(_employeeAttendanceLog.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    InitForm();
                    LoadData();
                }
            }
        }

        /// <summary>
        /// The record form gets the opened log; with no log opened, the log is chosen in it.
        /// </summary>
        private void btnNewRecord_Click(object sender, EventArgs e)
        {
            if (_employeeAttendanceLog != null)
            {
                // Copying to a local makes the dialog factory capture the log as it is at click
                // time, not the field that InitForm or opening another log may later change.
                var employeeAttendanceLog = _employeeAttendanceLog;
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDetails, () => new wfEmployeeAttendanceRecord(employeeAttendanceLog));
            }
            else
            {
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDetails, () => new wfEmployeeAttendanceRecord());
            }
        }

        private void btnUpdateRecord_Click(object sender, EventArgs e)
        {
            var record = SelectedRecord();
            if (record != null)
            {
                // The dialog gets the record re-read from storage, not the row's DTO object.
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDetails, () => new wfEmployeeAttendanceRecord(record));
            }
        }

        private void btnDetailRecord_Click(object sender, EventArgs e)
        {
            var record = SelectedRecord();
            if (record != null)
            {
                // Unlike Modifier, no reload step is passed, so the rows are not refreshed when
                // this form closes.
                HelperUtility.OFH.OpenShowForm(() => new wfEmployeeAttendanceRecord(record, true));
            }
        }

        /// <summary>
        /// The stored record of the selected row, re-read with what the record form shows; null
        /// (with a message) when the row's employee has no record in the log yet.
        /// </summary>
        private EmployeeAttendanceRecord SelectedRecord()
        {
            if (dgvRecords.SelectedRows.Count > 0 && dgvRecords.SelectedRows[0].DataBoundItem is EmployeeAttendanceRecordDTO dto && dto.EmployeeAttendanceRecord != null)
            {
                // The record is fetched by the pair of log id and employee id from the row's DTO,
                // rather than reusing the record object the DTO holds.
                return DbManager.GetEmployeeAttendanceRecord(dto.EmployeeAttendanceRecord.attendanceId, dto.EmployeeAttendanceRecord.employeeId);
            }
            Helper.MsgBox("Veuillez choisir un pointage.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }

        private IContainer components = null;
        private TabControl tabControl;
        private TabPage tpDataClass;
        private Panel panel5;
        private DataGridView dgvLogs;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewCheckBoxColumn Column6;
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
        private MaskedTextBox mtbAttendanceDate;
        private Label label4;
        private MaskedTextBox mtbExpectedEntryTime;
        private Label label5;
        private MaskedTextBox mtbExpectedExitTime;
        private CheckBox checkHoliday;
        private CheckBox checkWeekend;
        private Label label1;
        private TextBox tbDescription;
        private Label label6;
        private TextBox tbNotes;
        private TabControl tabControl2;
        private TabPage tpRecords;
        private DataGridView dgvRecords;
        private DataGridViewTextBoxColumn Detail1;
        private DataGridViewTextBoxColumn Detail2;
        private DataGridViewTextBoxColumn Detail3;
        private DataGridViewTextBoxColumn Detail4;
        private DataGridViewTextBoxColumn Detail5;
        private DataGridViewCheckBoxColumn Detail6;
        private DataGridViewTextBoxColumn Detail7;
        private Panel panel2;
        private Button btnNewRecord;
        private Button btnUpdateRecord;
        private Button btnDetailRecord;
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
        /// The links the code relies on are the DataPropertyName values, which must match property
        /// names on the log entity and the record DTO, and the Click and Load handler wiring. Both
        /// grids share one cell style instance, both "Nouveau" buttons go to btnNew_Click, and both
        /// grids are read-only outside code, with single full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.tabControl = new TabControl();
            this.tpDataClass = new TabPage();
            this.panel5 = new Panel();
            this.dgvLogs = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewCheckBoxColumn();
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
            this.mtbAttendanceDate = new MaskedTextBox();
            this.label4 = new Label();
            this.mtbExpectedEntryTime = new MaskedTextBox();
            this.label5 = new Label();
            this.mtbExpectedExitTime = new MaskedTextBox();
            this.checkHoliday = new CheckBox();
            this.checkWeekend = new CheckBox();
            this.label1 = new Label();
            this.tbDescription = new TextBox();
            this.label6 = new Label();
            this.tbNotes = new TextBox();
            this.tabControl2 = new TabControl();
            this.tpRecords = new TabPage();
            this.dgvRecords = new DataGridView();
            this.Detail1 = new DataGridViewTextBoxColumn();
            this.Detail2 = new DataGridViewTextBoxColumn();
            this.Detail3 = new DataGridViewTextBoxColumn();
            this.Detail4 = new DataGridViewTextBoxColumn();
            this.Detail5 = new DataGridViewTextBoxColumn();
            this.Detail6 = new DataGridViewCheckBoxColumn();
            this.Detail7 = new DataGridViewTextBoxColumn();
            this.panel2 = new Panel();
            this.btnNewRecord = new Button();
            this.btnUpdateRecord = new Button();
            this.btnDetailRecord = new Button();
            this.panel3 = new Panel();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            this.btnNew2 = new Button();
            this.tabControl.SuspendLayout();
            this.tpDataClass.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.panel1.SuspendLayout();
            this.tpForm.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tpRecords.SuspendLayout();
            ((ISupportInitialize)(this.dgvRecords)).BeginInit();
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
            this.panel5.Controls.Add(this.dgvLogs);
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
            // dgvLogs
            // 
            this.dgvLogs.AllowUserToAddRows = false;
            this.dgvLogs.BackgroundColor = SystemColors.Control;
            this.dgvLogs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogs.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvLogs.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLogs.Dock = DockStyle.Fill;
            this.dgvLogs.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvLogs.MultiSelect = false;
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.RowHeadersVisible = false;
            this.dgvLogs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.Size = new Size(719, 417);
            this.dgvLogs.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.MinimumWidth = 70;
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "attendanceDate";
            this.Column2.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column2.MinimumWidth = 75;
            this.Column2.HeaderText = "Date";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "title";
            this.Column3.HeaderText = "Titre";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "ExpectedEntryTimeStr";
            this.Column4.HeaderText = "Entrée prévue";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "ExpectedExitTimeStr";
            this.Column5.HeaderText = "Sortie prévue";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.DataPropertyName = "closed";
            this.Column6.HeaderText = "Clôturé";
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
            this.panel4.Controls.Add(this.tbNotes);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.tbDescription);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.checkWeekend);
            this.panel4.Controls.Add(this.checkHoliday);
            this.panel4.Controls.Add(this.mtbExpectedExitTime);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.mtbExpectedEntryTime);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.mtbAttendanceDate);
            this.panel4.Controls.Add(this.label3);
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
            this.tbCode.Size = new Size(130, 22);
            this.tbCode.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(145, 1);
            this.label3.Name = "label3";
            this.label3.Size = new Size(31, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date";
            // 
            // mtbAttendanceDate
            // 
            this.mtbAttendanceDate.Location = new Point(148, 17);
            this.mtbAttendanceDate.Mask = "00/00/0000";
            this.mtbAttendanceDate.Name = "mtbAttendanceDate";
            this.mtbAttendanceDate.Size = new Size(130, 22);
            this.mtbAttendanceDate.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Titre";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new Point(3, 58);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new Size(275, 22);
            this.tbTitle.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0, 83);
            this.label4.Name = "label4";
            this.label4.Size = new Size(79, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Entrée prévue";
            // 
            // mtbExpectedEntryTime
            // 
            this.mtbExpectedEntryTime.Location = new Point(3, 99);
            this.mtbExpectedEntryTime.Mask = "00:00";
            this.mtbExpectedEntryTime.Name = "mtbExpectedEntryTime";
            this.mtbExpectedEntryTime.Size = new Size(85, 22);
            this.mtbExpectedEntryTime.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(97, 83);
            this.label5.Name = "label5";
            this.label5.Size = new Size(76, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Sortie prévue";
            // 
            // mtbExpectedExitTime
            // 
            this.mtbExpectedExitTime.Location = new Point(100, 99);
            this.mtbExpectedExitTime.Mask = "00:00";
            this.mtbExpectedExitTime.Name = "mtbExpectedExitTime";
            this.mtbExpectedExitTime.Size = new Size(85, 22);
            this.mtbExpectedExitTime.TabIndex = 9;
            // 
            // checkHoliday
            // 
            this.checkHoliday.AutoSize = true;
            this.checkHoliday.Location = new Point(196, 90);
            this.checkHoliday.Name = "checkHoliday";
            this.checkHoliday.Size = new Size(74, 17);
            this.checkHoliday.TabIndex = 10;
            this.checkHoliday.Text = "Jour férié";
            this.checkHoliday.UseVisualStyleBackColor = true;
            // 
            // checkWeekend
            // 
            this.checkWeekend.AutoSize = true;
            this.checkWeekend.Location = new Point(196, 107);
            this.checkWeekend.Name = "checkWeekend";
            this.checkWeekend.Size = new Size(74, 17);
            this.checkWeekend.TabIndex = 11;
            this.checkWeekend.Text = "Week-end";
            this.checkWeekend.UseVisualStyleBackColor = true;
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
            this.tabControl2.Controls.Add(this.tpRecords);
            this.tabControl2.Location = new Point(3, 127);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(713, 284);
            this.tabControl2.TabIndex = 52;
            // 
            // tpRecords
            // 
            this.tpRecords.Controls.Add(this.dgvRecords);
            this.tpRecords.Controls.Add(this.panel2);
            this.tpRecords.Location = new Point(4, 22);
            this.tpRecords.Name = "tpRecords";
            this.tpRecords.Padding = new Padding(3);
            this.tpRecords.Size = new Size(705, 258);
            this.tpRecords.TabIndex = 0;
            this.tpRecords.Text = "Pointages";
            this.tpRecords.UseVisualStyleBackColor = true;
            // 
            // dgvRecords
            // 
            this.dgvRecords.AllowUserToAddRows = false;
            this.dgvRecords.BackgroundColor = SystemColors.Control;
            this.dgvRecords.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecords.Columns.AddRange(new DataGridViewColumn[] {
            this.Detail1,
            this.Detail2,
            this.Detail3,
            this.Detail4,
            this.Detail5,
            this.Detail6,
            this.Detail7});
            this.dgvRecords.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecords.Dock = DockStyle.Fill;
            this.dgvRecords.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvRecords.Location = new Point(3, 3);
            this.dgvRecords.MultiSelect = false;
            this.dgvRecords.Name = "dgvRecords";
            this.dgvRecords.RowHeadersVisible = false;
            this.dgvRecords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecords.Size = new Size(699, 226);
            this.dgvRecords.TabIndex = 0;
            // 
            // Detail1
            // 
            this.Detail1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Detail1.DataPropertyName = "EmployeeStr";
            this.Detail1.HeaderText = "Employé.e";
            this.Detail1.Name = "Detail1";
            // 
            // Detail2
            // 
            this.Detail2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail2.DataPropertyName = "ExpectedEntryTime";
            this.Detail2.DefaultCellStyle.Format = "hh\\:mm";
            this.Detail2.HeaderText = "Entrée prévue";
            this.Detail2.Name = "Detail2";
            // 
            // Detail3
            // 
            this.Detail3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail3.DataPropertyName = "ExpectedExitTime";
            this.Detail3.DefaultCellStyle.Format = "hh\\:mm";
            this.Detail3.HeaderText = "Sortie prévue";
            this.Detail3.Name = "Detail3";
            // 
            // Detail4
            // 
            this.Detail4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail4.DataPropertyName = "EntryTime";
            this.Detail4.DefaultCellStyle.Format = "hh\\:mm";
            this.Detail4.HeaderText = "Entrée";
            this.Detail4.Name = "Detail4";
            // 
            // Detail5
            // 
            this.Detail5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail5.DataPropertyName = "ExitTime";
            this.Detail5.DefaultCellStyle.Format = "hh\\:mm";
            this.Detail5.HeaderText = "Sortie";
            this.Detail5.Name = "Detail5";
            // 
            // Detail6
            // 
            this.Detail6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail6.DataPropertyName = "IsPresent";
            this.Detail6.HeaderText = "Présent";
            this.Detail6.Name = "Detail6";
            // 
            // Detail7
            // 
            this.Detail7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Detail7.DataPropertyName = "Justification";
            this.Detail7.HeaderText = "Justification";
            this.Detail7.Name = "Detail7";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDetailRecord);
            this.panel2.Controls.Add(this.btnUpdateRecord);
            this.panel2.Controls.Add(this.btnNewRecord);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(3, 229);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(699, 26);
            this.panel2.TabIndex = 1;
            // 
            // btnNewRecord
            // 
            this.btnNewRecord.Dock = DockStyle.Left;
            this.btnNewRecord.Location = new Point(0, 0);
            this.btnNewRecord.Name = "btnNewRecord";
            this.btnNewRecord.Size = new Size(120, 26);
            this.btnNewRecord.TabIndex = 0;
            this.btnNewRecord.Text = "Nouveau pointage";
            this.btnNewRecord.UseVisualStyleBackColor = true;
            this.btnNewRecord.Click += new EventHandler(this.btnNewRecord_Click);
            // 
            // btnUpdateRecord
            // 
            this.btnUpdateRecord.Dock = DockStyle.Right;
            this.btnUpdateRecord.Location = new Point(549, 0);
            this.btnUpdateRecord.Name = "btnUpdateRecord";
            this.btnUpdateRecord.Size = new Size(75, 26);
            this.btnUpdateRecord.TabIndex = 1;
            this.btnUpdateRecord.Text = "Modifier";
            this.btnUpdateRecord.UseVisualStyleBackColor = true;
            this.btnUpdateRecord.Click += new EventHandler(this.btnUpdateRecord_Click);
            // 
            // btnDetailRecord
            // 
            this.btnDetailRecord.Dock = DockStyle.Right;
            this.btnDetailRecord.Location = new Point(624, 0);
            this.btnDetailRecord.Name = "btnDetailRecord";
            this.btnDetailRecord.Size = new Size(75, 26);
            this.btnDetailRecord.TabIndex = 2;
            this.btnDetailRecord.Text = "Détail";
            this.btnDetailRecord.UseVisualStyleBackColor = true;
            this.btnDetailRecord.Click += new EventHandler(this.btnDetailRecord_Click);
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
            // fEmployeeAttendanceLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(754, 457);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fEmployeeAttendanceLog";
            this.ShowIcon = false;
            this.Text = "Journaux de présences :: RH";
            this.Load += new EventHandler(this.fEmployeeAttendanceLog_Load);
            this.tabControl.ResumeLayout(false);
            this.tpDataClass.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvLogs)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpForm.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tpRecords.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvRecords)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
