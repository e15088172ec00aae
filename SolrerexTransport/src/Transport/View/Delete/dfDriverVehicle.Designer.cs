namespace Solrerex.Transport.View.Delete
{
    partial class dfDriverVehicle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lHead = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            tbIsMainDriver = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            tbRoleDriver = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            tbVehicle = new System.Windows.Forms.TextBox();
            siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            label1 = new System.Windows.Forms.Label();
            tbDriver = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            tbCode = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lHead.Location = new System.Drawing.Point(12, 9);
            lHead.Name = "lHead";
            lHead.Size = new System.Drawing.Size(253, 19);
            lHead.TabIndex = 5;
            lHead.Text = "Supprimer conducteur - véhicule";
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(343, 197);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(78, 25);
            button1.TabIndex = 41;
            button1.Text = "Supprimer";
            button1.UseVisualStyleBackColor = true;
            button1.Click += btnSupprimer_Click;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(22, 166);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(116, 13);
            label4.TabIndex = 66;
            label4.Text = "Conducteur principal";
            // 
            // tbIsMainDriver
            // 
            tbIsMainDriver.Location = new System.Drawing.Point(144, 163);
            tbIsMainDriver.Name = "tbIsMainDriver";
            tbIsMainDriver.ReadOnly = true;
            tbIsMainDriver.Size = new System.Drawing.Size(267, 22);
            tbIsMainDriver.TabIndex = 65;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(22, 138);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(92, 13);
            label3.TabIndex = 64;
            label3.Text = "Rôle conducteur";
            // 
            // tbRoleDriver
            // 
            tbRoleDriver.Location = new System.Drawing.Point(144, 135);
            tbRoleDriver.Name = "tbRoleDriver";
            tbRoleDriver.ReadOnly = true;
            tbRoleDriver.Size = new System.Drawing.Size(267, 22);
            tbRoleDriver.TabIndex = 63;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(22, 94);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(50, 13);
            label2.TabIndex = 62;
            label2.Text = "Véhicule";
            // 
            // tbVehicle
            // 
            tbVehicle.Location = new System.Drawing.Point(144, 91);
            tbVehicle.Name = "tbVehicle";
            tbVehicle.ReadOnly = true;
            tbVehicle.Size = new System.Drawing.Size(267, 22);
            tbVehicle.TabIndex = 61;
            // 
            // siticoneSeparator2
            // 
            siticoneSeparator2.Location = new System.Drawing.Point(25, 119);
            siticoneSeparator2.Name = "siticoneSeparator2";
            siticoneSeparator2.Size = new System.Drawing.Size(386, 10);
            siticoneSeparator2.TabIndex = 60;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(22, 66);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 13);
            label1.TabIndex = 59;
            label1.Text = "Conducteur";
            // 
            // tbDriver
            // 
            tbDriver.Location = new System.Drawing.Point(144, 63);
            tbDriver.Name = "tbDriver";
            tbDriver.ReadOnly = true;
            tbDriver.Size = new System.Drawing.Size(267, 22);
            tbDriver.TabIndex = 58;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(22, 38);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 13);
            label5.TabIndex = 68;
            label5.Text = "Code";
            // 
            // tbCode
            // 
            tbCode.Location = new System.Drawing.Point(144, 35);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(267, 22);
            tbCode.TabIndex = 67;
            // 
            // dfDriverVehicle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(433, 234);
            Controls.Add(label5);
            Controls.Add(tbCode);
            Controls.Add(label4);
            Controls.Add(tbIsMainDriver);
            Controls.Add(label3);
            Controls.Add(tbRoleDriver);
            Controls.Add(label2);
            Controls.Add(tbVehicle);
            Controls.Add(siticoneSeparator2);
            Controls.Add(label1);
            Controls.Add(tbDriver);
            Controls.Add(button1);
            Controls.Add(lHead);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(449, 273);
            MinimumSize = new System.Drawing.Size(449, 273);
            Name = "dfDriverVehicle";
            ShowIcon = false;
            Text = "Supprimer conducteur - véhicule :: Transport";
            Load += dfDriverVehicle_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbIsMainDriver;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbRoleDriver;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbVehicle;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDriver;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCode;
    }
}
