/*
 * Shows either product information or the terms of use, using the same controls. The constructor
 * that takes a mode first runs the default About setup, and only for "CGU" overwrites the texts
 * and shows the accept button. Accepting saves the choice through MyConfig.SetCguAccepted and sets
 * CguAccepted to true. Refusing sets it to false only in CGU mode. Closing from the title bar, or
 * closing in About mode, leaves it null.
 */
using Shared.Common;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View
{
    /// <summary>
    /// The About screen; with the mode "CGU", the terms of use that must be accepted on first run.
    /// Accepting records it, so the next start skips them.
    /// </summary>
    public class fAbout : Form
    {
        /// <summary>
        /// The match is exact and case-sensitive; any other string, including null, keeps the About
        /// layout.
        /// </summary>
        private const string CguMode = "CGU";

        /// <summary>True once the user accepted the terms of use, false when refused.</summary>
        public bool? CguAccepted { get; private set; }

        private PictureBox pbLogo;
        private Label lTitle;
        private TextBox tbText;
        private Button btnAccept;
        private Button btnRefuse;

        public fAbout()
        {
            InitializeComponent();
            tbText.Text = "Torsatix ERP - version " + Application.ProductVersion + Environment.NewLine + Environment.NewLine
                + "Logiciel de gestion scolaire : élèves et tuteurs, inscriptions, classes et cours, évaluations et horaires, "
                + "frais scolaires, internat, transport scolaire, bibliothèque, discipline, dépenses et ressources humaines.";
            // Without the accept button, the remaining button only closes the form.
            btnAccept.Visible = false;
            btnRefuse.Text = "Fermer";
        }

        public fAbout(string mode) : this()
        {
            if (mode != CguMode) return;
            Text = "Conditions générales d'utilisation";
            lTitle.Text = "Conditions générales d'utilisation";
            tbText.Text = "En utilisant Torsatix ERP, vous vous engagez à :" + Environment.NewLine
                + "- n'utiliser le logiciel que pour la gestion de votre établissement scolaire ;" + Environment.NewLine
                + "- protéger les données personnelles des élèves, des tuteurs et du personnel, et ne les communiquer qu'aux personnes autorisées ;" + Environment.NewLine
                + "- garder confidentiels vos identifiants de connexion." + Environment.NewLine + Environment.NewLine
                + "Acceptez-vous ces conditions ?";
            btnAccept.Visible = true;
            btnRefuse.Text = "Je refuse";
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            MyConfig.SetCguAccepted();
            CguAccepted = true;
            Close();
        }

        private void btnRefuse_Click(object sender, EventArgs e)
        {
            // Only the CGU constructor makes the accept button visible, so this check tells the
            // two modes apart.
            if (btnAccept.Visible) CguAccepted = false;
            Close();
        }

        private void InitializeComponent()
        {
            this.pbLogo = new PictureBox();
            this.lTitle = new Label();
            this.tbText = new TextBox();
            this.btnAccept = new Button();
            this.btnRefuse = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::Torsatix.Properties.Resources.logo_torsatix_lg;
            this.pbLogo.Location = new Point(12, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new Size(64, 64);
            this.pbLogo.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lTitle
            // 
            this.lTitle.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.lTitle.Location = new Point(90, 30);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new Size(430, 30);
            this.lTitle.Text = "A propos de Torsatix ERP";
            // 
            // tbText
            // 
            this.tbText.Location = new Point(12, 90);
            this.tbText.Multiline = true;
            this.tbText.Name = "tbText";
            this.tbText.ReadOnly = true;
            this.tbText.ScrollBars = ScrollBars.Vertical;
            this.tbText.TabStop = false;
            this.tbText.Size = new Size(508, 200);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(300, 300);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(105, 30);
            this.btnAccept.Text = "J'accepte";
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnRefuse
            // 
            this.btnRefuse.Location = new Point(415, 300);
            this.btnRefuse.Name = "btnRefuse";
            this.btnRefuse.Size = new Size(105, 30);
            this.btnRefuse.Text = "Je refuse";
            this.btnRefuse.Click += new EventHandler(this.btnRefuse_Click);
            // 
            // fAbout
            // 
            this.ClientSize = new Size(532, 342);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.tbText);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnRefuse);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "A propos";
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
