/*
 * Reads the current school year and fills five read-only counters from
 * DbManager.GetStatsDiscipline, plus one grid row per entry of DbManager.GetStatOffenses, for that
 * year or for all years when there is none. LoadStats does all the fetching and filling. Load
 * queues it with BeginInvoke, and Actualiser runs it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace PellaLor.View.UC.Other
{
    /// <summary>
    /// Discipline statistics of the current school year (every year when there is none): the
    /// counts of offenses, sanctions and pointings, and the offenses per offense type.
    /// </summary>
    public class fDisciplineStat : Form
    {
        private IContainer components;
        private Label lHead;
        private Label lSchoolYear;
        private Label label1;
        private TextBox tbNbOffenses;
        private Label label2;
        private TextBox tbNbSanctions;
        private Label label3;
        private TextBox tbNbPresences;
        private Label label4;
        private TextBox tbNbAbsences;
        private Label label5;
        private TextBox tbNbJustifications;
        private DataGridView dgvOffenseTypes;
        private DataGridViewTextBoxColumn colOffenseType;
        private DataGridViewTextBoxColumn colCount;
        private Button btnRefresh;

        public fDisciplineStat()
        {
            InitializeComponent();
        }

        private void fDisciplineStat_Load(object sender, EventArgs e)
        {
            // Queued so the first load runs after the Load handler returns, on the UI thread.
            BeginInvoke(new MethodInvoker(LoadStats));
        }

        private void LoadStats()
        {
            SchoolYear schoolYear = DbManager.GetCurrentSchoolYear();
            lSchoolYear.Text = "Année scolaire : " + (schoolYear != null ? schoolYear.ToString() : "toutes");

            // The tuple items fill the counters in this order: offenses, sanctions, presences,
            // absences, justifications. That order must match what GetStatsDiscipline returns.
            var stats = DbManager.GetStatsDiscipline(schoolYear?.id);
            tbNbOffenses.Text = stats.Item1.ToString();
            tbNbSanctions.Text = stats.Item2.ToString();
            tbNbPresences.Text = stats.Item3.ToString();
            tbNbAbsences.Text = stats.Item4.ToString();
            tbNbJustifications.Text = stats.Item5.ToString();

            // The grid is filled by hand rather than bound, so its rows are cleared first;
            // otherwise each refresh would append a second copy.
            dgvOffenseTypes.Rows.Clear();
            foreach (var item in DbManager.GetStatOffenses(schoolYear?.id))
            {
                // Each entry gives the offense type's title and its count.
                dgvOffenseTypes.Rows.Add(item.Key.title, item.Value);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadStats();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Counters sit in one column: label at x 12, value at x 200, rows 28 px apart.
        /// </summary>
        private void SetupCounter(Label label, string text, TextBox value, string name, int y)
        {
            label.AutoSize = true;
            // The label sits 3 px lower than its box so the two texts line up. Rows start at 62
            // and step by 28, up to 174.
            label.Location = new Point(12, y + 3);
            label.Text = text;
            value.Location = new Point(200, y);
            value.Name = name;
            value.ReadOnly = true;
            value.Size = new Size(90, 22);
            value.TextAlign = HorizontalAlignment.Right;
            Controls.Add(label);
            Controls.Add(value);
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            lSchoolYear = new Label();
            label1 = new Label();
            tbNbOffenses = new TextBox();
            label2 = new Label();
            tbNbSanctions = new TextBox();
            label3 = new Label();
            tbNbPresences = new TextBox();
            label4 = new Label();
            tbNbAbsences = new TextBox();
            label5 = new Label();
            tbNbJustifications = new TextBox();
            dgvOffenseTypes = new DataGridView();
            colOffenseType = new DataGridViewTextBoxColumn();
            colCount = new DataGridViewTextBoxColumn();
            btnRefresh = new Button();
            ((ISupportInitialize)dgvOffenseTypes).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Name = "lHead";
            lHead.Text = "Statistiques discipline";
            Controls.Add(lHead);
            // 
            // lSchoolYear
            // 
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new Point(12, 38);
            lSchoolYear.Name = "lSchoolYear";
            Controls.Add(lSchoolYear);
            // 
            // counters
            // 
            SetupCounter(label1, "Nombre d'infractions", tbNbOffenses, "tbNbOffenses", 62);
            SetupCounter(label2, "Nombre de sanctions", tbNbSanctions, "tbNbSanctions", 90);
            SetupCounter(label3, "Nombre de présences", tbNbPresences, "tbNbPresences", 118);
            SetupCounter(label4, "Nombre d'absences", tbNbAbsences, "tbNbAbsences", 146);
            SetupCounter(label5, "Nombre de justifications", tbNbJustifications, "tbNbJustifications", 174);
            // 
            // dgvOffenseTypes
            // 
            colOffenseType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colOffenseType.HeaderText = "Type d'infraction";
            colOffenseType.Name = "colOffenseType";
            colCount.Width = 130;
            colCount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colCount.HeaderText = "Nombre d'infractions";
            colCount.Name = "colCount";
            dgvOffenseTypes.AllowUserToAddRows = false;
            dgvOffenseTypes.AllowUserToDeleteRows = false;
            dgvOffenseTypes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvOffenseTypes.BackgroundColor = SystemColors.Control;
            dgvOffenseTypes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvOffenseTypes.Columns.AddRange(new DataGridViewColumn[] { colOffenseType, colCount });
            dgvOffenseTypes.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvOffenseTypes.Location = new Point(310, 62);
            dgvOffenseTypes.Name = "dgvOffenseTypes";
            dgvOffenseTypes.RowHeadersVisible = false;
            dgvOffenseTypes.Size = new Size(400, 300);
            Controls.Add(dgvOffenseTypes);
            // 
            // btnRefresh
            // 
            btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefresh.Location = new Point(635, 370);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(75, 26);
            btnRefresh.Text = "Actualiser";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            Controls.Add(btnRefresh);
            // 
            // fDisciplineStat
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(722, 408);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(738, 447);
            Name = "fDisciplineStat";
            ShowIcon = false;
            Text = "Statistiques :: Discipline";
            Load += new EventHandler(fDisciplineStat_Load);
            ((ISupportInitialize)dgvOffenseTypes).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
