using Shared.Business.Service;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists the work schedules; below, the seven days of the selected one.
    /// </summary>
    public class fEmployeeWorkSchedule : Form
    {
        public fEmployeeWorkSchedule()
        {
            InitializeComponent();
            dgvSchedules.AutoGenerateColumns = false;
            dgvDays.AutoGenerateColumns = false;
        }

        private void fEmployeeWorkSchedule_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(LoadData));
        }

        private void LoadData()
        {
            dgvSchedules.DataSource = DbManager.GetWorkSchedules();
        }

        /// <summary>
        /// The detail grid follows the selected row of the list.
        /// </summary>
        private void dgvSchedules_SelectionChanged(object sender, EventArgs e)
        {
            LoadDetails();
        }

        private void LoadDetails()
        {
            if (dgvSchedules.SelectedRows.Count > 0 && dgvSchedules.SelectedRows[0].DataBoundItem is WorkSchedule item)
            {
                dgvDays.DataSource = BLL.GetWorkScheduleDetailDTOs(item.id);
            }
            else
            {
                dgvDays.DataSource = null;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvSchedules;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridView dgvDays;
        private DataGridViewTextBoxColumn Detail1;
        private DataGridViewTextBoxColumn Detail2;
        private DataGridViewTextBoxColumn Detail3;
        private DataGridViewTextBoxColumn Detail4;
        private DataGridViewTextBoxColumn Detail5;
        private DataGridViewTextBoxColumn Detail6;
        private DataGridViewTextBoxColumn Detail7;
        private Panel panel1;
        private Button btnRefresh;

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
            this.dgvSchedules = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.dgvDays = new DataGridView();
            this.Detail1 = new DataGridViewTextBoxColumn();
            this.Detail2 = new DataGridViewTextBoxColumn();
            this.Detail3 = new DataGridViewTextBoxColumn();
            this.Detail4 = new DataGridViewTextBoxColumn();
            this.Detail5 = new DataGridViewTextBoxColumn();
            this.Detail6 = new DataGridViewTextBoxColumn();
            this.Detail7 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnRefresh = new Button();
            ((ISupportInitialize)(this.dgvSchedules)).BeginInit();
            ((ISupportInitialize)(this.dgvDays)).BeginInit();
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
            this.lHead.Text = "Horaires de travail";
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.dgvSchedules.Dock = DockStyle.Top;
            this.dgvSchedules.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvSchedules.MultiSelect = false;
            this.dgvSchedules.Name = "dgvSchedules";
            this.dgvSchedules.RowHeadersVisible = false;
            this.dgvSchedules.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedules.Size = new Size(760, 200);
            this.dgvSchedules.SelectionChanged += new EventHandler(this.dgvSchedules_SelectionChanged);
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
            // dgvDays
            // 
            this.dgvDays.AllowUserToAddRows = false;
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
            this.dgvDays.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvDays.MultiSelect = false;
            this.dgvDays.Name = "dgvDays";
            this.dgvDays.RowHeadersVisible = false;
            this.dgvDays.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDays.Size = new Size(760, 200);
            // 
            // Detail1
            // 
            this.Detail1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail1.DataPropertyName = "DayStr";
            this.Detail1.HeaderText = "Jour";
            this.Detail1.Name = "Detail1";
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
            // panel1
            // 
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
            // fEmployeeWorkSchedule
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.dgvDays);
            this.Controls.Add(this.dgvSchedules);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fEmployeeWorkSchedule";
            this.ShowIcon = false;
            this.Text = "Horaires de travail :: RH";
            this.Load += new EventHandler(this.fEmployeeWorkSchedule_Load);
            ((ISupportInitialize)(this.dgvSchedules)).EndInit();
            ((ISupportInitialize)(this.dgvDays)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
