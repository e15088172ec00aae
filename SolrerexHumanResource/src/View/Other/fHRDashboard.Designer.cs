namespace Solrerex.HumanResource.View.Other
{
    partial class fHRDashboard
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.stbPublicHolidays = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbLeave = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbWorkSchedule = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stpEmployeeAttendanceLog = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.stbReportStat = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.stbPayroll = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.stbDepartment = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbJobPosition = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stpEmployeeType = new Siticone.UI.WinForms.SiticoneTileButton();
            this.stbEmployee = new Siticone.UI.WinForms.SiticoneTileButton();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.stbPublicHolidays, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.stbLeave, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.stbWorkSchedule, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.stpEmployeeAttendanceLog, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(310, 50);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel4.TabIndex = 15;
            // 
            // stbPublicHolidays
            // 
            this.stbPublicHolidays.CheckedState.Parent = this.stbPublicHolidays;
            this.stbPublicHolidays.CustomImages.Parent = this.stbPublicHolidays;
            this.stbPublicHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbPublicHolidays.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            this.stbPublicHolidays.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbPublicHolidays.ForeColor = System.Drawing.Color.White;
            this.stbPublicHolidays.HoveredState.Parent = this.stbPublicHolidays;
            this.stbPublicHolidays.Image = global::Solrerex.HumanResource.Properties.Resources.holiday;
            this.stbPublicHolidays.ImageSize = new System.Drawing.Size(40, 40);
            this.stbPublicHolidays.Location = new System.Drawing.Point(114, 101);
            this.stbPublicHolidays.Name = "stbPublicHolidays";
            this.stbPublicHolidays.ShadowDecoration.Parent = this.stbPublicHolidays;
            this.stbPublicHolidays.Size = new System.Drawing.Size(105, 92);
            this.stbPublicHolidays.TabIndex = 6;
            this.stbPublicHolidays.Text = "Jours fériés";
            this.stbPublicHolidays.Click += new System.EventHandler(this.stbPublicHolidays_Click);
            // 
            // stbLeave
            // 
            this.stbLeave.CheckedState.Parent = this.stbLeave;
            this.stbLeave.CustomImages.Parent = this.stbLeave;
            this.stbLeave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbLeave.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            this.stbLeave.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbLeave.ForeColor = System.Drawing.Color.White;
            this.stbLeave.HoveredState.Parent = this.stbLeave;
            this.stbLeave.Image = global::Solrerex.HumanResource.Properties.Resources.leave;
            this.stbLeave.ImageSize = new System.Drawing.Size(40, 40);
            this.stbLeave.Location = new System.Drawing.Point(3, 101);
            this.stbLeave.Name = "stbLeave";
            this.stbLeave.ShadowDecoration.Parent = this.stbLeave;
            this.stbLeave.Size = new System.Drawing.Size(105, 92);
            this.stbLeave.TabIndex = 5;
            this.stbLeave.Text = "Congé";
            this.stbLeave.Click += new System.EventHandler(this.stbLeave_Click);
            // 
            // stbWorkSchedule
            // 
            this.stbWorkSchedule.CheckedState.Parent = this.stbWorkSchedule;
            this.stbWorkSchedule.CustomImages.Parent = this.stbWorkSchedule;
            this.stbWorkSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbWorkSchedule.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            this.stbWorkSchedule.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbWorkSchedule.ForeColor = System.Drawing.Color.White;
            this.stbWorkSchedule.HoveredState.Parent = this.stbWorkSchedule;
            this.stbWorkSchedule.Image = global::Solrerex.HumanResource.Properties.Resources.schedule;
            this.stbWorkSchedule.ImageSize = new System.Drawing.Size(40, 40);
            this.stbWorkSchedule.Location = new System.Drawing.Point(114, 3);
            this.stbWorkSchedule.Name = "stbWorkSchedule";
            this.stbWorkSchedule.ShadowDecoration.Parent = this.stbWorkSchedule;
            this.stbWorkSchedule.Size = new System.Drawing.Size(105, 92);
            this.stbWorkSchedule.TabIndex = 4;
            this.stbWorkSchedule.Text = "Horaire de travail";
            this.stbWorkSchedule.Click += new System.EventHandler(this.stbWorkSchedule_Click);
            // 
            // stpEmployeeAttendanceLog
            // 
            this.stpEmployeeAttendanceLog.CheckedState.Parent = this.stpEmployeeAttendanceLog;
            this.stpEmployeeAttendanceLog.CustomImages.Parent = this.stpEmployeeAttendanceLog;
            this.stpEmployeeAttendanceLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stpEmployeeAttendanceLog.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
            this.stpEmployeeAttendanceLog.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stpEmployeeAttendanceLog.ForeColor = System.Drawing.Color.White;
            this.stpEmployeeAttendanceLog.HoveredState.Parent = this.stpEmployeeAttendanceLog;
            this.stpEmployeeAttendanceLog.Image = global::Solrerex.HumanResource.Properties.Resources.attendance;
            this.stpEmployeeAttendanceLog.ImageSize = new System.Drawing.Size(40, 40);
            this.stpEmployeeAttendanceLog.Location = new System.Drawing.Point(3, 3);
            this.stpEmployeeAttendanceLog.Name = "stpEmployeeAttendanceLog";
            this.stpEmployeeAttendanceLog.ShadowDecoration.Parent = this.stpEmployeeAttendanceLog;
            this.stpEmployeeAttendanceLog.Size = new System.Drawing.Size(105, 92);
            this.stpEmployeeAttendanceLog.TabIndex = 3;
            this.stpEmployeeAttendanceLog.Text = "Présence";
            this.stpEmployeeAttendanceLog.Click += new System.EventHandler(this.stpEmployeeAttendanceLog_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.stbReportStat, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(310, 252);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel3.TabIndex = 14;
            // 
            // stbReportStat
            // 
            this.stbReportStat.CheckedState.Parent = this.stbReportStat;
            this.stbReportStat.CustomImages.Parent = this.stbReportStat;
            this.stbReportStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbReportStat.FillColor = System.Drawing.Color.FromArgb(255, 184, 5);
            this.stbReportStat.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbReportStat.ForeColor = System.Drawing.Color.White;
            this.stbReportStat.HoveredState.Parent = this.stbReportStat;
            this.stbReportStat.Image = global::Solrerex.HumanResource.Properties.Resources.icons8_résultats_de_test_96;
            this.stbReportStat.ImageSize = new System.Drawing.Size(40, 40);
            this.stbReportStat.Location = new System.Drawing.Point(3, 3);
            this.stbReportStat.Name = "stbReportStat";
            this.stbReportStat.ShadowDecoration.Parent = this.stbReportStat;
            this.stbReportStat.Size = new System.Drawing.Size(105, 92);
            this.stbReportStat.TabIndex = 3;
            this.stbReportStat.Text = "Rapport/stat.";
            this.stbReportStat.Click += new System.EventHandler(this.stbReportStat_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.stbPayroll, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(538, 50);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // stbPayroll
            // 
            this.stbPayroll.CheckedState.Parent = this.stbPayroll;
            this.stbPayroll.CustomImages.Parent = this.stbPayroll;
            this.stbPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbPayroll.FillColor = System.Drawing.Color.FromArgb(234, 67, 53);
            this.stbPayroll.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbPayroll.ForeColor = System.Drawing.Color.White;
            this.stbPayroll.HoveredState.Parent = this.stbPayroll;
            this.stbPayroll.Image = global::Solrerex.HumanResource.Properties.Resources.salary;
            this.stbPayroll.ImageSize = new System.Drawing.Size(40, 40);
            this.stbPayroll.Location = new System.Drawing.Point(3, 3);
            this.stbPayroll.Name = "stbPayroll";
            this.stbPayroll.ShadowDecoration.Parent = this.stbPayroll;
            this.stbPayroll.Size = new System.Drawing.Size(105, 92);
            this.stbPayroll.TabIndex = 3;
            this.stbPayroll.Text = "Payroll";
            this.stbPayroll.Click += new System.EventHandler(this.stbPayroll_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.stbDepartment, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.stbJobPosition, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.stpEmployeeType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.stbEmployee, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(82, 50);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(222, 196);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // stbDepartment
            // 
            this.stbDepartment.CheckedState.Parent = this.stbDepartment;
            this.stbDepartment.CustomImages.Parent = this.stbDepartment;
            this.stbDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbDepartment.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
            this.stbDepartment.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbDepartment.ForeColor = System.Drawing.Color.White;
            this.stbDepartment.HoveredState.Parent = this.stbDepartment;
            this.stbDepartment.Image = global::Solrerex.HumanResource.Properties.Resources.department;
            this.stbDepartment.ImageSize = new System.Drawing.Size(40, 40);
            this.stbDepartment.Location = new System.Drawing.Point(114, 101);
            this.stbDepartment.Name = "stbDepartment";
            this.stbDepartment.ShadowDecoration.Parent = this.stbDepartment;
            this.stbDepartment.Size = new System.Drawing.Size(105, 92);
            this.stbDepartment.TabIndex = 6;
            this.stbDepartment.Text = "Département";
            this.stbDepartment.Click += new System.EventHandler(this.stbDepartment_Click);
            // 
            // stbJobPosition
            // 
            this.stbJobPosition.CheckedState.Parent = this.stbJobPosition;
            this.stbJobPosition.CustomImages.Parent = this.stbJobPosition;
            this.stbJobPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbJobPosition.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
            this.stbJobPosition.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbJobPosition.ForeColor = System.Drawing.Color.White;
            this.stbJobPosition.HoveredState.Parent = this.stbJobPosition;
            this.stbJobPosition.Image = global::Solrerex.HumanResource.Properties.Resources.job_offer;
            this.stbJobPosition.ImageSize = new System.Drawing.Size(40, 40);
            this.stbJobPosition.Location = new System.Drawing.Point(3, 101);
            this.stbJobPosition.Name = "stbJobPosition";
            this.stbJobPosition.ShadowDecoration.Parent = this.stbJobPosition;
            this.stbJobPosition.Size = new System.Drawing.Size(105, 92);
            this.stbJobPosition.TabIndex = 5;
            this.stbJobPosition.Text = "Poste de travail";
            this.stbJobPosition.Click += new System.EventHandler(this.stbJobPosition_Click);
            // 
            // stpEmployeeType
            // 
            this.stpEmployeeType.CheckedState.Parent = this.stpEmployeeType;
            this.stpEmployeeType.CustomImages.Parent = this.stpEmployeeType;
            this.stpEmployeeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stpEmployeeType.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
            this.stpEmployeeType.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stpEmployeeType.ForeColor = System.Drawing.Color.White;
            this.stpEmployeeType.HoveredState.Parent = this.stpEmployeeType;
            this.stpEmployeeType.Image = global::Solrerex.HumanResource.Properties.Resources.category;
            this.stpEmployeeType.ImageSize = new System.Drawing.Size(40, 40);
            this.stpEmployeeType.Location = new System.Drawing.Point(114, 3);
            this.stpEmployeeType.Name = "stpEmployeeType";
            this.stpEmployeeType.ShadowDecoration.Parent = this.stpEmployeeType;
            this.stpEmployeeType.Size = new System.Drawing.Size(105, 92);
            this.stpEmployeeType.TabIndex = 4;
            this.stpEmployeeType.Text = "Type employé";
            this.stpEmployeeType.Click += new System.EventHandler(this.stbEmployeeType_Click);
            // 
            // stbEmployee
            // 
            this.stbEmployee.CheckedState.Parent = this.stbEmployee;
            this.stbEmployee.CustomImages.Parent = this.stbEmployee;
            this.stbEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stbEmployee.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
            this.stbEmployee.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.stbEmployee.ForeColor = System.Drawing.Color.White;
            this.stbEmployee.HoveredState.Parent = this.stbEmployee;
            this.stbEmployee.Image = global::Solrerex.HumanResource.Properties.Resources.employee;
            this.stbEmployee.ImageSize = new System.Drawing.Size(40, 40);
            this.stbEmployee.Location = new System.Drawing.Point(3, 3);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.ShadowDecoration.Parent = this.stbEmployee;
            this.stbEmployee.Size = new System.Drawing.Size(105, 92);
            this.stbEmployee.TabIndex = 3;
            this.stbEmployee.Text = "Employé";
            this.stbEmployee.Click += new System.EventHandler(this.stbEmployee_Click);
            // 
            // fHRDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 498);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "fHRDashboard";
            this.ShowIcon = false;
            this.Text = "Ressources humaines";
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Siticone.UI.WinForms.SiticoneTileButton stbPublicHolidays;
        private Siticone.UI.WinForms.SiticoneTileButton stbLeave;
        private Siticone.UI.WinForms.SiticoneTileButton stbWorkSchedule;
        private Siticone.UI.WinForms.SiticoneTileButton stpEmployeeAttendanceLog;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Siticone.UI.WinForms.SiticoneTileButton stbReportStat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Siticone.UI.WinForms.SiticoneTileButton stbPayroll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Siticone.UI.WinForms.SiticoneTileButton stbDepartment;
        private Siticone.UI.WinForms.SiticoneTileButton stbJobPosition;
        private Siticone.UI.WinForms.SiticoneTileButton stpEmployeeType;
        private Siticone.UI.WinForms.SiticoneTileButton stbEmployee;
    }
}
