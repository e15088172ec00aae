using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.HumanResource.View.Wizard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists the attendance logs; below, one row per employee for the selected log (the record
    /// when there is one, else the expected times from the work schedule and approved leaves).
    /// "Nouveau pointage" opens wfEmployeeAttendanceRecord on the log, "Modifier" and "Détail" on
    /// the selected record; the rows reload after a save.
    /// </summary>
    public class fEmployeeAttendanceLog : Form
    {
        /// <summary>
        /// The log to select once the list is loaded, when the screen is opened on one.
        /// </summary>
        private EmployeeAttendanceLog _employeeAttendanceLog;

        public fEmployeeAttendanceLog()
        {
            InitializeComponent();
            dgvLogs.AutoGenerateColumns = false;
            dgvRecords.AutoGenerateColumns = false;
        }

        public fEmployeeAttendanceLog(EmployeeAttendanceLog employeeAttendanceLog) : this()
        {
            _employeeAttendanceLog = employeeAttendanceLog;
        }

        private void fEmployeeAttendanceLog_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadData();

                // Opened on a log: that log is the selected row.
                foreach (DataGridViewRow row in dgvLogs.Rows)
                {
                    if (_employeeAttendanceLog != null && row.DataBoundItem is EmployeeAttendanceLog log && log.id == _employeeAttendanceLog.id)
                    {
                        dgvLogs.CurrentCell = row.Cells[0];
                    }
                }
            }));
        }

        private void LoadData()
        {
            dgvLogs.DataSource = DbManager.GetEmployeeAttendanceLogs();
        }

        /// <summary>
        /// The detail grid follows the selected row of the list.
        /// </summary>
        private void dgvLogs_SelectionChanged(object sender, EventArgs e)
        {
            LoadDetails();
        }

        private void LoadDetails()
        {
            if (dgvLogs.SelectedRows.Count > 0 && dgvLogs.SelectedRows[0].DataBoundItem is EmployeeAttendanceLog item)
            {
                dgvRecords.DataSource = BLL.GetEmployeeAttendanceRecordDTOs(item.id, null, null);
            }
            else
            {
                dgvRecords.DataSource = null;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// The record form gets the selected log; with no log selected, the log is chosen in it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (dgvLogs.SelectedRows.Count > 0 && dgvLogs.SelectedRows[0].DataBoundItem is EmployeeAttendanceLog employeeAttendanceLog)
            {
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDetails, () => new wfEmployeeAttendanceRecord(employeeAttendanceLog));
            }
            else
            {
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDetails, () => new wfEmployeeAttendanceRecord());
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var record = SelectedRecord();
            if (record != null)
            {
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDetails, () => new wfEmployeeAttendanceRecord(record));
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            var record = SelectedRecord();
            if (record != null)
            {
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
                return DbManager.GetEmployeeAttendanceRecord(dto.EmployeeAttendanceRecord.attendanceId, dto.EmployeeAttendanceRecord.employeeId);
            }
            Helper.MsgBox("Veuillez choisir un pointage.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }

        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvLogs;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewCheckBoxColumn Column6;
        private DataGridView dgvRecords;
        private DataGridViewTextBoxColumn Detail1;
        private DataGridViewTextBoxColumn Detail2;
        private DataGridViewTextBoxColumn Detail3;
        private DataGridViewTextBoxColumn Detail4;
        private DataGridViewTextBoxColumn Detail5;
        private DataGridViewCheckBoxColumn Detail6;
        private DataGridViewTextBoxColumn Detail7;
        private Panel panel1;
        private Button btnRefresh;
        private Button btnNew;
        private Button btnUpdate;
        private Button btnDetail;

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
            this.dgvLogs = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewCheckBoxColumn();
            this.dgvRecords = new DataGridView();
            this.Detail1 = new DataGridViewTextBoxColumn();
            this.Detail2 = new DataGridViewTextBoxColumn();
            this.Detail3 = new DataGridViewTextBoxColumn();
            this.Detail4 = new DataGridViewTextBoxColumn();
            this.Detail5 = new DataGridViewTextBoxColumn();
            this.Detail6 = new DataGridViewCheckBoxColumn();
            this.Detail7 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnRefresh = new Button();
            this.btnNew = new Button();
            this.btnUpdate = new Button();
            this.btnDetail = new Button();
            ((ISupportInitialize)(this.dgvLogs)).BeginInit();
            ((ISupportInitialize)(this.dgvRecords)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Dock = DockStyle.Top;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Name = "lHead";
            this.lHead.Padding = new Padding(8);
            this.lHead.Text = "Journaux de présences";
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.dgvLogs.Dock = DockStyle.Top;
            this.dgvLogs.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvLogs.MultiSelect = false;
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.RowHeadersVisible = false;
            this.dgvLogs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.Size = new Size(760, 200);
            this.dgvLogs.SelectionChanged += new EventHandler(this.dgvLogs_SelectionChanged);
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
            this.Column2.DataPropertyName = "attendanceDate";
            this.Column2.DefaultCellStyle.Format = "dd/MM/yyyy";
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
            this.dgvRecords.MultiSelect = false;
            this.dgvRecords.Name = "dgvRecords";
            this.dgvRecords.RowHeadersVisible = false;
            this.dgvRecords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRecords.Size = new Size(760, 200);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDetail);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(760, 28);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = DockStyle.Left;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(90, 28);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnNew
            // 
            this.btnNew.Dock = DockStyle.Left;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(120, 28);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "Nouveau pointage";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Dock = DockStyle.Right;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(90, 28);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Modifier";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Dock = DockStyle.Right;
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(90, 28);
            this.btnDetail.TabIndex = 3;
            this.btnDetail.Text = "Détail";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            // 
            // fEmployeeAttendanceLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.dgvRecords);
            this.Controls.Add(this.dgvLogs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fEmployeeAttendanceLog";
            this.ShowIcon = false;
            this.Text = "Journaux de présences :: RH";
            this.Load += new EventHandler(this.fEmployeeAttendanceLog_Load);
            ((ISupportInitialize)(this.dgvLogs)).EndInit();
            ((ISupportInitialize)(this.dgvRecords)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
