namespace Solrerex.SchoolFeesPerception.View.Create
{
    partial class afInstallmentFeeRepartDetail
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
            this.label2 = new System.Windows.Forms.Label();
            this.lAmount = new System.Windows.Forms.Label();
            this.lAmountRemaining = new System.Windows.Forms.Label();
            this.lGeneralClass = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnChooseInstallment = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbInstallment = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nudAdditionalAmount = new CysaNo.SellaraNumericUpDown();
            this.btnValidate = new System.Windows.Forms.Button();
            this.lFee = new System.Windows.Forms.Label();
            this.siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.lSchoolYear = new System.Windows.Forms.Label();
            this.siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.lCode = new System.Windows.Forms.Label();
            this.lInstallmentNo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdditionalAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(277, 19);
            this.label2.TabIndex = 9;
            this.label2.Text = "Ajouter configuration de répartition";
            // 
            // lAmount
            // 
            this.lAmount.AutoSize = true;
            this.lAmount.Location = new System.Drawing.Point(9, 85);
            this.lAmount.Name = "lAmount";
            this.lAmount.Size = new System.Drawing.Size(65, 13);
            this.lAmount.TabIndex = 11;
            this.lAmount.Text = "Montant : -";
            // 
            // lAmountRemaining
            // 
            this.lAmountRemaining.AutoSize = true;
            this.lAmountRemaining.Location = new System.Drawing.Point(9, 114);
            this.lAmountRemaining.Name = "lAmountRemaining";
            this.lAmountRemaining.Size = new System.Drawing.Size(90, 13);
            this.lAmountRemaining.TabIndex = 12;
            this.lAmountRemaining.Text = "Mont. restant : -";
            // 
            // lGeneralClass
            // 
            this.lGeneralClass.AutoSize = true;
            this.lGeneralClass.Location = new System.Drawing.Point(9, 72);
            this.lGeneralClass.Name = "lGeneralClass";
            this.lGeneralClass.Size = new System.Drawing.Size(52, 13);
            this.lGeneralClass.TabIndex = 14;
            this.lGeneralClass.Text = "Classe : -";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnChooseInstallment);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbInstallment);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.nudAdditionalAmount);
            this.groupBox1.Location = new System.Drawing.Point(12, 130);
            this.groupBox1.MaximumSize = new System.Drawing.Size(421, 81);
            this.groupBox1.MinimumSize = new System.Drawing.Size(421, 81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 81);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "...";
            // 
            // btnChooseInstallment
            // 
            this.btnChooseInstallment.Location = new System.Drawing.Point(389, 20);
            this.btnChooseInstallment.Name = "btnChooseInstallment";
            this.btnChooseInstallment.Size = new System.Drawing.Size(26, 23);
            this.btnChooseInstallment.TabIndex = 127;
            this.btnChooseInstallment.Text = "...";
            this.btnChooseInstallment.UseVisualStyleBackColor = true;
            this.btnChooseInstallment.Click += new System.EventHandler(this.btnChooseInstallment_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Tranche";
            // 
            // cbInstallment
            // 
            this.cbInstallment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbInstallment.FormattingEnabled = true;
            this.cbInstallment.Location = new System.Drawing.Point(96, 21);
            this.cbInstallment.Name = "cbInstallment";
            this.cbInstallment.Size = new System.Drawing.Size(287, 21);
            this.cbInstallment.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Montant supp.";
            // 
            // nudAdditionalAmount
            // 
            this.nudAdditionalAmount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudAdditionalAmount.DecimalPlaces = 2;
            this.nudAdditionalAmount.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudAdditionalAmount.Location = new System.Drawing.Point(96, 48);
            this.nudAdditionalAmount.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nudAdditionalAmount.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudAdditionalAmount.Name = "nudAdditionalAmount";
            this.nudAdditionalAmount.Size = new System.Drawing.Size(120, 22);
            this.nudAdditionalAmount.TabIndex = 17;
            this.nudAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAdditionalAmount.ThousandsSeparator = true;
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new System.Drawing.Point(358, 219);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 39;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // lFee
            // 
            this.lFee.AutoSize = true;
            this.lFee.Location = new System.Drawing.Point(9, 46);
            this.lFee.Name = "lFee";
            this.lFee.Size = new System.Drawing.Size(44, 13);
            this.lFee.TabIndex = 40;
            this.lFee.Text = "Frais : -";
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Location = new System.Drawing.Point(12, 101);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new System.Drawing.Size(200, 10);
            this.siticoneSeparator1.TabIndex = 41;
            // 
            // lSchoolYear
            // 
            this.lSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lSchoolYear.AutoSize = true;
            this.lSchoolYear.Location = new System.Drawing.Point(9, 232);
            this.lSchoolYear.Name = "lSchoolYear";
            this.lSchoolYear.Size = new System.Drawing.Size(95, 13);
            this.lSchoolYear.TabIndex = 42;
            this.lSchoolYear.Text = "Année scolaire : -";
            // 
            // siticoneSeparator2
            // 
            this.siticoneSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneSeparator2.Location = new System.Drawing.Point(12, 219);
            this.siticoneSeparator2.Name = "siticoneSeparator2";
            this.siticoneSeparator2.Size = new System.Drawing.Size(158, 10);
            this.siticoneSeparator2.TabIndex = 43;
            // 
            // lCode
            // 
            this.lCode.AutoSize = true;
            this.lCode.Location = new System.Drawing.Point(9, 33);
            this.lCode.Name = "lCode";
            this.lCode.Size = new System.Drawing.Size(47, 13);
            this.lCode.TabIndex = 44;
            this.lCode.Text = "Code : -";
            // 
            // lInstallmentNo
            // 
            this.lInstallmentNo.AutoSize = true;
            this.lInstallmentNo.Location = new System.Drawing.Point(9, 59);
            this.lInstallmentNo.Name = "lInstallmentNo";
            this.lInstallmentNo.Size = new System.Drawing.Size(78, 13);
            this.lInstallmentNo.TabIndex = 45;
            this.lInstallmentNo.Text = "No Tranche : -";
            // 
            // afInstallmentFeeRepartDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 254);
            this.Controls.Add(this.lInstallmentNo);
            this.Controls.Add(this.lCode);
            this.Controls.Add(this.siticoneSeparator2);
            this.Controls.Add(this.lSchoolYear);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.lFee);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lGeneralClass);
            this.Controls.Add(this.lAmountRemaining);
            this.Controls.Add(this.lAmount);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "afInstallmentFeeRepartDetail";
            this.ShowIcon = false;
            this.Text = "Ajouter configuration de répartition";
            this.Load += new System.EventHandler(this.afFeeRepartConfigDetail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdditionalAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lAmount;
        private System.Windows.Forms.Label lAmountRemaining;
        private System.Windows.Forms.Label lGeneralClass;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Label lFee;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbInstallment;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lSchoolYear;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private System.Windows.Forms.Label lCode;
        private System.Windows.Forms.Button btnChooseInstallment;
        private System.Windows.Forms.Label lInstallmentNo;
        private CysaNo.SellaraNumericUpDown nudAdditionalAmount;
    }
}
