/*
 * Shows four coloured tiles in a 2 by 2 grid. Each click asks the main window, reached through
 * Session.MainForm as an IMyFormHandler, to open the fee association, payment, derogation or
 * statistics screen. SetTile applies the shared look, so the designer code only passes each tile's
 * text, image and colour.
 */
using Shared.Common;
using Shared.Common.Interface;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.Wizard.Dashboard
{
    /// <summary>
    /// Tile menu of the school fees: fees per class, payments, derogations, statistics, each
    /// opened by the main window.
    /// </summary>
    public class fSchoolFeesPerceptionDashboard : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Siticone.UI.WinForms.SiticoneTileButton stbFeeAssociation;
        private Siticone.UI.WinForms.SiticoneTileButton stbFeePayment;
        private Siticone.UI.WinForms.SiticoneTileButton stbFeeDerogation;
        private Siticone.UI.WinForms.SiticoneTileButton stbStatistics;

        public fSchoolFeesPerceptionDashboard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast through object compiles for any static type of MainForm; at run time MainForm
        /// must implement IMyFormHandler or the cast throws.
        /// </summary>
        private void stbFeeAssociation_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)(object)Session.MainForm).OpenFeeAssociation();
        }

        private void stbFeePayment_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)(object)Session.MainForm).OpenFeePayment();
        }

        private void stbFeeDerogation_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)(object)Session.MainForm).OpenFeeDerogation();
        }

        private void stbStatistics_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)(object)Session.MainForm).OpenSchoolFeesPerceptionStat();
        }

        /// <summary>
        /// Points each state object's Parent at the tile itself and docks the tile to fill its 50%
        /// table cell, with white 11-point text and a 40 by 40 image.
        /// </summary>
        private static void SetTile(Siticone.UI.WinForms.SiticoneTileButton tile, string text, Image image, Color color)
        {
            tile.CheckedState.Parent = tile;
            tile.CustomImages.Parent = tile;
            tile.HoveredState.Parent = tile;
            tile.ShadowDecoration.Parent = tile;
            tile.Dock = DockStyle.Fill;
            tile.FillColor = color;
            tile.Font = new Font("Segoe UI", 11F);
            tile.ForeColor = Color.White;
            tile.Image = image;
            tile.ImageSize = new Size(40, 40);
            tile.Text = text;
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            stbFeeAssociation = new Siticone.UI.WinForms.SiticoneTileButton();
            stbFeePayment = new Siticone.UI.WinForms.SiticoneTileButton();
            stbFeeDerogation = new Siticone.UI.WinForms.SiticoneTileButton();
            stbStatistics = new Siticone.UI.WinForms.SiticoneTileButton();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.None;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(stbFeeAssociation, 0, 0);
            tableLayoutPanel1.Controls.Add(stbFeePayment, 1, 0);
            tableLayoutPanel1.Controls.Add(stbFeeDerogation, 0, 1);
            tableLayoutPanel1.Controls.Add(stbStatistics, 1, 1);
            tableLayoutPanel1.Location = new Point(196, 100);
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(300, 260);
            // 
            // tiles
            // 
            SetTile(stbFeeAssociation, "Frais - Classe", Properties.Resources.icons8_parcel_cost_96, Color.FromArgb(66, 133, 244));
            stbFeeAssociation.Click += stbFeeAssociation_Click;
            SetTile(stbFeePayment, "Paiements", Properties.Resources.receive_cash_30px, Color.FromArgb(52, 168, 83));
            stbFeePayment.Click += stbFeePayment_Click;
            SetTile(stbFeeDerogation, "Dérogations", Properties.Resources.icons8_cost_96, Color.FromArgb(251, 188, 5));
            stbFeeDerogation.Click += stbFeeDerogation_Click;
            SetTile(stbStatistics, "Statistiques", Properties.Resources.icons8_graph_report_96, Color.FromArgb(234, 67, 53));
            stbStatistics.Click += stbStatistics_Click;
            // 
            // fSchoolFeesPerceptionDashboard
            // 
            BackColor = Color.White;
            ClientSize = new Size(692, 460);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Segoe UI", 8.25F);
            ShowIcon = false;
            Text = "Tableau de bord :: Frais scolaires";
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
