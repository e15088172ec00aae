/*
 * Lists every attendance log and hands the chosen one back to the form that opened it. On load it
 * binds DbManager.GetEmployeeAttendanceLogs to the grid and makes the log whose id matches the
 * caller's current log the current row. "Poster" reads the selected log again by id. Only
 * AppUI.EmployeeAttendanceRecord is handled: the caller is cast to wfEmployeeAttendanceRecord,
 * receives the log through LoadEmployeeAttendancelog, and the picker closes.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.HumanResource.View.Wizard.Choose
{
    /// <summary>
    /// Lists the attendance logs; "Poster" hands the chosen one back to the calling form, chosen by
    /// the AppUI value the caller passed.
    /// </summary>
    public class wfChooseEmployeeAttendanceLog : Form
    {
        /// <summary>
        /// Must name the caller's kind; any value other than EmployeeAttendanceRecord only produces
        /// the "not supported" message.
        /// </summary>
        private AppUI _appUI;
        private Form _callerForm;
        /// <summary>
        /// Log to preselect; may be null, then no row is preselected.
        /// </summary>
        private EmployeeAttendanceLog _employeeAttendanceLog;

        public wfChooseEmployeeAttendanceLog(AppUI appUI, Form callerForm, EmployeeAttendanceLog employeeAttendanceLog)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = callerForm;
            _employeeAttendanceLog = employeeAttendanceLog;
            // Keeps the grid to the four designer columns: code, attendanceDate, title and the
            // closed checkbox.
            dgvLogs.AutoGenerateColumns = false;
        }

        private void wfChooseEmployeeAttendanceLog_Load(object sender, EventArgs e)
        {
            // Queued with BeginInvoke, so the query and binding run after Load returns, still on
            // the UI thread.
            BeginInvoke(new MethodInvoker(() =>
            {
                dgvLogs.DataSource = DbManager.GetEmployeeAttendanceLogs();

                // The caller's current log, when there is one, is the selected row.
                foreach (DataGridViewRow row in dgvLogs.Rows)
                {
                    // Compared by id because the bound objects are fresh reads; without a break,
                    // the last row with that id wins.
                    if (_employeeAttendanceLog != null && row.DataBoundItem is EmployeeAttendanceLog log && log.id == _employeeAttendanceLog.id)
                    {
                        dgvLogs.CurrentCell = row.Cells[0];
                    }
                }
            }));
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            // Fails when nothing is selected or the grid is empty, which leads to the prompt in
            // the else branch.
            if (dgvLogs.SelectedRows.Count > 0 && dgvLogs.SelectedRows[0].DataBoundItem is EmployeeAttendanceLog employeeAttendanceLog)
            {
                // Re-read so the caller gets the stored state; a deleted log is not posted.
                employeeAttendanceLog = DbManager.GetEmployeeAttendanceLog(employeeAttendanceLog.id);
                // A log that can no longer be read returns silently, leaving the picker open.
                if (employeeAttendanceLog == null)
                {
                    return;
                }

                switch (_appUI)
                {
                    // _callerForm must really be a wfEmployeeAttendanceRecord here, otherwise the
                    // cast throws InvalidCastException.
                    case AppUI.EmployeeAttendanceRecord:
                        ((wfEmployeeAttendanceRecord)_callerForm).LoadEmployeeAttendancelog(employeeAttendanceLog);
                        Close();
                        break;

                    default:
                        // The window stays open, since Close is called only in the handled case.
                        Helper.MsgBox("Formulaire non pris en charge.");
                        break;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un journal de présences.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private IContainer components = null;
        private DataGridView dgvLogs;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewCheckBoxColumn Column4;
        private Panel panel3;
        private Button btnPost;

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
            this.dgvLogs = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewCheckBoxColumn();
            this.panel3 = new Panel();
            this.btnPost = new Button();
            ((ISupportInitialize)(this.dgvLogs)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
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
            this.Column4});
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            this.dgvLogs.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLogs.Dock = DockStyle.Fill;
            this.dgvLogs.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvLogs.MultiSelect = false;
            this.dgvLogs.Name = "dgvLogs";
            this.dgvLogs.RowHeadersVisible = false;
            this.dgvLogs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLogs.TabIndex = 0;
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
            this.Column4.DataPropertyName = "closed";
            this.Column4.HeaderText = "Clôturé";
            this.Column4.Name = "Column4";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnPost);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(520, 28);
            this.panel3.TabIndex = 1;
            // 
            // btnPost
            // 
            this.btnPost.Dock = DockStyle.Right;
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new Size(75, 28);
            this.btnPost.TabIndex = 0;
            this.btnPost.Text = "Poster";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new EventHandler(this.btnPost_Click);
            // 
            // wfChooseEmployeeAttendanceLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 360);
            this.Controls.Add(this.dgvLogs);
            this.Controls.Add(this.panel3);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "wfChooseEmployeeAttendanceLog";
            this.ShowIcon = false;
            this.Text = "Choisir un journal de présences :: RH";
            this.Load += new EventHandler(this.wfChooseEmployeeAttendanceLog_Load);
            ((ISupportInitialize)(this.dgvLogs)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
