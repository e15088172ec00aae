namespace Torsatix.View.Detail
{
    partial class vfRole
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
            this.lvUsersColumnHeader1 = new global::System.Windows.Forms.ColumnHeader();
            this.lvUsersColumnHeader2 = new global::System.Windows.Forms.ColumnHeader();
            this.lvUsersColumnHeader3 = new global::System.Windows.Forms.ColumnHeader();
            this.lHead = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.tbCode = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tbName = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tbActive = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.tbSystem = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tbDescription = new global::System.Windows.Forms.TextBox();
            this.lvUsers = new global::CysaNo.SellaraListView();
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
            this.lHead.Text = "Rôle utilisateur";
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
            this.label2.Text = "Nom";
            //
            // tbName
            //
            this.tbName.Location = new global::System.Drawing.Point(146, 72);
            this.tbName.Name = "tbName";
            this.tbName.TabIndex = 4;
            this.tbName.ReadOnly = true;
            this.tbName.Size = new global::System.Drawing.Size(260, 22);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Actif";
            //
            // tbActive
            //
            this.tbActive.Location = new global::System.Drawing.Point(146, 102);
            this.tbActive.Name = "tbActive";
            this.tbActive.TabIndex = 6;
            this.tbActive.ReadOnly = true;
            this.tbActive.Size = new global::System.Drawing.Size(260, 22);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(26, 135);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Rôle système";
            //
            // tbSystem
            //
            this.tbSystem.Location = new global::System.Drawing.Point(146, 132);
            this.tbSystem.Name = "tbSystem";
            this.tbSystem.TabIndex = 8;
            this.tbSystem.ReadOnly = true;
            this.tbSystem.Size = new global::System.Drawing.Size(260, 22);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(26, 165);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Description";
            //
            // tbDescription
            //
            this.tbDescription.Location = new global::System.Drawing.Point(146, 162);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.TabIndex = 10;
            this.tbDescription.ReadOnly = true;
            this.tbDescription.Multiline = true;
            this.tbDescription.Size = new global::System.Drawing.Size(260, 50);
            //
            // lvUsers
            //
            this.lvUsers.Location = new global::System.Drawing.Point(26, 220);
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.TabIndex = 11;
            this.lvUsers.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { this.lvUsersColumnHeader1, this.lvUsersColumnHeader2, this.lvUsersColumnHeader3 });
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.HideSelection = false;
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Size = new global::System.Drawing.Size(380, 150);
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.View = global::System.Windows.Forms.View.Details;
            this.lvUsersColumnHeader1.Text = "No";
            this.lvUsersColumnHeader1.Width = 40;
            this.lvUsersColumnHeader2.Text = "Utilisateur";
            this.lvUsersColumnHeader2.Width = 140;
            this.lvUsersColumnHeader3.Text = "Nom complet";
            this.lvUsersColumnHeader3.Width = 180;
            //
            // btnOK
            //
            this.btnOK.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new global::System.Drawing.Point(331, 382);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            //
            // vfRole
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(426, 418);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvUsers);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbSystem);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbActive);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "vfRole";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Détails rôle utilisateur";
            this.Load += new global::System.EventHandler(this.vfRole_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox tbCode;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox tbName;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.TextBox tbActive;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.TextBox tbSystem;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TextBox tbDescription;
        private global::System.Windows.Forms.ColumnHeader lvUsersColumnHeader1;
        private global::System.Windows.Forms.ColumnHeader lvUsersColumnHeader2;
        private global::System.Windows.Forms.ColumnHeader lvUsersColumnHeader3;
        private global::CysaNo.SellaraListView lvUsers;
        private global::System.Windows.Forms.Button btnOK;
    }
}
