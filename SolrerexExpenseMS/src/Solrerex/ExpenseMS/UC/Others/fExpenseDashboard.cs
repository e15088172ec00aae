using Shared.Common;
using Shared.Common.Interface;
using Siticone.UI.WinForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.ExpenseMS.UC.Others
{
    /// <summary>
    /// Expenses tile menu: the tiles open the expenses and their statistics through the main
    /// window (IMyFormHandler), like the other module dashboards.
    /// </summary>
    public class fExpenseDashboard : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private SiticoneTileButton stbExpense;
        private SiticoneTileButton stbExpenseStat;

        public fExpenseDashboard()
        {
            InitializeComponent();
        }

        private void stbExpense_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenExpense();
        }

        private void stbExpenseStat_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenExpenseStat();
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            stbExpense = new SiticoneTileButton();
            stbExpenseStat = new SiticoneTileButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.None;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(stbExpense, 0, 0);
            tableLayoutPanel1.Controls.Add(stbExpenseStat, 1, 0);
            tableLayoutPanel1.Location = new Point(310, 200);
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(222, 98);
            // 
            // stbExpense
            // 
            stbExpense.CheckedState.Parent = stbExpense;
            stbExpense.CustomImages.Parent = stbExpense;
            stbExpense.Dock = DockStyle.Fill;
            stbExpense.FillColor = Color.FromArgb(66, 133, 244);
            stbExpense.Font = new Font("Segoe UI", 11F);
            stbExpense.ForeColor = Color.White;
            stbExpense.HoveredState.Parent = stbExpense;
            stbExpense.Name = "stbExpense";
            stbExpense.ShadowDecoration.Parent = stbExpense;
            stbExpense.Text = "Dépenses";
            stbExpense.Click += stbExpense_Click;
            // 
            // stbExpenseStat
            // 
            stbExpenseStat.CheckedState.Parent = stbExpenseStat;
            stbExpenseStat.CustomImages.Parent = stbExpenseStat;
            stbExpenseStat.Dock = DockStyle.Fill;
            stbExpenseStat.FillColor = Color.FromArgb(52, 168, 83);
            stbExpenseStat.Font = new Font("Segoe UI", 11F);
            stbExpenseStat.ForeColor = Color.White;
            stbExpenseStat.HoveredState.Parent = stbExpenseStat;
            stbExpenseStat.Name = "stbExpenseStat";
            stbExpenseStat.ShadowDecoration.Parent = stbExpenseStat;
            stbExpenseStat.Text = "Statistiques";
            stbExpenseStat.Click += stbExpenseStat_Click;
            // 
            // fExpenseDashboard
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(842, 498);
            Controls.Add(tableLayoutPanel1);
            Name = "fExpenseDashboard";
            ShowIcon = false;
            Text = "Dépenses";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
