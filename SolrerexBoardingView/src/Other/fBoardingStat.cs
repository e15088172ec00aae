/*
 * Shows boarding enrollment counts as period and number rows, filtered by school year and grouped
 * by the type picked in a combo box. The constructor fills the grouping choices from a shared
 * table. Load then queues a call that fills the school-year list, preselects the current year and
 * monthly grouping, and runs the first query. The Charger button reruns that query with whatever
 * is selected at the time.
 */
using Shared.Business.Service;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.Other
{
    /// <summary>
    /// Boarding enrollment statistics: the number of enrollments per period of a school year
    /// (day, week, month), per school year (general), or the enrollments of one day.
    /// </summary>
    public class fBoardingStat : Form
    {
        public fBoardingStat()
        {
            InitializeComponent();

            // Turned off so only the two designer columns appear, bound to the Item1 and Item2
            // properties of each result row.
            dgvItems.AutoGenerateColumns = false;

            cbGroupingType.DataSource = DtSource.GroupingTypeDt;
            cbGroupingType.DisplayMember = "display";
            cbGroupingType.ValueMember = "value";
        }

        private void fBoardingStat_Load(object sender, EventArgs e)
        {
            // Queued with BeginInvoke so the database reads and the first query run after the Load
            // handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                var schoolYears = DbManager.GetSchoolYears();
                // Puts a year flagged IsNull at the head of the list, ahead of the years read from
                // the database.
                schoolYears.Insert(0, new SchoolYear { IsNull = true });
                cbSchoolYear.DataSource = schoolYears;
                cbSchoolYear.SelectedItem = DbManager.GetCurrentSchoolYear();
                // Monthly grouping is the default; LoadDgvItems casts this selected value back to
                // GroupingType.
                cbGroupingType.SelectedValue = GroupingType.Monthly;

                LoadDgvItems();
            }));
        }

        private void LoadDgvItems()
        {
            // With no selected year the cast gives null, so null is passed as the school-year id.
            var schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            // The date is read only by the daily grouping.
            dgvItems.DataSource = BLL.GetBoardingEnrollmentStat(null, null, null, null, dtpDate.Value.Date, (GroupingType)cbGroupingType.SelectedValue, schoolYear?.id);
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Panel panel1;
        private Label label1;
        private ComboBox cbSchoolYear;
        private Label label2;
        private ComboBox cbGroupingType;
        private Label label3;
        private DateTimePicker dtpDate;
        private Button btnLoadData;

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
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.cbSchoolYear = new ComboBox();
            this.label2 = new Label();
            this.cbGroupingType = new ComboBox();
            this.label3 = new Label();
            this.dtpDate = new DateTimePicker();
            this.btnLoadData = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.GridColor = SystemColors.Control;
            this.dgvItems.Location = new Point(0, 48);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(560, 332);
            this.dgvItems.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "Item1";
            this.Column1.HeaderText = "Période";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "Item2";
            this.Column2.HeaderText = "Nombre";
            this.Column2.Name = "Column2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbSchoolYear);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbGroupingType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.btnLoadData);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(560, 48);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(84, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Année scolaire";
            // 
            // cbSchoolYear
            // 
            this.cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSchoolYear.FormattingEnabled = true;
            this.cbSchoolYear.Location = new Point(12, 20);
            this.cbSchoolYear.Name = "cbSchoolYear";
            this.cbSchoolYear.Size = new Size(97, 21);
            this.cbSchoolYear.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(112, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(72, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Regroupement";
            // 
            // cbGroupingType
            // 
            this.cbGroupingType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGroupingType.FormattingEnabled = true;
            this.cbGroupingType.Location = new Point(115, 20);
            this.cbGroupingType.Name = "cbGroupingType";
            this.cbGroupingType.Size = new Size(120, 21);
            this.cbGroupingType.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(238, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(24, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Date";
            // 
            // dtpDate
            // 
            this.dtpDate.Format = DateTimePickerFormat.Short;
            this.dtpDate.Location = new Point(241, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new Size(110, 21);
            this.dtpDate.TabIndex = 12;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Location = new Point(357, 18);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new Size(75, 23);
            this.btnLoadData.TabIndex = 30;
            this.btnLoadData.Text = "Charger";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += btnLoadData_Click;
            // 
            // fBoardingStat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 380);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShowIcon = false;
            this.Text = "Statistiques :: Internat";
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.panel1);
            this.Name = "fBoardingStat";
            this.Load += fBoardingStat_Load;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).EndInit();
            this.ResumeLayout(false);
        }
    }
}
