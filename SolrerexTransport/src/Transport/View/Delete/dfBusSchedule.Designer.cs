using System;

namespace Solrerex.Transport.View.Delete
{
    partial class dfBusSchedule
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
            label2 = new System.Windows.Forms.Label();
            mtbHour = new System.Windows.Forms.MaskedTextBox();
            cbDay = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            tbDescription = new System.Windows.Forms.TextBox();
            siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            label1 = new System.Windows.Forms.Label();
            tbBusLine = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            tbCode = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lHead.Location = new System.Drawing.Point(12, 9);
            lHead.Name = "lHead";
            lHead.Size = new System.Drawing.Size(261, 19);
            lHead.TabIndex = 5;
            lHead.Text = "Supprimer horaire de ligne de bus";
            // 
            // button1
            // 
            button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(289, 220);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(78, 25);
            button1.TabIndex = 41;
            button1.Text = "Supprimer";
            button1.UseVisualStyleBackColor = true;
            button1.Click += btnSupprimer_Click;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(21, 123);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(38, 13);
            label2.TabIndex = 55;
            label2.Text = "Heure";
            // 
            // mtbHour
            // 
            mtbHour.Anchor = System.Windows.Forms.AnchorStyles.Top;
            mtbHour.Location = new System.Drawing.Point(100, 120);
            mtbHour.Mask = "00:00";
            mtbHour.Name = "mtbHour";
            mtbHour.ReadOnly = true;
            mtbHour.Size = new System.Drawing.Size(86, 22);
            mtbHour.TabIndex = 54;
            mtbHour.ValidatingType = typeof(DateTime);
            // 
            // cbDay
            // 
            cbDay.Anchor = System.Windows.Forms.AnchorStyles.Top;
            cbDay.Enabled = false;
            cbDay.FormattingEnabled = true;
            cbDay.Location = new System.Drawing.Point(100, 93);
            cbDay.Name = "cbDay";
            cbDay.Size = new System.Drawing.Size(121, 21);
            cbDay.TabIndex = 53;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(21, 96);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(29, 13);
            label7.TabIndex = 52;
            label7.Text = "Jour";
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(21, 167);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(66, 13);
            label5.TabIndex = 51;
            label5.Text = "Description";
            // 
            // tbDescription
            // 
            tbDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbDescription.Location = new System.Drawing.Point(100, 164);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.ReadOnly = true;
            tbDescription.Size = new System.Drawing.Size(257, 40);
            tbDescription.TabIndex = 50;
            // 
            // siticoneSeparator2
            // 
            siticoneSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            siticoneSeparator2.Location = new System.Drawing.Point(24, 148);
            siticoneSeparator2.Name = "siticoneSeparator2";
            siticoneSeparator2.Size = new System.Drawing.Size(333, 10);
            siticoneSeparator2.TabIndex = 49;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(21, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(73, 13);
            label1.TabIndex = 48;
            label1.Text = "Ligne de bus";
            // 
            // tbBusLine
            // 
            tbBusLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbBusLine.Location = new System.Drawing.Point(100, 65);
            tbBusLine.Name = "tbBusLine";
            tbBusLine.ReadOnly = true;
            tbBusLine.Size = new System.Drawing.Size(257, 22);
            tbBusLine.TabIndex = 47;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(21, 40);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 57;
            label3.Text = "Code";
            // 
            // tbCode
            // 
            tbCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbCode.Location = new System.Drawing.Point(100, 37);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(257, 22);
            tbCode.TabIndex = 56;
            // 
            // dfBusSchedule
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(379, 257);
            Controls.Add(label3);
            Controls.Add(tbCode);
            Controls.Add(label2);
            Controls.Add(mtbHour);
            Controls.Add(cbDay);
            Controls.Add(label7);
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
            MaximumSize = new System.Drawing.Size(395, 296);
            MinimumSize = new System.Drawing.Size(395, 296);
            Name = "dfBusSchedule";
            ShowIcon = false;
            Text = "Supprimer horaire de ligne de bus :: Transport";
            Load += dfBusSchedule_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox mtbHour;
        private System.Windows.Forms.ComboBox cbDay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbDescription;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBusLine;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbCode;
    }
}
