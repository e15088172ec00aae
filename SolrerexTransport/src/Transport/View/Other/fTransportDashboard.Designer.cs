using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Other
{
    public class fTransportDashboard : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Siticone.UI.WinForms.SiticoneTileButton stbSubscription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Siticone.UI.WinForms.SiticoneTileButton stbBusStop;
        private Siticone.UI.WinForms.SiticoneTileButton stbVehicle;
        private Siticone.UI.WinForms.SiticoneTileButton stbBusLine;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Siticone.UI.WinForms.SiticoneTileButton stbBsfPeriod;
        private Siticone.UI.WinForms.SiticoneTileButton stbBusLineFee;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Siticone.UI.WinForms.SiticoneTileButton stbReportStat;
        public fTransportDashboard()
        {
            InitializeComponent();
        }
        private void stbSubscription_Click(object sender, EventArgs e)
        {
            ((Shared.Common.Interface.IMyFormHandler)Shared.Common.Session.MainForm).OpenBusSubscription();
        }
        private void stbBusLine_Click(object sender, EventArgs e)
        {
            ((Shared.Common.Interface.IMyFormHandler)Shared.Common.Session.MainForm).OpenBusLine();
        }

        private void stbVehicle_Click(object sender, EventArgs e)
        {
            ((Shared.Common.Interface.IMyFormHandler)Shared.Common.Session.MainForm).OpenVehicle();
        }

        private void stbBusStop_Click(object sender, EventArgs e)
        {
            ((Shared.Common.Interface.IMyFormHandler)Shared.Common.Session.MainForm).OpenBusStop();
        }

        private void stbReportStat_Click(object sender, EventArgs e)
        {
            ((Shared.Common.Interface.IMyFormHandler)Shared.Common.Session.MainForm).OpenReportStatTransport();
        }

        private void stbBsfPeriod_Click(object sender, EventArgs e)
        {
            ((Shared.Common.Interface.IMyFormHandler)Shared.Common.Session.MainForm).OpenBusSubscriptionFeePeriod();
        }

        private void stbBusLineFee_Click(object sender, EventArgs e)
        {
            ((Shared.Common.Interface.IMyFormHandler)Shared.Common.Session.MainForm).OpenBusLineFee();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            stbSubscription = new Siticone.UI.WinForms.SiticoneTileButton();
            tableLayoutPanel2 = new TableLayoutPanel();
            stbBusStop = new Siticone.UI.WinForms.SiticoneTileButton();
            stbVehicle = new Siticone.UI.WinForms.SiticoneTileButton();
            stbBusLine = new Siticone.UI.WinForms.SiticoneTileButton();
            tableLayoutPanel4 = new TableLayoutPanel();
            stbBusLineFee = new Siticone.UI.WinForms.SiticoneTileButton();
            stbBsfPeriod = new Siticone.UI.WinForms.SiticoneTileButton();
            tableLayoutPanel3 = new TableLayoutPanel();
            stbReportStat = new Siticone.UI.WinForms.SiticoneTileButton();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.None;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(stbSubscription, 0, 0);
            tableLayoutPanel1.Location = new Point(196, 50);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(222, 196);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // stbSubscription
            // 
            stbSubscription.CheckedState.Parent = stbSubscription;
            stbSubscription.CustomImages.Parent = stbSubscription;
            stbSubscription.Dock = DockStyle.Fill;
            stbSubscription.FillColor = Color.FromArgb(66, 133, 244);
            stbSubscription.Font = new Font("Segoe UI", 11F);
            stbSubscription.ForeColor = Color.White;
            stbSubscription.HoveredState.Parent = stbSubscription;
            stbSubscription.Image = Properties.Resources.icons8_modifier_l_utilisateur_homme_96;
            stbSubscription.ImageSize = new Size(40, 40);
            stbSubscription.Location = new Point(3, 3);
            stbSubscription.Name = "stbSubscription";
            stbSubscription.ShadowDecoration.Parent = stbSubscription;
            stbSubscription.Size = new Size(105, 92);
            stbSubscription.TabIndex = 3;
            stbSubscription.Text = "Souscription";
            stbSubscription.Click += stbSubscription_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.Anchor = AnchorStyles.None;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(stbBusStop, 0, 1);
            tableLayoutPanel2.Controls.Add(stbVehicle, 1, 0);
            tableLayoutPanel2.Controls.Add(stbBusLine, 0, 0);
            tableLayoutPanel2.Location = new Point(196, 252);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(222, 196);
            tableLayoutPanel2.TabIndex = 8;
            // 
            // stbBusStop
            // 
            stbBusStop.CheckedState.Parent = stbBusStop;
            stbBusStop.CustomImages.Parent = stbBusStop;
            stbBusStop.Dock = DockStyle.Fill;
            stbBusStop.FillColor = Color.FromArgb(234, 67, 53);
            stbBusStop.Font = new Font("Segoe UI", 11F);
            stbBusStop.ForeColor = Color.White;
            stbBusStop.HoveredState.Parent = stbBusStop;
            stbBusStop.Image = Properties.Resources.icons8_arrêt_de_bus1_96;
            stbBusStop.ImageSize = new Size(40, 40);
            stbBusStop.Location = new Point(3, 101);
            stbBusStop.Name = "stbBusStop";
            stbBusStop.ShadowDecoration.Parent = stbBusStop;
            stbBusStop.Size = new Size(105, 92);
            stbBusStop.TabIndex = 5;
            stbBusStop.Text = "Point d'arrêt";
            stbBusStop.Click += stbBusStop_Click;
            // 
            // stbVehicle
            // 
            stbVehicle.CheckedState.Parent = stbVehicle;
            stbVehicle.CustomImages.Parent = stbVehicle;
            stbVehicle.Dock = DockStyle.Fill;
            stbVehicle.FillColor = Color.FromArgb(234, 67, 53);
            stbVehicle.Font = new Font("Segoe UI", 11F);
            stbVehicle.ForeColor = Color.White;
            stbVehicle.HoveredState.Parent = stbVehicle;
            stbVehicle.Image = Properties.Resources.icons8_autobus_96;
            stbVehicle.ImageSize = new Size(40, 40);
            stbVehicle.Location = new Point(114, 3);
            stbVehicle.Name = "stbVehicle";
            stbVehicle.ShadowDecoration.Parent = stbVehicle;
            stbVehicle.Size = new Size(105, 92);
            stbVehicle.TabIndex = 4;
            stbVehicle.Text = "Véhicule";
            stbVehicle.Click += stbVehicle_Click;
            // 
            // stbBusLine
            // 
            stbBusLine.CheckedState.Parent = stbBusLine;
            stbBusLine.CustomImages.Parent = stbBusLine;
            stbBusLine.Dock = DockStyle.Fill;
            stbBusLine.FillColor = Color.FromArgb(234, 67, 53);
            stbBusLine.Font = new Font("Segoe UI", 11F);
            stbBusLine.ForeColor = Color.White;
            stbBusLine.HoveredState.Parent = stbBusLine;
            stbBusLine.Image = Properties.Resources.icons8_connecticut_96;
            stbBusLine.ImageSize = new Size(40, 40);
            stbBusLine.Location = new Point(3, 3);
            stbBusLine.Name = "stbBusLine";
            stbBusLine.ShadowDecoration.Parent = stbBusLine;
            stbBusLine.Size = new Size(105, 92);
            stbBusLine.TabIndex = 3;
            stbBusLine.Text = "Ligne de bus";
            stbBusLine.Click += stbBusLine_Click;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.Anchor = AnchorStyles.None;
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(stbBusLineFee, 1, 0);
            tableLayoutPanel4.Controls.Add(stbBsfPeriod, 0, 0);
            tableLayoutPanel4.Location = new Point(424, 50);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new Size(222, 196);
            tableLayoutPanel4.TabIndex = 10;
            // 
            // stbBusLineFee
            // 
            stbBusLineFee.CheckedState.Parent = stbBusLineFee;
            stbBusLineFee.CustomImages.Parent = stbBusLineFee;
            stbBusLineFee.Dock = DockStyle.Fill;
            stbBusLineFee.FillColor = Color.FromArgb(52, 168, 83);
            stbBusLineFee.Font = new Font("Segoe UI", 11F);
            stbBusLineFee.ForeColor = Color.White;
            stbBusLineFee.HoveredState.Parent = stbBusLineFee;
            stbBusLineFee.Image = Properties.Resources.icons8_coûteux_96;
            stbBusLineFee.ImageSize = new Size(40, 40);
            stbBusLineFee.Location = new Point(114, 3);
            stbBusLineFee.Name = "stbBusLineFee";
            stbBusLineFee.ShadowDecoration.Parent = stbBusLineFee;
            stbBusLineFee.Size = new Size(105, 92);
            stbBusLineFee.TabIndex = 4;
            stbBusLineFee.Text = "Frais - Ligne de bus";
            stbBusLineFee.Click += stbBusLineFee_Click;
            // 
            // stbBsfPeriod
            // 
            stbBsfPeriod.CheckedState.Parent = stbBsfPeriod;
            stbBsfPeriod.CustomImages.Parent = stbBsfPeriod;
            stbBsfPeriod.Dock = DockStyle.Fill;
            stbBsfPeriod.FillColor = Color.FromArgb(52, 168, 83);
            stbBsfPeriod.Font = new Font("Segoe UI", 11F);
            stbBsfPeriod.ForeColor = Color.White;
            stbBsfPeriod.HoveredState.Parent = stbBsfPeriod;
            stbBsfPeriod.Image = Properties.Resources.icons8_coûteux_96;
            stbBsfPeriod.ImageSize = new Size(40, 40);
            stbBsfPeriod.Location = new Point(3, 3);
            stbBsfPeriod.Name = "stbBsfPeriod";
            stbBsfPeriod.ShadowDecoration.Parent = stbBsfPeriod;
            stbBsfPeriod.Size = new Size(105, 92);
            stbBsfPeriod.TabIndex = 3;
            stbBsfPeriod.Text = "Période frais";
            stbBsfPeriod.Click += stbBsfPeriod_Click;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.Anchor = AnchorStyles.None;
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(stbReportStat, 0, 0);
            tableLayoutPanel3.Location = new Point(424, 252);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(222, 196);
            tableLayoutPanel3.TabIndex = 9;
            // 
            // stbReportStat
            // 
            stbReportStat.CheckedState.Parent = stbReportStat;
            stbReportStat.CustomImages.Parent = stbReportStat;
            stbReportStat.Dock = DockStyle.Fill;
            stbReportStat.FillColor = Color.FromArgb(255, 184, 5);
            stbReportStat.Font = new Font("Segoe UI", 11F);
            stbReportStat.ForeColor = Color.White;
            stbReportStat.HoveredState.Parent = stbReportStat;
            stbReportStat.Image = Properties.Resources.icons8_résultats_de_test_96;
            stbReportStat.ImageSize = new Size(40, 40);
            stbReportStat.Location = new Point(3, 3);
            stbReportStat.Name = "stbReportStat";
            stbReportStat.ShadowDecoration.Parent = stbReportStat;
            stbReportStat.Size = new Size(105, 92);
            stbReportStat.TabIndex = 3;
            stbReportStat.Text = "Rapport/stat.";
            stbReportStat.Click += stbReportStat_Click;
            // 
            // fTransportDashboard
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(842, 498);
            Controls.Add(tableLayoutPanel4);
            Controls.Add(tableLayoutPanel3);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(tableLayoutPanel1);
            Name = "fTransportDashboard";
            ShowIcon = false;
            Text = "Transport";
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
