namespace Solrerex.Transport.View.Delete
{
    partial class dfBusLineVehicle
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
            label7 = new System.Windows.Forms.Label();
            tbVehicle = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            tbDescription = new System.Windows.Forms.TextBox();
            siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            label1 = new System.Windows.Forms.Label();
            tbBusLine = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            tbCode = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lHead.Location = new System.Drawing.Point(12, 9);
            lHead.Name = "lHead";
            lHead.Size = new System.Drawing.Size(255, 19);
            lHead.TabIndex = 5;
            lHead.Text = "Supprimer ligne de bus - véhicule";
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(302, 194);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(78, 25);
            button1.TabIndex = 41;
            button1.Text = "Supprimer";
            button1.UseVisualStyleBackColor = true;
            button1.Click += btnSupprimer_Click;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(28, 99);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(50, 13);
            label7.TabIndex = 50;
            label7.Text = "Véhicule";
            // 
            // tbVehicle
            // 
            tbVehicle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbVehicle.Location = new System.Drawing.Point(107, 96);
            tbVehicle.Name = "tbVehicle";
            tbVehicle.ReadOnly = true;
            tbVehicle.Size = new System.Drawing.Size(257, 22);
            tbVehicle.TabIndex = 49;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(28, 143);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(66, 13);
            label5.TabIndex = 48;
            label5.Text = "Description";
            // 
            // tbDescription
            // 
            tbDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbDescription.Location = new System.Drawing.Point(107, 140);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.ReadOnly = true;
            tbDescription.Size = new System.Drawing.Size(257, 40);
            tbDescription.TabIndex = 47;
            // 
            // siticoneSeparator2
            // 
            siticoneSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            siticoneSeparator2.Location = new System.Drawing.Point(31, 124);
            siticoneSeparator2.Name = "siticoneSeparator2";
            siticoneSeparator2.Size = new System.Drawing.Size(333, 10);
            siticoneSeparator2.TabIndex = 46;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(28, 71);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(73, 13);
            label1.TabIndex = 45;
            label1.Text = "Ligne de bus";
            // 
            // tbBusLine
            // 
            tbBusLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbBusLine.Location = new System.Drawing.Point(107, 68);
            tbBusLine.Name = "tbBusLine";
            tbBusLine.ReadOnly = true;
            tbBusLine.Size = new System.Drawing.Size(257, 22);
            tbBusLine.TabIndex = 44;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(28, 43);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 13);
            label2.TabIndex = 52;
            label2.Text = "Code";
            // 
            // tbCode
            // 
            tbCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbCode.Location = new System.Drawing.Point(107, 40);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(257, 22);
            tbCode.TabIndex = 51;
            // 
            // dfBusLineVehicle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(392, 231);
            Controls.Add(label2);
            Controls.Add(tbCode);
            Controls.Add(label7);
            Controls.Add(tbVehicle);
            Controls.Add(label5);
            Controls.Add(tbDescription);
            Controls.Add(siticoneSeparator2);
            Controls.Add(label1);
            Controls.Add(tbBusLine);
            Controls.Add(button1);
            Controls.Add(lHead);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(408, 270);
            MinimumSize = new System.Drawing.Size(408, 270);
            Name = "dfBusLineVehicle";
            ShowIcon = false;
            Text = "Supprimer ligne de bus - véhicule :: Transport";
            Load += dfBusLineVehicle_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbVehicle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbDescription;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBusLine;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbCode;
    }
}
