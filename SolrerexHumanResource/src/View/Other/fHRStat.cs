/*
 * Loads two head counts from DbManager into side-by-side grids, one by employee type and one by
 * department. Loading is deferred from the Load event to the message queue. The Refresh button
 * reruns it, rebuilding both lists.
 */
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.HumanResource.View.Other
{
    /// <summary>
    /// HR statistics: the number of employees per employee type and per department.
    /// </summary>
    public class fHRStat : Form
    {
        public fHRStat()
        {
            InitializeComponent();
            dgvByType.AutoGenerateColumns = false;
            dgvByDepartment.AutoGenerateColumns = false;
        }

        private void fHRStat_Load(object sender, EventArgs e)
        {
            // Queued with BeginInvoke so the queries run after this handler returns.
            BeginInvoke(new MethodInvoker(LoadStats));
        }

        private void LoadStats()
        {
            // Each pair becomes an object whose Item and Count properties match the columns'
            // DataPropertyName, and the key's ToString gives the displayed label. ToList is needed
            // because the grid binds to a list, not to a lazy sequence.
            dgvByType.DataSource = DbManager.GetNbEmployeesByType().Select(x => new { Item = x.Key.ToString(), Count = x.Value }).ToList();
            dgvByDepartment.DataSource = DbManager.GetNbEmployeesByDepartment().Select(x => new { Item = x.Key.ToString(), Count = x.Value }).ToList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadStats();
        }

        private IContainer components = null;
        private Label lHead;
        private TableLayoutPanel tableLayoutPanel;
        private GroupBox groupBox1;
        private DataGridView dgvByType;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private GroupBox groupBox2;
        private DataGridView dgvByDepartment;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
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
            this.tableLayoutPanel = new TableLayoutPanel();
            this.groupBox1 = new GroupBox();
            this.dgvByType = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.dgvByDepartment = new DataGridView();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnRefresh = new Button();
            this.tableLayoutPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvByType)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvByDepartment)).BeginInit();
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
            this.lHead.Text = "Statistiques RH";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvByType);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Effectif par type d'employé.e";
            // 
            // dgvByType
            // 
            this.dgvByType.AllowUserToAddRows = false;
            this.dgvByType.BackgroundColor = SystemColors.Control;
            this.dgvByType.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvByType.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            this.dgvByType.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvByType.Dock = DockStyle.Fill;
            this.dgvByType.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvByType.Name = "dgvByType";
            this.dgvByType.RowHeadersVisible = false;
            this.dgvByType.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "Item";
            this.Column1.HeaderText = "Type employé.e";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "Count";
            this.Column2.HeaderText = "Effectif";
            this.Column2.Name = "Column2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvByDepartment);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Effectif par département";
            // 
            // dgvByDepartment
            // 
            this.dgvByDepartment.AllowUserToAddRows = false;
            this.dgvByDepartment.BackgroundColor = SystemColors.Control;
            this.dgvByDepartment.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvByDepartment.Columns.AddRange(new DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.dgvByDepartment.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvByDepartment.Dock = DockStyle.Fill;
            this.dgvByDepartment.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvByDepartment.Name = "dgvByDepartment";
            this.dgvByDepartment.RowHeadersVisible = false;
            this.dgvByDepartment.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "Item";
            this.Column3.HeaderText = "Département";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "Count";
            this.Column4.HeaderText = "Effectif";
            this.Column4.Name = "Column4";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(700, 28);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = DockStyle.Left;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 28);
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // fHRStat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 420);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fHRStat";
            this.ShowIcon = false;
            this.Text = "Statistiques :: RH";
            this.Load += new EventHandler(this.fHRStat_Load);
            this.tableLayoutPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvByType)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvByDepartment)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
