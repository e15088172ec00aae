using CysaNo;

namespace Solrerex.HumanResource.View.Update
{
    partial class ufPayPeriod
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lHead = new System.Windows.Forms.Label();
            siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            label7 = new System.Windows.Forms.Label();
            nudNonWorkableDays = new SellaraNumericUpDown();
            label6 = new System.Windows.Forms.Label();
            nudPublicHolidays = new SellaraNumericUpDown();
            label5 = new System.Windows.Forms.Label();
            nudDaysWorked = new SellaraNumericUpDown();
            label4 = new System.Windows.Forms.Label();
            nudTotalWorkableDays = new SellaraNumericUpDown();
            checkClosed = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            mtbEndDate = new System.Windows.Forms.MaskedTextBox();
            mtbStartDate = new System.Windows.Forms.MaskedTextBox();
            label2 = new System.Windows.Forms.Label();
            tbDesignation = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            tbCode = new System.Windows.Forms.TextBox();
            btnValidate = new System.Windows.Forms.Button();
            siticoneSeparator3 = new Siticone.UI.WinForms.SiticoneSeparator();
            label9 = new System.Windows.Forms.Label();
            tbNotes = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)nudNonWorkableDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPublicHolidays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudDaysWorked).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTotalWorkableDays).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lHead.Location = new System.Drawing.Point(12, 9);
            lHead.Name = "lHead";
            lHead.Size = new System.Drawing.Size(124, 19);
            lHead.TabIndex = 9;
            lHead.Text = "Période de paie";
            // 
            // siticoneSeparator2
            // 
            siticoneSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            siticoneSeparator2.Location = new System.Drawing.Point(34, 249);
            siticoneSeparator2.Name = "siticoneSeparator2";
            siticoneSeparator2.Size = new System.Drawing.Size(397, 10);
            siticoneSeparator2.TabIndex = 63;
            // 
            // siticoneSeparator1
            // 
            siticoneSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            siticoneSeparator1.Location = new System.Drawing.Point(34, 121);
            siticoneSeparator1.Name = "siticoneSeparator1";
            siticoneSeparator1.Size = new System.Drawing.Size(397, 10);
            siticoneSeparator1.TabIndex = 62;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(31, 223);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(170, 13);
            label7.TabIndex = 61;
            label7.Text = "Nombre de jours non ouvrables";
            // 
            // nudNonWorkableDays
            // 
            nudNonWorkableDays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nudNonWorkableDays.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudNonWorkableDays.Location = new System.Drawing.Point(207, 221);
            nudNonWorkableDays.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudNonWorkableDays.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudNonWorkableDays.Name = "nudNonWorkableDays";
            nudNonWorkableDays.Size = new System.Drawing.Size(87, 22);
            nudNonWorkableDays.TabIndex = 60;
            nudNonWorkableDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudNonWorkableDays.ThousandsSeparator = true;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(31, 195);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(124, 13);
            label6.TabIndex = 59;
            label6.Text = "Nombre de jours fériés";
            // 
            // nudPublicHolidays
            // 
            nudPublicHolidays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nudPublicHolidays.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudPublicHolidays.Location = new System.Drawing.Point(207, 193);
            nudPublicHolidays.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudPublicHolidays.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudPublicHolidays.Name = "nudPublicHolidays";
            nudPublicHolidays.Size = new System.Drawing.Size(87, 22);
            nudPublicHolidays.TabIndex = 58;
            nudPublicHolidays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudPublicHolidays.ThousandsSeparator = true;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(31, 167);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(141, 13);
            label5.TabIndex = 57;
            label5.Text = "Nombre de jours travaillés";
            // 
            // nudDaysWorked
            // 
            nudDaysWorked.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nudDaysWorked.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudDaysWorked.Location = new System.Drawing.Point(207, 165);
            nudDaysWorked.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudDaysWorked.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudDaysWorked.Name = "nudDaysWorked";
            nudDaysWorked.Size = new System.Drawing.Size(87, 22);
            nudDaysWorked.TabIndex = 56;
            nudDaysWorked.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudDaysWorked.ThousandsSeparator = true;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(31, 139);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(146, 13);
            label4.TabIndex = 55;
            label4.Text = "Nombre de jours ouvrables";
            // 
            // nudTotalWorkableDays
            // 
            nudTotalWorkableDays.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nudTotalWorkableDays.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudTotalWorkableDays.Location = new System.Drawing.Point(207, 137);
            nudTotalWorkableDays.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudTotalWorkableDays.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudTotalWorkableDays.Name = "nudTotalWorkableDays";
            nudTotalWorkableDays.Size = new System.Drawing.Size(87, 22);
            nudTotalWorkableDays.TabIndex = 54;
            nudTotalWorkableDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTotalWorkableDays.ThousandsSeparator = true;
            // 
            // checkClosed
            // 
            checkClosed.Anchor = System.Windows.Forms.AnchorStyles.Top;
            checkClosed.AutoSize = true;
            checkClosed.Location = new System.Drawing.Point(207, 265);
            checkClosed.Name = "checkClosed";
            checkClosed.Size = new System.Drawing.Size(70, 17);
            checkClosed.TabIndex = 53;
            checkClosed.Text = "Clôturée";
            checkClosed.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(31, 96);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(46, 13);
            label3.TabIndex = 52;
            label3.Text = "Période";
            // 
            // mtbEndDate
            // 
            mtbEndDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            mtbEndDate.Location = new System.Drawing.Point(300, 93);
            mtbEndDate.Mask = "00/00/0000";
            mtbEndDate.Name = "mtbEndDate";
            mtbEndDate.Size = new System.Drawing.Size(87, 22);
            mtbEndDate.TabIndex = 51;
            mtbEndDate.ValidatingType = typeof(System.DateTime);
            // 
            // mtbStartDate
            // 
            mtbStartDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            mtbStartDate.Location = new System.Drawing.Point(207, 93);
            mtbStartDate.Mask = "00/00/0000";
            mtbStartDate.Name = "mtbStartDate";
            mtbStartDate.Size = new System.Drawing.Size(87, 22);
            mtbStartDate.TabIndex = 50;
            mtbStartDate.ValidatingType = typeof(System.DateTime);
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(31, 68);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 13);
            label2.TabIndex = 49;
            label2.Text = "Désignation";
            // 
            // tbDesignation
            // 
            tbDesignation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbDesignation.Location = new System.Drawing.Point(207, 65);
            tbDesignation.Name = "tbDesignation";
            tbDesignation.Size = new System.Drawing.Size(224, 22);
            tbDesignation.TabIndex = 48;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(31, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 13);
            label1.TabIndex = 47;
            label1.Text = "Code";
            // 
            // tbCode
            // 
            tbCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbCode.Location = new System.Drawing.Point(207, 37);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(224, 22);
            tbCode.TabIndex = 46;
            // 
            // btnValidate
            // 
            btnValidate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnValidate.Location = new System.Drawing.Point(375, 361);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new System.Drawing.Size(75, 23);
            btnValidate.TabIndex = 64;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            // 
            // siticoneSeparator3
            // 
            siticoneSeparator3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            siticoneSeparator3.Location = new System.Drawing.Point(34, 288);
            siticoneSeparator3.Name = "siticoneSeparator3";
            siticoneSeparator3.Size = new System.Drawing.Size(397, 10);
            siticoneSeparator3.TabIndex = 65;
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(31, 307);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(37, 13);
            label9.TabIndex = 69;
            label9.Text = "Notes";
            // 
            // tbNotes
            // 
            tbNotes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            tbNotes.Location = new System.Drawing.Point(207, 304);
            tbNotes.Multiline = true;
            tbNotes.Name = "tbNotes";
            tbNotes.Size = new System.Drawing.Size(224, 40);
            tbNotes.TabIndex = 68;
            // 
            // ufPayPeriod
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(462, 396);
            Controls.Add(label9);
            Controls.Add(tbNotes);
            Controls.Add(siticoneSeparator3);
            Controls.Add(btnValidate);
            Controls.Add(siticoneSeparator2);
            Controls.Add(siticoneSeparator1);
            Controls.Add(label7);
            Controls.Add(nudNonWorkableDays);
            Controls.Add(label6);
            Controls.Add(nudPublicHolidays);
            Controls.Add(label5);
            Controls.Add(nudDaysWorked);
            Controls.Add(label4);
            Controls.Add(nudTotalWorkableDays);
            Controls.Add(checkClosed);
            Controls.Add(label3);
            Controls.Add(mtbEndDate);
            Controls.Add(mtbStartDate);
            Controls.Add(label2);
            Controls.Add(tbDesignation);
            Controls.Add(label1);
            Controls.Add(tbCode);
            Controls.Add(lHead);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(478, 435);
            MinimumSize = new System.Drawing.Size(478, 435);
            Name = "ufPayPeriod";
            ShowIcon = false;
            Text = "Période de paie :: RH";
            Load += wfPayPeriod_Load;
            ((System.ComponentModel.ISupportInitialize)nudNonWorkableDays).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudPublicHolidays).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudDaysWorked).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTotalWorkableDays).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label lHead;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkClosed;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox mtbEndDate;
        private System.Windows.Forms.MaskedTextBox mtbStartDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbDesignation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Button btnValidate;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbNotes;
        private SellaraNumericUpDown nudNonWorkableDays;
        private SellaraNumericUpDown nudPublicHolidays;
        private SellaraNumericUpDown nudDaysWorked;
        private SellaraNumericUpDown nudTotalWorkableDays;
    }
}
