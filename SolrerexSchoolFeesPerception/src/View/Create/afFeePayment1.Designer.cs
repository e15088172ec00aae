namespace Solrerex.SchoolFeesPerception.View.Create
{
    partial class afFeePayment1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.lSchoolYear = new System.Windows.Forms.Label();
            this.siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSchoolClass = new System.Windows.Forms.TextBox();
            this.btnChooseEnrollment = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tbStudent = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbRegistNoStudent = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnChooseGuardian = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.tbRelationshipGuardian = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbFullNameGuardian = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbRegistNoGuardian = new System.Windows.Forms.TextBox();
            this.btnValidate = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbInstallment = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbAdvancePayment = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbAmountFee = new System.Windows.Forms.TextBox();
            this.btnChooseFee = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tbFee = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbFeeCode = new System.Windows.Forms.TextBox();
            this.siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.nudPaymentAmount = new CysaNo.SellaraNumericUpDown();
            this.cbPaymentMethod = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mtbPaidDate = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nudAmountPaid = new CysaNo.SellaraNumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.nudAmountRemaining = new CysaNo.SellaraNumericUpDown();
            this.siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPaymentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmountPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmountRemaining)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 19);
            this.label2.TabIndex = 6;
            this.label2.Text = "Paiement frais";
            // 
            // lSchoolYear
            // 
            this.lSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lSchoolYear.AutoSize = true;
            this.lSchoolYear.Location = new System.Drawing.Point(9, 447);
            this.lSchoolYear.Name = "lSchoolYear";
            this.lSchoolYear.Size = new System.Drawing.Size(95, 13);
            this.lSchoolYear.TabIndex = 8;
            this.lSchoolYear.Text = "Année scolaire : -";
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneSeparator1.Location = new System.Drawing.Point(12, 434);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new System.Drawing.Size(156, 10);
            this.siticoneSeparator1.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.tbSchoolClass);
            this.groupBox2.Controls.Add(this.btnChooseEnrollment);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbStudent);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.tbRegistNoStudent);
            this.groupBox2.Location = new System.Drawing.Point(12, 31);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(505, 109);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Elève";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 129;
            this.label1.Text = "Classe";
            // 
            // tbSchoolClass
            // 
            this.tbSchoolClass.Location = new System.Drawing.Point(194, 75);
            this.tbSchoolClass.Name = "tbSchoolClass";
            this.tbSchoolClass.ReadOnly = true;
            this.tbSchoolClass.Size = new System.Drawing.Size(300, 22);
            this.tbSchoolClass.TabIndex = 128;
            // 
            // btnChooseEnrollment
            // 
            this.btnChooseEnrollment.Location = new System.Drawing.Point(162, 34);
            this.btnChooseEnrollment.Name = "btnChooseEnrollment";
            this.btnChooseEnrollment.Size = new System.Drawing.Size(26, 23);
            this.btnChooseEnrollment.TabIndex = 127;
            this.btnChooseEnrollment.Text = "...";
            this.btnChooseEnrollment.UseVisualStyleBackColor = true;
            this.btnChooseEnrollment.Click += new System.EventHandler(this.btnChooseEnrollment_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(191, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Nom";
            // 
            // tbStudent
            // 
            this.tbStudent.Location = new System.Drawing.Point(194, 34);
            this.tbStudent.Name = "tbStudent";
            this.tbStudent.ReadOnly = true;
            this.tbStudent.Size = new System.Drawing.Size(300, 22);
            this.tbStudent.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Matricule";
            // 
            // tbRegistNoStudent
            // 
            this.tbRegistNoStudent.Location = new System.Drawing.Point(9, 34);
            this.tbRegistNoStudent.Name = "tbRegistNoStudent";
            this.tbRegistNoStudent.Size = new System.Drawing.Size(147, 22);
            this.tbRegistNoStudent.TabIndex = 5;
            this.tbRegistNoStudent.TextChanged += new System.EventHandler(this.tbRegistNoStudent_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.btnChooseGuardian);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.tbRelationshipGuardian);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.tbFullNameGuardian);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.tbRegistNoGuardian);
            this.groupBox3.Location = new System.Drawing.Point(12, 146);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(505, 66);
            this.groupBox3.TabIndex = 128;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tuteur";
            // 
            // btnChooseGuardian
            // 
            this.btnChooseGuardian.Location = new System.Drawing.Point(162, 34);
            this.btnChooseGuardian.Name = "btnChooseGuardian";
            this.btnChooseGuardian.Size = new System.Drawing.Size(26, 23);
            this.btnChooseGuardian.TabIndex = 127;
            this.btnChooseGuardian.Text = "...";
            this.btnChooseGuardian.UseVisualStyleBackColor = true;
            this.btnChooseGuardian.Click += new System.EventHandler(this.btnChooseGuardian_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(344, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "Relation";
            // 
            // tbRelationshipGuardian
            // 
            this.tbRelationshipGuardian.Location = new System.Drawing.Point(347, 34);
            this.tbRelationshipGuardian.Name = "tbRelationshipGuardian";
            this.tbRelationshipGuardian.ReadOnly = true;
            this.tbRelationshipGuardian.Size = new System.Drawing.Size(147, 22);
            this.tbRelationshipGuardian.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(191, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Nom complet";
            // 
            // tbFullNameGuardian
            // 
            this.tbFullNameGuardian.Location = new System.Drawing.Point(194, 34);
            this.tbFullNameGuardian.Name = "tbFullNameGuardian";
            this.tbFullNameGuardian.ReadOnly = true;
            this.tbFullNameGuardian.Size = new System.Drawing.Size(147, 22);
            this.tbFullNameGuardian.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Matricule";
            // 
            // tbRegistNoGuardian
            // 
            this.tbRegistNoGuardian.Location = new System.Drawing.Point(9, 34);
            this.tbRegistNoGuardian.Name = "tbRegistNoGuardian";
            this.tbRegistNoGuardian.Size = new System.Drawing.Size(147, 22);
            this.tbRegistNoGuardian.TabIndex = 10;
            this.tbRegistNoGuardian.TextChanged += new System.EventHandler(this.tbRegistNoGuardian_TextChanged);
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new System.Drawing.Point(442, 434);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 45;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbInstallment);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbAdvancePayment);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbAmountFee);
            this.groupBox1.Controls.Add(this.btnChooseFee);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbFee);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbFeeCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 108);
            this.groupBox1.TabIndex = 129;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frais";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 134;
            this.label3.Text = "Tranche";
            // 
            // cbInstallment
            // 
            this.cbInstallment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInstallment.FormattingEnabled = true;
            this.cbInstallment.Location = new System.Drawing.Point(9, 75);
            this.cbInstallment.Name = "cbInstallment";
            this.cbInstallment.Size = new System.Drawing.Size(246, 21);
            this.cbInstallment.TabIndex = 20;
            this.cbInstallment.SelectedIndexChanged += new System.EventHandler(this.cbInstallmentNo_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(373, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 13);
            this.label8.TabIndex = 131;
            this.label8.Text = "Paiement avance";
            // 
            // tbAdvancePayment
            // 
            this.tbAdvancePayment.Location = new System.Drawing.Point(377, 75);
            this.tbAdvancePayment.Name = "tbAdvancePayment";
            this.tbAdvancePayment.ReadOnly = true;
            this.tbAdvancePayment.Size = new System.Drawing.Size(117, 22);
            this.tbAdvancePayment.TabIndex = 130;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(259, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 129;
            this.label9.Text = "Montant";
            // 
            // tbAmountFee
            // 
            this.tbAmountFee.Location = new System.Drawing.Point(261, 74);
            this.tbAmountFee.Name = "tbAmountFee";
            this.tbAmountFee.ReadOnly = true;
            this.tbAmountFee.Size = new System.Drawing.Size(110, 22);
            this.tbAmountFee.TabIndex = 128;
            this.tbAmountFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnChooseFee
            // 
            this.btnChooseFee.Location = new System.Drawing.Point(162, 34);
            this.btnChooseFee.Name = "btnChooseFee";
            this.btnChooseFee.Size = new System.Drawing.Size(26, 23);
            this.btnChooseFee.TabIndex = 127;
            this.btnChooseFee.Text = "...";
            this.btnChooseFee.UseVisualStyleBackColor = true;
            this.btnChooseFee.Click += new System.EventHandler(this.btnChooseFee_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(191, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Frais";
            // 
            // tbFee
            // 
            this.tbFee.Location = new System.Drawing.Point(194, 34);
            this.tbFee.Name = "tbFee";
            this.tbFee.ReadOnly = true;
            this.tbFee.Size = new System.Drawing.Size(300, 22);
            this.tbFee.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Code";
            // 
            // tbFeeCode
            // 
            this.tbFeeCode.Location = new System.Drawing.Point(9, 34);
            this.tbFeeCode.Name = "tbFeeCode";
            this.tbFeeCode.Size = new System.Drawing.Size(147, 22);
            this.tbFeeCode.TabIndex = 15;
            this.tbFeeCode.TextChanged += new System.EventHandler(this.tbFeeCode_TextChanged);
            // 
            // siticoneSeparator2
            // 
            this.siticoneSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneSeparator2.Location = new System.Drawing.Point(12, 332);
            this.siticoneSeparator2.Name = "siticoneSeparator2";
            this.siticoneSeparator2.Size = new System.Drawing.Size(505, 10);
            this.siticoneSeparator2.TabIndex = 130;
            // 
            // nudPaymentAmount
            // 
            this.nudPaymentAmount.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudPaymentAmount.DecimalPlaces = 2;
            this.nudPaymentAmount.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudPaymentAmount.Location = new System.Drawing.Point(157, 361);
            this.nudPaymentAmount.Maximum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.nudPaymentAmount.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudPaymentAmount.Name = "nudPaymentAmount";
            this.nudPaymentAmount.Size = new System.Drawing.Size(110, 22);
            this.nudPaymentAmount.TabIndex = 25;
            this.nudPaymentAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPaymentAmount.ThousandsSeparator = true;
            // 
            // cbPaymentMethod
            // 
            this.cbPaymentMethod.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbPaymentMethod.FormattingEnabled = true;
            this.cbPaymentMethod.Location = new System.Drawing.Point(157, 402);
            this.cbPaymentMethod.Name = "cbPaymentMethod";
            this.cbPaymentMethod.Size = new System.Drawing.Size(196, 21);
            this.cbPaymentMethod.TabIndex = 35;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(154, 345);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 13);
            this.label10.TabIndex = 133;
            this.label10.Text = "Montant paiement";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(154, 386);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 13);
            this.label11.TabIndex = 134;
            this.label11.Text = "Méthode de paiement";
            // 
            // mtbPaidDate
            // 
            this.mtbPaidDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbPaidDate.Location = new System.Drawing.Point(274, 360);
            this.mtbPaidDate.Mask = "00/00/0000";
            this.mtbPaidDate.Name = "mtbPaidDate";
            this.mtbPaidDate.Size = new System.Drawing.Size(80, 22);
            this.mtbPaidDate.TabIndex = 30;
            this.mtbPaidDate.ValidatingType = typeof(System.DateTime);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(270, 345);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 136;
            this.label12.Text = "Date paiement";
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbNotes.Location = new System.Drawing.Point(359, 361);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(158, 62);
            this.tbNotes.TabIndex = 40;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(356, 345);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 138;
            this.label16.Text = "Notes";
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(22, 346);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 13);
            this.label17.TabIndex = 140;
            this.label17.Text = "Montant payé";
            // 
            // nudAmountPaid
            // 
            this.nudAmountPaid.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudAmountPaid.DecimalPlaces = 2;
            this.nudAmountPaid.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudAmountPaid.Location = new System.Drawing.Point(25, 361);
            this.nudAmountPaid.Maximum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.nudAmountPaid.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudAmountPaid.Name = "nudAmountPaid";
            this.nudAmountPaid.ReadOnly = true;
            this.nudAmountPaid.Size = new System.Drawing.Size(110, 22);
            this.nudAmountPaid.TabIndex = 139;
            this.nudAmountPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAmountPaid.ThousandsSeparator = true;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(22, 386);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 13);
            this.label18.TabIndex = 142;
            this.label18.Text = "Montant restant";
            // 
            // nudAmountRemaining
            // 
            this.nudAmountRemaining.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudAmountRemaining.DecimalPlaces = 2;
            this.nudAmountRemaining.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudAmountRemaining.Location = new System.Drawing.Point(25, 401);
            this.nudAmountRemaining.Maximum = new decimal(new int[] {
            1874919423,
            2328306,
            0,
            0});
            this.nudAmountRemaining.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudAmountRemaining.Name = "nudAmountRemaining";
            this.nudAmountRemaining.ReadOnly = true;
            this.nudAmountRemaining.Size = new System.Drawing.Size(110, 22);
            this.nudAmountRemaining.TabIndex = 141;
            this.nudAmountRemaining.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAmountRemaining.ThousandsSeparator = true;
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneVSeparator1.Location = new System.Drawing.Point(141, 348);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new System.Drawing.Size(10, 76);
            this.siticoneVSeparator1.TabIndex = 143;
            // 
            // afFeePayment1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 469);
            this.Controls.Add(this.siticoneVSeparator1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.nudAmountRemaining);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.nudAmountPaid);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mtbPaidDate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbPaymentMethod);
            this.Controls.Add(this.nudPaymentAmount);
            this.Controls.Add(this.siticoneSeparator2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.lSchoolYear);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(545, 508);
            this.MinimumSize = new System.Drawing.Size(545, 508);
            this.Name = "afFeePayment1";
            this.ShowIcon = false;
            this.Text = "Paiement frais";
            this.Load += new System.EventHandler(this.afEnrollmentX_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPaymentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmountPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmountRemaining)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lSchoolYear;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbRegistNoStudent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbStudent;
        private System.Windows.Forms.Button btnChooseEnrollment;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnChooseGuardian;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbRelationshipGuardian;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbFullNameGuardian;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbRegistNoGuardian;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSchoolClass;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnChooseFee;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbFee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbFeeCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbAdvancePayment;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbAmountFee;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private System.Windows.Forms.ComboBox cbPaymentMethod;
        private System.Windows.Forms.ComboBox cbInstallment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mtbPaidDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private CysaNo.SellaraNumericUpDown nudPaymentAmount;
        private CysaNo.SellaraNumericUpDown nudAmountPaid;
        private CysaNo.SellaraNumericUpDown nudAmountRemaining;
    }
}
