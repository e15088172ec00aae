/*
 * A borderless splash whose work starts once it is shown: it tries to create the database and then
 * open a connection, opens the network wizard if either step fails, retries the creation once, and
 * closes whatever the outcome.
 */
using Shared.DataAccess.Manager;
using Shared.DataAccess.Utility;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View
{
    /// <summary>
    /// Start screen: it makes sure the database can be reached (asking for the network settings
    /// when it cannot), creates the schema and its seed rows when the database is new, then closes.
    /// </summary>
    public class fSplash : Form
    {
        private PictureBox pbLogo;
        private Label lStatus;

        public fSplash()
        {
            InitializeComponent();
        }

        private void fSplash_Shown(object sender, EventArgs e)
        {
            // Lets the splash paint before the blocking database calls run on the UI thread.
            Application.DoEvents();
            if (!DbManager.CreateDatabase() || !new DbConfig().DbConnection())
            {
                using (var wf = new Wizard.Configuration.wfNetworkConfig()) { wf.ShowDialog(); }
                DbManager.CreateDatabase();
            }
            Close();
        }

        private void InitializeComponent()
        {
            this.pbLogo = new PictureBox();
            this.lStatus = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Dock = DockStyle.Fill;
            this.pbLogo.Image = global::Torsatix.Properties.Resources.torsatix_erp;
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lStatus
            // 
            this.lStatus.Dock = DockStyle.Bottom;
            this.lStatus.Name = "lStatus";
            this.lStatus.Size = new Size(480, 30);
            this.lStatus.Text = "Torsatix ERP - chargement en cours...";
            this.lStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // fSplash
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(480, 270);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lStatus);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "fSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Torsatix ERP";
            this.Shown += new EventHandler(this.fSplash_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
