namespace Solrerex.TMS.View.Create
{
    partial class afBusSubscription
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
            this.lHead = new System.Windows.Forms.Label();
            this.btnValidate = new System.Windows.Forms.Button();
            this.lSchoolYear = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.label6 = new System.Windows.Forms.Label();
            this.tbObservation = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.btnChooseBusLine = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.nudAmountPaid = new CysaNo.SellaraNumericUpDown();
            this.btnChooseEnrollment = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbEnrollment = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.mtbSubscriptDate = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbBusLine = new System.Windows.Forms.ComboBox();
            this.btnChooseBusSubscriptFeePeriod = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cbBusSubscriptFeePeriod = new System.Windows.Forms.ComboBox();
            this.btnOpenBusSubscriptFeeBusLine = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cbBusSubscriptFeeBusLine = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nudExchangeRate = new CysaNo.SellaraNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmountPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExchangeRate)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new System.Drawing.Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new System.Drawing.Size(253, 19);
            this.lHead.TabIndex = 4;
            this.lHead.Text = "Ajouter souscription ligne de bus";
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new System.Drawing.Point(371, 308);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(75, 26);
            this.btnValidate.TabIndex = 27;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // lSchoolYear
            // 
            this.lSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lSchoolYear.AutoSize = true;
            this.lSchoolYear.Location = new System.Drawing.Point(103, 321);
            this.lSchoolYear.Name = "lSchoolYear";
            this.lSchoolYear.Size = new System.Drawing.Size(11, 13);
            this.lSchoolYear.TabIndex = 8;
            this.lSchoolYear.Text = "-";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 321);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Année scolaire :";
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneSeparator1.Location = new System.Drawing.Point(12, 308);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new System.Drawing.Size(166, 10);
            this.siticoneSeparator1.TabIndex = 28;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 259);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 76;
            this.label6.Text = "Observation";
            // 
            // tbObservation
            // 
            this.tbObservation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbObservation.Location = new System.Drawing.Point(128, 256);
            this.tbObservation.Multiline = true;
            this.tbObservation.Name = "tbObservation";
            this.tbObservation.Size = new System.Drawing.Size(274, 39);
            this.tbObservation.TabIndex = 75;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 232);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 74;
            this.label4.Text = "Statut";
            // 
            // cbStatus
            // 
            this.cbStatus.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Enabled = false;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Location = new System.Drawing.Point(128, 229);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(120, 21);
            this.cbStatus.TabIndex = 73;
            // 
            // btnChooseBusLine
            // 
            this.btnChooseBusLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnChooseBusLine.Location = new System.Drawing.Point(408, 118);
            this.btnChooseBusLine.Name = "btnChooseBusLine";
            this.btnChooseBusLine.Size = new System.Drawing.Size(26, 23);
            this.btnChooseBusLine.TabIndex = 72;
            this.btnChooseBusLine.Text = "...";
            this.btnChooseBusLine.UseVisualStyleBackColor = true;
            this.btnChooseBusLine.Click += new System.EventHandler(this.btnChooseBusLine_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 71;
            this.label3.Text = "Montant payé";
            // 
            // nudAmountPaid
            // 
            this.nudAmountPaid.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudAmountPaid.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudAmountPaid.Location = new System.Drawing.Point(128, 201);
            this.nudAmountPaid.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nudAmountPaid.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudAmountPaid.Name = "nudAmountPaid";
            this.nudAmountPaid.Size = new System.Drawing.Size(120, 22);
            this.nudAmountPaid.TabIndex = 70;
            this.nudAmountPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAmountPaid.ThousandsSeparator = true;
            // 
            // btnChooseEnrollment
            // 
            this.btnChooseEnrollment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnChooseEnrollment.Location = new System.Drawing.Point(408, 64);
            this.btnChooseEnrollment.Name = "btnChooseEnrollment";
            this.btnChooseEnrollment.Size = new System.Drawing.Size(26, 23);
            this.btnChooseEnrollment.TabIndex = 69;
            this.btnChooseEnrollment.Text = "...";
            this.btnChooseEnrollment.UseVisualStyleBackColor = true;
            this.btnChooseEnrollment.Click += new System.EventHandler(this.btnChooseEnrollment_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 68;
            this.label2.Text = "Elève";
            // 
            // cbEnrollment
            // 
            this.cbEnrollment.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbEnrollment.FormattingEnabled = true;
            this.cbEnrollment.Location = new System.Drawing.Point(128, 65);
            this.cbEnrollment.Name = "cbEnrollment";
            this.cbEnrollment.Size = new System.Drawing.Size(274, 21);
            this.cbEnrollment.TabIndex = 67;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 66;
            this.label1.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbCode.Location = new System.Drawing.Point(128, 37);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(274, 22);
            this.tbCode.TabIndex = 65;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 13);
            this.label8.TabIndex = 64;
            this.label8.Text = "Date souscription";
            // 
            // mtbSubscriptDate
            // 
            this.mtbSubscriptDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbSubscriptDate.Location = new System.Drawing.Point(128, 173);
            this.mtbSubscriptDate.Mask = "00/00/0000";
            this.mtbSubscriptDate.Name = "mtbSubscriptDate";
            this.mtbSubscriptDate.Size = new System.Drawing.Size(81, 22);
            this.mtbSubscriptDate.TabIndex = 63;
            this.mtbSubscriptDate.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 62;
            this.label7.Text = "Ligne de bus";
            // 
            // cbBusLine
            // 
            this.cbBusLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbBusLine.FormattingEnabled = true;
            this.cbBusLine.Location = new System.Drawing.Point(128, 119);
            this.cbBusLine.Name = "cbBusLine";
            this.cbBusLine.Size = new System.Drawing.Size(274, 21);
            this.cbBusLine.TabIndex = 61;
            this.cbBusLine.SelectedIndexChanged += new System.EventHandler(this.cbBusLine_SelectedIndexChanged);
            // 
            // btnChooseBusSubscriptFeePeriod
            // 
            this.btnChooseBusSubscriptFeePeriod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnChooseBusSubscriptFeePeriod.Location = new System.Drawing.Point(408, 91);
            this.btnChooseBusSubscriptFeePeriod.Name = "btnChooseBusSubscriptFeePeriod";
            this.btnChooseBusSubscriptFeePeriod.Size = new System.Drawing.Size(26, 23);
            this.btnChooseBusSubscriptFeePeriod.TabIndex = 79;
            this.btnChooseBusSubscriptFeePeriod.Text = "...";
            this.btnChooseBusSubscriptFeePeriod.UseVisualStyleBackColor = true;
            this.btnChooseBusSubscriptFeePeriod.Click += new System.EventHandler(this.btnChooseBusSubscriptFeePeriod_Click);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 78;
            this.label9.Text = "Période frais";
            // 
            // cbBusSubscriptFeePeriod
            // 
            this.cbBusSubscriptFeePeriod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbBusSubscriptFeePeriod.FormattingEnabled = true;
            this.cbBusSubscriptFeePeriod.Location = new System.Drawing.Point(128, 92);
            this.cbBusSubscriptFeePeriod.Name = "cbBusSubscriptFeePeriod";
            this.cbBusSubscriptFeePeriod.Size = new System.Drawing.Size(274, 21);
            this.cbBusSubscriptFeePeriod.TabIndex = 77;
            this.cbBusSubscriptFeePeriod.SelectedIndexChanged += new System.EventHandler(this.cbBusSubscriptFeePeriod_SelectedIndexChanged);
            // 
            // btnOpenBusSubscriptFeeBusLine
            // 
            this.btnOpenBusSubscriptFeeBusLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOpenBusSubscriptFeeBusLine.Location = new System.Drawing.Point(408, 145);
            this.btnOpenBusSubscriptFeeBusLine.Name = "btnOpenBusSubscriptFeeBusLine";
            this.btnOpenBusSubscriptFeeBusLine.Size = new System.Drawing.Size(26, 23);
            this.btnOpenBusSubscriptFeeBusLine.TabIndex = 82;
            this.btnOpenBusSubscriptFeeBusLine.Text = "...";
            this.btnOpenBusSubscriptFeeBusLine.UseVisualStyleBackColor = true;
            this.btnOpenBusSubscriptFeeBusLine.Click += new System.EventHandler(this.btnOpenBusSubscriptFeeBusLine_Click);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 149);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 13);
            this.label10.TabIndex = 81;
            this.label10.Text = "Frais souscription";
            // 
            // cbBusSubscriptFeeBusLine
            // 
            this.cbBusSubscriptFeeBusLine.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbBusSubscriptFeeBusLine.DisplayMember = "DescriptionStr";
            this.cbBusSubscriptFeeBusLine.FormattingEnabled = true;
            this.cbBusSubscriptFeeBusLine.Location = new System.Drawing.Point(128, 146);
            this.cbBusSubscriptFeeBusLine.Name = "cbBusSubscriptFeeBusLine";
            this.cbBusSubscriptFeeBusLine.Size = new System.Drawing.Size(274, 21);
            this.cbBusSubscriptFeeBusLine.TabIndex = 80;
            this.cbBusSubscriptFeeBusLine.ValueMember = "id";
            this.cbBusSubscriptFeeBusLine.SelectedIndexChanged += new System.EventHandler(this.cbBusSubscriptFeeBusLine_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(254, 203);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 84;
            this.label11.Text = "Taux";
            // 
            // nudExchangeRate
            // 
            this.nudExchangeRate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudExchangeRate.DecimalPlaces = 2;
            this.nudExchangeRate.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudExchangeRate.Location = new System.Drawing.Point(290, 201);
            this.nudExchangeRate.Maximum = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.nudExchangeRate.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudExchangeRate.Name = "nudExchangeRate";
            this.nudExchangeRate.ReadOnly = true;
            this.nudExchangeRate.Size = new System.Drawing.Size(112, 22);
            this.nudExchangeRate.TabIndex = 83;
            this.nudExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudExchangeRate.ThousandsSeparator = true;
            // 
            // afBusSubscription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 343);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.nudExchangeRate);
            this.Controls.Add(this.btnOpenBusSubscriptFeeBusLine);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbBusSubscriptFeeBusLine);
            this.Controls.Add(this.btnChooseBusSubscriptFeePeriod);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbBusSubscriptFeePeriod);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbObservation);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.btnChooseBusLine);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudAmountPaid);
            this.Controls.Add(this.btnChooseEnrollment);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbEnrollment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mtbSubscriptDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbBusLine);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.lSchoolYear);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.lHead);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(474, 382);
            this.MinimumSize = new System.Drawing.Size(474, 382);
            this.Name = "afBusSubscription";
            this.ShowIcon = false;
            this.Text = "Ajouter souscription ligne de bus :: Transport";
            this.Load += new System.EventHandler(this.afBusSubscription_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAmountPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExchangeRate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Label lSchoolYear;
        private System.Windows.Forms.Label label5;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbObservation;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Button btnChooseBusLine;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnChooseEnrollment;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbEnrollment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox mtbSubscriptDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbBusLine;
        private System.Windows.Forms.Button btnChooseBusSubscriptFeePeriod;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbBusSubscriptFeePeriod;
        private System.Windows.Forms.Button btnOpenBusSubscriptFeeBusLine;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbBusSubscriptFeeBusLine;
        private System.Windows.Forms.Label label11;
        private CysaNo.SellaraNumericUpDown nudAmountPaid;
        private CysaNo.SellaraNumericUpDown nudExchangeRate;
    }
}
