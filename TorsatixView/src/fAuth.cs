/*
 * A fixed-size login dialog whose only logic is btnLogin_Click, which runs on Connexion and on
 * Enter through AcceptButton; Quitter and Escape end it with Cancel and leave the session
 * untouched.
 */
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Manager;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View
{
    /// <summary>
    /// Login: the user name and password are checked against the stored hash and salt; on success
    /// the user becomes the session's user and the dialog ends with Yes. Shown again after each
    /// logout.
    /// </summary>
    public class fAuth : Form
    {
        private PictureBox pbLogo;
        private Label lUsername;
        private TextBox tbUsername;
        private Label lPassword;
        private TextBox tbPassword;
        private Button btnLogin;
        private Button btnCancel;

        public fAuth()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            var user = DbManager.GetUserByUsername(tbUsername.Text.Trim());
            // The checks run in order and the first failure wins: an unknown name gives
            // InexistantUser, a wrong password gives IncorrectPassword, and only a right password
            // on an inactive account gives AccountNotActive; null means every check passed.
            AuthResult? failure = user == null ? AuthResult.InexistantUser
                : !Helper.ValidatePassword(tbPassword.Text, user.password, user.pwdSalt) ? AuthResult.IncorrectPassword
                : !user.active ? AuthResult.AccountNotActive
                : null;
            // The password box is emptied on every attempt, whether it passed or failed, so a
            // retry starts from a blank password.
            tbPassword.Clear();
            if (failure != null)
            {
                Helper.MsgBox(failure.Value.FormatItem(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Session.ConnectedUser = user;
            DialogResult = DialogResult.Yes;
        }

        private void InitializeComponent()
        {
            this.pbLogo = new PictureBox();
            this.lUsername = new Label();
            this.tbUsername = new TextBox();
            this.lPassword = new Label();
            this.tbPassword = new TextBox();
            this.btnLogin = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Image = global::Torsatix.Properties.Resources.logo_torsatix_lg;
            this.pbLogo.Location = new Point(130, 12);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new Size(80, 80);
            this.pbLogo.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lUsername
            // 
            this.lUsername.AutoSize = true;
            this.lUsername.Location = new Point(30, 105);
            this.lUsername.Name = "lUsername";
            this.lUsername.Text = "Nom d'utilisateur";
            // 
            // tbUsername
            // 
            this.tbUsername.Location = new Point(30, 125);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.Size = new Size(280, 23);
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new Point(30, 160);
            this.lPassword.Name = "lPassword";
            this.lPassword.Text = "Mot de passe";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new Point(30, 180);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new Size(280, 23);
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new Point(100, 225);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(100, 30);
            this.btnLogin.Text = "Connexion";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(210, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 30);
            this.btnCancel.Text = "Quitter";
            // 
            // fAuth
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 275);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.lUsername);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.lPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Segoe UI", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fAuth";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Connexion - Torsatix ERP";
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
