/*
 * Shows enrolment counts per class for a chosen school year. On load, the combo box is filled with
 * all school years, the current one is selected when it exists, and a programmatic click loads the
 * data. The button queries the statistics for the selected year and sums the boys, girls and
 * totals into the label under the grid.
 */
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.DataAccess.ToolClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.StudentEnrollment.View.Wizard.Stat
{
    /// <summary>
    /// Pupils enrolled in a school year by section, option and class: boys, girls and total.
    /// </summary>
    public class wfEnrollmentStat1 : Form
    {
        private Label lHead;
        private Label label1;
        private ComboBox cbSchoolYear;
        private Button btnLoadData;
        private DataGridView dgvStats;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Label lTotal;

        public wfEnrollmentStat1()
        {
            InitializeComponent();
            dgvStats.AutoGenerateColumns = false;
        }

        private void wfEnrollmentStat1_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                // The list must be bound before the current year can be selected in it.
                cbSchoolYear.DataSource = DbManager.GetSchoolYears();
                var currentSchoolYear = DbManager.GetCurrentSchoolYear();
                if (currentSchoolYear != null)
                    cbSchoolYear.SelectedItem = currentSchoolYear;
                // PerformClick reuses the button handler, so the grid is filled without user
                // action.
                btnLoadData.PerformClick();
            }));
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            var stats = new List<CustomObject>();
            // With no selected year, the grid is emptied and every sum is zero.
            if (cbSchoolYear.SelectedItem is SchoolYear schoolYear)
                stats = DbManager.GetEnrollmentStat1(schoolYear.id);
            dgvStats.DataSource = stats;
            // Each column is summed on its own: rows with TotalStrength values of 22 and 17 give
            // "Total : 39", whatever the boys and girls sums come to.
            lTotal.Text = $"Total : {stats.Sum(x => x.TotalStrength)} élève(s) dont {stats.Sum(x => x.BoysCount)} garçon(s) et {stats.Sum(x => x.GirlsCount)} fille(s)";
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            cbSchoolYear = new ComboBox();
            btnLoadData = new Button();
            dgvStats = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            lTotal = new Label();
            ((System.ComponentModel.ISupportInitialize)dgvStats).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Effectifs par section, option et classe";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 43);
            label1.Text = "Année scolaire";
            // 
            // cbSchoolYear
            // 
            cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYear.Location = new Point(100, 40);
            cbSchoolYear.Size = new Size(130, 21);
            // 
            // btnLoadData
            // 
            btnLoadData.Location = new Point(236, 39);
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
            dgvStats.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6 });
            dgvStats.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvStats.Location = new Point(12, 70);
            dgvStats.RowHeadersVisible = false;
            dgvStats.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStats.Size = new Size(640, 300);
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "No";
            Column1.HeaderText = "N°";
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "Title";
            Column2.HeaderText = "Section - Option";
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "Classe";
            Column3.HeaderText = "Classe";
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "BoysCount";
            Column4.HeaderText = "Garçons";
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "GirlsCount";
            Column5.HeaderText = "Filles";
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "TotalStrength";
            Column6.HeaderText = "Total";
            // 
            // lTotal
            // 
            lTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lTotal.AutoSize = true;
            lTotal.Location = new Point(10, 378);
            lTotal.Text = "Total : -";
            // 
            // wfEnrollmentStat1
            // 
            AcceptButton = btnLoadData;
            ClientSize = new Size(664, 400);
            Controls.AddRange(new Control[] { lHead, label1, cbSchoolYear, btnLoadData, dgvStats, lTotal });
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Statistiques des inscriptions 1";
            Load += wfEnrollmentStat1_Load;
            ((System.ComponentModel.ISupportInitialize)dgvStats).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
