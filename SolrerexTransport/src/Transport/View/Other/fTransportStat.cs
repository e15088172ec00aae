/*
 * Builds a table of statistics for each bus line, both on load (deferred through BeginInvoke) and
 * on each refresh click. LoadDgvStats reads every line, asks DbManager for one statistics tuple
 * per line, and rebinds the grid to a new DataTable.
 */
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Other
{
    /// <summary>
    /// Transport statistics: per bus line, its schedules, vehicles, fees and subscriptions.
    /// </summary>
    public class fTransportStat : Form
    {
        private IContainer components = null;
        private Label lHead;
        private Button btnRefresh;
        private DataGridView dgvStats;

        public fTransportStat()
        {
            InitializeComponent();
        }

        private void fTransportStat_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(LoadDgvStats));
        }

        /// <summary>
        /// A new table is built on each call, so a refresh replaces the rows instead of adding to
        /// them; with no lines the grid shows only headers.
        /// </summary>
        private void LoadDgvStats()
        {
            var dt = new DataTable();
            dt.Columns.Add("Ligne de bus", typeof(string));
            dt.Columns.Add("En activité", typeof(bool));
            dt.Columns.Add("Nb Horaires", typeof(int));
            dt.Columns.Add("Nb Véhicules", typeof(int));
            dt.Columns.Add("Nb Frais", typeof(int));
            dt.Columns.Add("Nb Souscriptions", typeof(int));
            foreach (var busLine in DbManager.GetBusLines())
            {
                // There is one statistics query per line, so each load makes one extra database
                // call for every line listed.
                var stat = DbManager.GetStatBusLine(busLine.id);
                // Tuple items one to four fill the four count columns in the order they were added
                // above, so reordering either side mislabels the counts.
                dt.Rows.Add(busLine.ToString(), busLine.active, stat.Item1, stat.Item2, stat.Item3, stat.Item4);
            }
            dgvStats.DataSource = dt;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvStats();
        }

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
            this.lHead = new Label();
            this.btnRefresh = new Button();
            this.dgvStats = new DataGridView();
            ((ISupportInitialize)(this.dgvStats)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Statistiques transport";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(541, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // dgvStats
            // 
            this.dgvStats.AllowUserToAddRows = false;
            this.dgvStats.AllowUserToDeleteRows = false;
            this.dgvStats.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvStats.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStats.BackgroundColor = Color.White;
            this.dgvStats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStats.Location = new Point(12, 40);
            this.dgvStats.Name = "dgvStats";
            this.dgvStats.ReadOnly = true;
            this.dgvStats.RowHeadersVisible = false;
            this.dgvStats.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvStats.Size = new Size(604, 317);
            this.dgvStats.TabIndex = 2;
            // 
            // fTransportStat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(628, 369);
            this.Controls.Add(this.dgvStats);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fTransportStat";
            this.ShowIcon = false;
            this.Text = "Statistiques :: Transport";
            this.Load += new EventHandler(this.fTransportStat_Load);
            ((ISupportInitialize)(this.dgvStats)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
