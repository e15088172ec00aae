/*
 * Shows how many enrolments fall between two chosen dates, grouped by day, month or year, in a
 * two-column grid with a total below it. On load, the start date moves to the start of the current
 * school year when there is one, and a click on the load button is simulated so the grid fills at
 * once. Each load passes both dates and the grouping to DbManager.GetEnrollmentStat2. Each row it
 * returns carries a period label in Item1 and a count as text in Item2.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility.Item;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.StudentEnrollment.View.Wizard.Stat
{
    /// <summary>
    /// Enrolments made over a period, counted per day, month or year.
    /// </summary>
    public class wfEnrollmentStat2 : Form
    {
        private Label lHead;
        private Label label1;
        private DateTimePicker dtpStartDate;
        private Label label2;
        private DateTimePicker dtpEndDate;
        private ComboBox cbGroupingType;
        private Button btnLoadData;
        private DataGridView dgvStats;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label lTotal;

        public wfEnrollmentStat2()
        {
            InitializeComponent();
            // Only Column1 and Column2 appear, bound by DataPropertyName to Item1 and Item2, so no
            // extra members of the row type turn into columns.
            dgvStats.AutoGenerateColumns = false;
            cbGroupingType.DataSource = new[] { GroupingType.Daily, GroupingType.Monthly, GroupingType.Annual };
            cbGroupingType.FormattingEnabled = true;
            // The list shows each grouping by its description text, not by its enum name.
            cbGroupingType.Format += (s, e) => e.Value = ((GroupingType)e.ListItem).GetDescription();
            cbGroupingType.SelectedItem = GroupingType.Monthly;
        }

        private void wfEnrollmentStat2_Load(object sender, EventArgs e)
        {
            // Queued on the UI thread, so this runs after the Load handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                var currentSchoolYear = DbManager.GetCurrentSchoolYear();
                if (currentSchoolYear != null)
                    dtpStartDate.Value = currentSchoolYear.startDate;
                // Runs btnLoadData_Click with the pickers as they stand; the end date keeps the
                // picker's default, which is the current date.
                btnLoadData.PerformClick();
            }));
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            List<EnrollmentStatItem> stats = DbManager.GetEnrollmentStat2(dtpStartDate.Value, dtpEndDate.Value, (GroupingType)cbGroupingType.SelectedItem);
            dgvStats.DataSource = stats;
            // Each count is parsed as an int, so a non-numeric Item2 throws FormatException;
            // counts "3" and "5" give "Total : 8 inscription(s)", and an empty list gives 0.
            lTotal.Text = $"Total : {stats.Sum(x => int.Parse(x.Item2))} inscription(s)";
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            dtpStartDate = new DateTimePicker();
            label2 = new Label();
            dtpEndDate = new DateTimePicker();
            cbGroupingType = new ComboBox();
            btnLoadData = new Button();
            dgvStats = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            lTotal = new Label();
            ((System.ComponentModel.ISupportInitialize)dgvStats).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Inscriptions sur une période";
            // 
            // period
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 43);
            label1.Text = "Du";
            dtpStartDate.Format = DateTimePickerFormat.Short;
            dtpStartDate.Location = new Point(36, 40);
            dtpStartDate.Size = new Size(100, 22);
            label2.AutoSize = true;
            label2.Location = new Point(144, 43);
            label2.Text = "au";
            dtpEndDate.Format = DateTimePickerFormat.Short;
            dtpEndDate.Location = new Point(168, 40);
            dtpEndDate.Size = new Size(100, 22);
            cbGroupingType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGroupingType.Location = new Point(276, 40);
            cbGroupingType.Size = new Size(110, 21);
            btnLoadData.Location = new Point(394, 39);
            btnLoadData.Size = new Size(75, 23);
            btnLoadData.Text = "Charger";
            btnLoadData.Click += btnLoadData_Click;
            // 
            // dgvStats
            // 
            dgvStats.AllowUserToAddRows = false;
            dgvStats.AllowUserToDeleteRows = false;
            dgvStats.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvStats.BackgroundColor = Color.White;
            dgvStats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvStats.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2 });
            dgvStats.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvStats.Location = new Point(12, 70);
            dgvStats.RowHeadersVisible = false;
            dgvStats.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStats.Size = new Size(457, 280);
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column1.DataPropertyName = "Item1";
            Column1.HeaderText = "Période";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "Item2";
            Column2.HeaderText = "Inscriptions";
            // 
            // lTotal
            // 
            lTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lTotal.AutoSize = true;
            lTotal.Location = new Point(10, 358);
            lTotal.Text = "Total : -";
            // 
            // wfEnrollmentStat2
            // 
            ClientSize = new Size(481, 380);
            Controls.AddRange(new Control[] { lHead, label1, dtpStartDate, label2, dtpEndDate, cbGroupingType, btnLoadData, dgvStats, lTotal });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Statistiques des inscriptions 2";
            Load += wfEnrollmentStat2_Load;
            ((System.ComponentModel.ISupportInitialize)dgvStats).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
