namespace Torsatix.View.Detail
{
    partial class vfUser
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
            this.tbCode = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tbUsername = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tbFullName = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.tbEmail = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tbPhoneNumber = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.tbActive = new global::System.Windows.Forms.TextBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.tbRoles = new global::System.Windows.Forms.TextBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.tbLastLogin = new global::System.Windows.Forms.TextBox();
            this.btnOK = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lHead
            //
            this.lHead.AutoSize = true;
            this.lHead.Font = new global::System.Drawing.Font("Cambria", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new global::System.Drawing.Point(11, 9);
            this.lHead.Name = "lHead";
            this.lHead.TabIndex = 0;
            this.lHead.Text = "Utilisateur";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(26, 45);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Code";
            //
            // tbCode
            //
            this.tbCode.Location = new global::System.Drawing.Point(146, 42);
            this.tbCode.Name = "tbCode";
            this.tbCode.TabIndex = 2;
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new global::System.Drawing.Size(260, 22);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(26, 75);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Nom d'utilisateur";
            //
            // tbUsername
            //
            this.tbUsername.Location = new global::System.Drawing.Point(146, 72);
            this.tbUsername.Name = "tbUsername";
            this.tbUsername.TabIndex = 4;
            this.tbUsername.ReadOnly = true;
            this.tbUsername.Size = new global::System.Drawing.Size(260, 22);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Nom complet";
            //
            // tbFullName
            //
            this.tbFullName.Location = new global::System.Drawing.Point(146, 102);
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.TabIndex = 6;
            this.tbFullName.ReadOnly = true;
            this.tbFullName.Size = new global::System.Drawing.Size(260, 22);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(26, 135);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Email";
            //
            // tbEmail
            //
            this.tbEmail.Location = new global::System.Drawing.Point(146, 132);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.TabIndex = 8;
            this.tbEmail.ReadOnly = true;
            this.tbEmail.Size = new global::System.Drawing.Size(260, 22);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(26, 165);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Téléphone";
            //
            // tbPhoneNumber
            //
            this.tbPhoneNumber.Location = new global::System.Drawing.Point(146, 162);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.TabIndex = 10;
            this.tbPhoneNumber.ReadOnly = true;
            this.tbPhoneNumber.Size = new global::System.Drawing.Size(260, 22);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(26, 195);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Actif";
            //
            // tbActive
            //
            this.tbActive.Location = new global::System.Drawing.Point(146, 192);
            this.tbActive.Name = "tbActive";
            this.tbActive.TabIndex = 12;
            this.tbActive.ReadOnly = true;
            this.tbActive.Size = new global::System.Drawing.Size(260, 22);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(26, 225);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Rôles";
            //
            // tbRoles
            //
            this.tbRoles.Location = new global::System.Drawing.Point(146, 222);
            this.tbRoles.Name = "tbRoles";
            this.tbRoles.TabIndex = 14;
            this.tbRoles.ReadOnly = true;
            this.tbRoles.Size = new global::System.Drawing.Size(260, 22);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(26, 255);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "Dernière connexion";
            //
            // tbLastLogin
            //
            this.tbLastLogin.Location = new global::System.Drawing.Point(146, 252);
            this.tbLastLogin.Name = "tbLastLogin";
            this.tbLastLogin.TabIndex = 16;
            this.tbLastLogin.ReadOnly = true;
            this.tbLastLogin.Size = new global::System.Drawing.Size(260, 22);
            //
            // btnOK
            //
            this.btnOK.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new global::System.Drawing.Point(331, 286);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            //
            // vfUser
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(426, 322);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbLastLogin);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbRoles);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbActive);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbPhoneNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbFullName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbUsername);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "vfUser";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Détails utilisateur";
            this.Load += new global::System.EventHandler(this.vfUser_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox tbCode;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox tbUsername;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.TextBox tbFullName;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.TextBox tbEmail;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TextBox tbPhoneNumber;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.TextBox tbActive;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.TextBox tbRoles;
        private global::System.Windows.Forms.Label label8;
        private global::System.Windows.Forms.TextBox tbLastLogin;
        private global::System.Windows.Forms.Button btnOK;
    }
}
