namespace Torsatix.View.Wizard.UserForms
{
    partial class wfUser
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lHead = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.tbUsername = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tbFullName = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tbEmail = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.tbPhoneNumber = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tbPassword = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.tbConfirmPassword = new global::System.Windows.Forms.TextBox();
            this.checkActive = new global::System.Windows.Forms.CheckBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.clbRoles = new global::System.Windows.Forms.CheckedListBox();
            this.btnValidate = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lHead
            //
            this.lHead.AutoSize = true;
            this.lHead.Font = new global::System.Drawing.Font("Cambria", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new global::System.Drawing.Point(11, 9);
            this.lHead.Name = "lHead";
            this.lHead.TabIndex = 0;
            this.lHead.Text = "Nouvel utilisateur";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(26, 45);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Nom d'utilisateur";
            //
            // tbUsername
            //
            this.tbUsername.Location = new global::System.Drawing.Point(146, 42);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.TabIndex = 2;
            this.tbUsername.Size = new global::System.Drawing.Size(260, 22);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(26, 75);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Nom complet";
            //
            // tbFullName
            //
            this.tbFullName.Location = new global::System.Drawing.Point(146, 72);
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.TabIndex = 4;
            this.tbFullName.Size = new global::System.Drawing.Size(260, 22);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Email";
            //
            // tbEmail
            //
            this.tbEmail.Location = new global::System.Drawing.Point(146, 102);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.TabIndex = 6;
            this.tbEmail.Size = new global::System.Drawing.Size(260, 22);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(26, 135);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Téléphone";
            //
            // tbPhoneNumber
            //
            this.tbPhoneNumber.Location = new global::System.Drawing.Point(146, 132);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.TabIndex = 8;
            this.tbPhoneNumber.Size = new global::System.Drawing.Size(260, 22);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(26, 165);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Mot de passe";
            //
            // tbPassword
            //
            this.tbPassword.Location = new global::System.Drawing.Point(146, 162);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.TabIndex = 10;
            this.tbPassword.UseSystemPasswordChar = true;
            this.tbPassword.Size = new global::System.Drawing.Size(260, 22);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(26, 195);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Confirmation";
            //
            // tbConfirmPassword
            //
            this.tbConfirmPassword.Location = new global::System.Drawing.Point(146, 192);
            this.tbConfirmPassword.Name = "tbConfirmPassword";
            this.tbConfirmPassword.TabIndex = 12;
            this.tbConfirmPassword.UseSystemPasswordChar = true;
            this.tbConfirmPassword.Size = new global::System.Drawing.Size(260, 22);
            //
            // checkActive
            //
            this.checkActive.Location = new global::System.Drawing.Point(146, 222);
            this.checkActive.Name = "checkActive";
            this.checkActive.TabIndex = 13;
            this.checkActive.AutoSize = true;
            this.checkActive.Checked = true;
            this.checkActive.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.checkActive.Text = "Actif";
            this.checkActive.UseVisualStyleBackColor = true;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(26, 255);
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            this.label7.Text = "Rôles";
            //
            // clbRoles
            //
            this.clbRoles.Location = new global::System.Drawing.Point(146, 252);
            this.clbRoles.Name = "clbRoles";
            this.clbRoles.TabIndex = 15;
            this.clbRoles.CheckOnClick = true;
            this.clbRoles.FormattingEnabled = true;
            this.clbRoles.Size = new global::System.Drawing.Size(260, 90);
            //
            // btnValidate
            //
            this.btnValidate.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new global::System.Drawing.Point(331, 354);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new global::System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 16;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new global::System.EventHandler(this.btnValidate_Click);
            //
            // wfUser
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(426, 390);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.clbRoles);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.checkActive);
            this.Controls.Add(this.tbConfirmPassword);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbPhoneNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbFullName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "wfUser";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nouvel utilisateur";
            this.Load += new global::System.EventHandler(this.wfUser_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox tbUsername;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox tbFullName;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.TextBox tbEmail;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.TextBox tbPhoneNumber;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TextBox tbPassword;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.TextBox tbConfirmPassword;
        private global::System.Windows.Forms.CheckBox checkActive;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.CheckedListBox clbRoles;
        private global::System.Windows.Forms.Button btnValidate;
    }
}
