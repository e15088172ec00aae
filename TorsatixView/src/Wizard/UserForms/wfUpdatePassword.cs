/*
 * Changes the password of the account given to the constructor. "Valider" runs three checks in
 * order: the typed current password against the stored password and salt, the strength of the new
 * one, and that both new entries match. Only the first failing message is shown.
 * DbManager.UpdatePassword is called only when all three pass.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.UserForms
{
    /// <summary>
    /// Password change of an account: the current password must match, the new one must be
    /// strong (Helper.IsStrongPassword) and typed twice. It closes with OK once the new password
    /// is stored.
    /// </summary>
    public class wfUpdatePassword : Form
    {
        /// <summary>
        /// Read on every "Valider" click for its stored password, salt and id.
        /// </summary>
        private readonly User _user;
        private IContainer components;
        private Label label1;
        private TextBox tbUsername;
        private Label label2;
        private TextBox tbOldPassword;
        private Label label3;
        private TextBox tbNewPassword;
        private Label label4;
        private TextBox tbConfirmPassword;
        private Button btnValidate;
        private Button btnCancel;

        public wfUpdatePassword(User user)
        {
            InitializeComponent();
            _user = user;
            tbUsername.Text = user.username;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string oldPassword = tbOldPassword.Text;
            string newPassword = tbNewPassword.Text;
            // Item1 says whether the password passes, and Item2 holds the message shown when it
            // does not.
            var strongPassword = Helper.IsStrongPassword(newPassword);
            string msgError = null;

            // Strength is computed before this chain, but its message only appears once the
            // current password matches.
            if (!Helper.ValidatePassword(oldPassword, _user.password, _user.pwdSalt))
                msgError = "Mot de passe actuel incorrect.";
            else if (!strongPassword.Item1)
                msgError = strongPassword.Item2;
            else if (newPassword != tbConfirmPassword.Text)
                msgError = "La confirmation ne correspond pas au nouveau mot de passe.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // On a false return the dialog stays open with the typed text kept.
            if (DbManager.UpdatePassword(_user.id, newPassword))
            {
                Helper.MsgBox("Mot de passe modifié avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            tbUsername = new TextBox();
            label2 = new Label();
            tbOldPassword = new TextBox();
            label3 = new Label();
            tbNewPassword = new TextBox();
            label4 = new Label();
            tbConfirmPassword = new TextBox();
            btnValidate = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 9);
            label1.Name = "label1";
            label1.Size = new Size(94, 13);
            label1.Text = "Nom d'utilisateur";
            //
            // tbUsername
            //
            tbUsername.Location = new Point(12, 25);
            tbUsername.Name = "tbUsername";
            tbUsername.ReadOnly = true;
            tbUsername.Size = new Size(260, 22);
            tbUsername.TabStop = false;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(9, 53);
            label2.Name = "label2";
            label2.Size = new Size(117, 13);
            label2.Text = "Mot de passe actuel";
            //
            // tbOldPassword
            //
            tbOldPassword.Location = new Point(12, 69);
            tbOldPassword.Name = "tbOldPassword";
            tbOldPassword.Size = new Size(260, 22);
            tbOldPassword.TabIndex = 0;
            tbOldPassword.UseSystemPasswordChar = true;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(9, 97);
            label3.Name = "label3";
            label3.Size = new Size(125, 13);
            label3.Text = "Nouveau mot de passe";
            //
            // tbNewPassword
            //
            tbNewPassword.Location = new Point(12, 113);
            tbNewPassword.Name = "tbNewPassword";
            tbNewPassword.Size = new Size(260, 22);
            tbNewPassword.TabIndex = 1;
            tbNewPassword.UseSystemPasswordChar = true;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new Point(9, 141);
            label4.Name = "label4";
            label4.Size = new Size(179, 13);
            label4.Text = "Confirmation du nouveau mot de passe";
            //
            // tbConfirmPassword
            //
            tbConfirmPassword.Location = new Point(12, 157);
            tbConfirmPassword.Name = "tbConfirmPassword";
            tbConfirmPassword.Size = new Size(260, 22);
            tbConfirmPassword.TabIndex = 2;
            tbConfirmPassword.UseSystemPasswordChar = true;
            //
            // btnValidate
            //
            btnValidate.Location = new Point(116, 191);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 3;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnCancel
            //
            btnCancel.Location = new Point(197, 191);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Annuler";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // wfUpdatePassword
            //
            AcceptButton = btnValidate;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 229);
            Controls.Add(label1);
            Controls.Add(tbUsername);
            Controls.Add(label2);
            Controls.Add(tbOldPassword);
            Controls.Add(label3);
            Controls.Add(tbNewPassword);
            Controls.Add(label4);
            Controls.Add(tbConfirmPassword);
            Controls.Add(btnValidate);
            Controls.Add(btnCancel);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "wfUpdatePassword";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Modifier le mot de passe";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
