namespace Torsatix.View.Wizard.Configuration
{
    partial class wfConfiguration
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
            this.lHead = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.pbPrintPaperWidth = new System.Windows.Forms.PictureBox();
            this.nudPrintPaperWidth = new CysaNo.SellaraNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.switchNoGuardianChoosen = new Siticone.UI.WinForms.SiticoneWinToggleSwith();
            this.siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.pbGroupingMode = new System.Windows.Forms.PictureBox();
            this.pbDisplayCurrency = new System.Windows.Forms.PictureBox();
            this.pbInfosRDW = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbGroupingMode = new System.Windows.Forms.ComboBox();
            this.cbDisplayCurrency = new System.Windows.Forms.ComboBox();
            this.cbFirstDayWeek = new System.Windows.Forms.ComboBox();
            this.tpShared = new System.Windows.Forms.TabPage();
            this.siticoneSeparator5 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.pbLessPrivilege = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbLessPrivilege = new System.Windows.Forms.ComboBox();
            this.dbActions = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.lCurrentSchoolYear = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.siticoneSeparator4 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.label10 = new System.Windows.Forms.Label();
            this.switchNbStudentsMax = new Siticone.UI.WinForms.SiticoneWinToggleSwith();
            this.siticoneSeparator3 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.label9 = new System.Windows.Forms.Label();
            this.pbThresholdOfSuccess = new System.Windows.Forms.PictureBox();
            this.numericUpDown3 = new CysaNo.SellaraNumericUpDown();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintPaperWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrintPaperWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGroupingMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisplayCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfosRDW)).BeginInit();
            this.tpShared.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLessPrivilege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThresholdOfSuccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new System.Drawing.Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new System.Drawing.Size(94, 19);
            this.lHead.TabIndex = 5;
            this.lHead.Text = "Paramètres";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tpShared);
            this.tabControl.Location = new System.Drawing.Point(12, 31);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(450, 220);
            this.tabControl.TabIndex = 6;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.pbPrintPaperWidth);
            this.tabPage1.Controls.Add(this.nudPrintPaperWidth);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.switchNoGuardianChoosen);
            this.tabPage1.Controls.Add(this.siticoneSeparator2);
            this.tabPage1.Controls.Add(this.siticoneSeparator1);
            this.tabPage1.Controls.Add(this.pbGroupingMode);
            this.tabPage1.Controls.Add(this.pbDisplayCurrency);
            this.tabPage1.Controls.Add(this.pbInfosRDW);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cbGroupingMode);
            this.tabPage1.Controls.Add(this.cbDisplayCurrency);
            this.tabPage1.Controls.Add(this.cbFirstDayWeek);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(442, 194);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Individuel";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "Largeur papier facture (mm)";
            // 
            // pbPrintPaperWidth
            // 
            this.pbPrintPaperWidth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbPrintPaperWidth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintPaperWidth.Image = global::Torsatix.Properties.Resources.info_30px1;
            this.pbPrintPaperWidth.Location = new System.Drawing.Point(399, 107);
            this.pbPrintPaperWidth.Name = "pbPrintPaperWidth";
            this.pbPrintPaperWidth.Size = new System.Drawing.Size(21, 21);
            this.pbPrintPaperWidth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintPaperWidth.TabIndex = 79;
            this.pbPrintPaperWidth.TabStop = false;
            this.pbPrintPaperWidth.Click += new System.EventHandler(this.pbPrintPaperSize_Click);
            // 
            // nudPrintPaperWidth
            // 
            this.nudPrintPaperWidth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudPrintPaperWidth.DecimalPlaces = 2;
            this.nudPrintPaperWidth.Enabled = false;
            this.nudPrintPaperWidth.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudPrintPaperWidth.Location = new System.Drawing.Point(312, 107);
            this.nudPrintPaperWidth.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudPrintPaperWidth.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudPrintPaperWidth.Name = "nudPrintPaperWidth";
            this.nudPrintPaperWidth.Size = new System.Drawing.Size(81, 23);
            this.nudPrintPaperWidth.TabIndex = 78;
            this.nudPrintPaperWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPrintPaperWidth.ThousandsSeparator = true;
            this.nudPrintPaperWidth.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 13);
            this.label8.TabIndex = 77;
            this.label8.Text = "Rappel tuteur non choisi";
            // 
            // switchNoGuardianChoosen
            // 
            this.switchNoGuardianChoosen.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.switchNoGuardianChoosen.Location = new System.Drawing.Point(375, 152);
            this.switchNoGuardianChoosen.Name = "switchNoGuardianChoosen";
            this.switchNoGuardianChoosen.Size = new System.Drawing.Size(45, 22);
            this.switchNoGuardianChoosen.TabIndex = 75;
            this.switchNoGuardianChoosen.Text = "siticoneWinToggleSwith2";
            // 
            // siticoneSeparator2
            // 
            this.siticoneSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneSeparator2.Location = new System.Drawing.Point(25, 91);
            this.siticoneSeparator2.Name = "siticoneSeparator2";
            this.siticoneSeparator2.Size = new System.Drawing.Size(395, 10);
            this.siticoneSeparator2.TabIndex = 72;
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneSeparator1.Location = new System.Drawing.Point(25, 136);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new System.Drawing.Size(395, 10);
            this.siticoneSeparator1.TabIndex = 71;
            // 
            // pbGroupingMode
            // 
            this.pbGroupingMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbGroupingMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGroupingMode.Image = global::Torsatix.Properties.Resources.info_30px1;
            this.pbGroupingMode.Location = new System.Drawing.Point(399, 64);
            this.pbGroupingMode.Name = "pbGroupingMode";
            this.pbGroupingMode.Size = new System.Drawing.Size(21, 21);
            this.pbGroupingMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGroupingMode.TabIndex = 61;
            this.pbGroupingMode.TabStop = false;
            this.pbGroupingMode.Click += new System.EventHandler(this.pbGroupingMode_Click);
            // 
            // pbDisplayCurrency
            // 
            this.pbDisplayCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbDisplayCurrency.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDisplayCurrency.Image = global::Torsatix.Properties.Resources.info_30px1;
            this.pbDisplayCurrency.Location = new System.Drawing.Point(399, 37);
            this.pbDisplayCurrency.Name = "pbDisplayCurrency";
            this.pbDisplayCurrency.Size = new System.Drawing.Size(21, 21);
            this.pbDisplayCurrency.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDisplayCurrency.TabIndex = 60;
            this.pbDisplayCurrency.TabStop = false;
            this.pbDisplayCurrency.Click += new System.EventHandler(this.pbDisplayCurrency_Click);
            // 
            // pbInfosRDW
            // 
            this.pbInfosRDW.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbInfosRDW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInfosRDW.Image = global::Torsatix.Properties.Resources.info_30px1;
            this.pbInfosRDW.Location = new System.Drawing.Point(399, 10);
            this.pbInfosRDW.Name = "pbInfosRDW";
            this.pbInfosRDW.Size = new System.Drawing.Size(21, 21);
            this.pbInfosRDW.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInfosRDW.TabIndex = 59;
            this.pbInfosRDW.TabStop = false;
            this.pbInfosRDW.Click += new System.EventHandler(this.pbInfosRDW_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 57;
            this.label3.Text = "Mode de groupement";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "Devise d'affichage";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "Premier jour de la semaine";
            // 
            // cbGroupingMode
            // 
            this.cbGroupingMode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbGroupingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroupingMode.FormattingEnabled = true;
            this.cbGroupingMode.Location = new System.Drawing.Point(182, 64);
            this.cbGroupingMode.Name = "cbGroupingMode";
            this.cbGroupingMode.Size = new System.Drawing.Size(211, 21);
            this.cbGroupingMode.TabIndex = 53;
            // 
            // cbDisplayCurrency
            // 
            this.cbDisplayCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbDisplayCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisplayCurrency.FormattingEnabled = true;
            this.cbDisplayCurrency.Location = new System.Drawing.Point(182, 37);
            this.cbDisplayCurrency.Name = "cbDisplayCurrency";
            this.cbDisplayCurrency.Size = new System.Drawing.Size(211, 21);
            this.cbDisplayCurrency.TabIndex = 52;
            // 
            // cbFirstDayWeek
            // 
            this.cbFirstDayWeek.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbFirstDayWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirstDayWeek.FormattingEnabled = true;
            this.cbFirstDayWeek.Location = new System.Drawing.Point(182, 10);
            this.cbFirstDayWeek.Name = "cbFirstDayWeek";
            this.cbFirstDayWeek.Size = new System.Drawing.Size(211, 21);
            this.cbFirstDayWeek.TabIndex = 51;
            // 
            // tpShared
            // 
            this.tpShared.Controls.Add(this.siticoneSeparator5);
            this.tpShared.Controls.Add(this.pbLessPrivilege);
            this.tpShared.Controls.Add(this.label11);
            this.tpShared.Controls.Add(this.cbLessPrivilege);
            this.tpShared.Controls.Add(this.dbActions);
            this.tpShared.Controls.Add(this.lCurrentSchoolYear);
            this.tpShared.Controls.Add(this.label12);
            this.tpShared.Controls.Add(this.siticoneSeparator4);
            this.tpShared.Controls.Add(this.label10);
            this.tpShared.Controls.Add(this.switchNbStudentsMax);
            this.tpShared.Controls.Add(this.siticoneSeparator3);
            this.tpShared.Controls.Add(this.label9);
            this.tpShared.Controls.Add(this.pbThresholdOfSuccess);
            this.tpShared.Controls.Add(this.numericUpDown3);
            this.tpShared.Location = new System.Drawing.Point(4, 22);
            this.tpShared.Name = "tpShared";
            this.tpShared.Padding = new System.Windows.Forms.Padding(3);
            this.tpShared.Size = new System.Drawing.Size(442, 199);
            this.tpShared.TabIndex = 1;
            this.tpShared.Text = "Partagé";
            this.tpShared.UseVisualStyleBackColor = true;
            // 
            // siticoneSeparator5
            // 
            this.siticoneSeparator5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneSeparator5.Location = new System.Drawing.Point(25, 125);
            this.siticoneSeparator5.Name = "siticoneSeparator5";
            this.siticoneSeparator5.Size = new System.Drawing.Size(395, 10);
            this.siticoneSeparator5.TabIndex = 89;
            // 
            // pbLessPrivilege
            // 
            this.pbLessPrivilege.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbLessPrivilege.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLessPrivilege.Image = global::Torsatix.Properties.Resources.info_30px1;
            this.pbLessPrivilege.Location = new System.Drawing.Point(399, 98);
            this.pbLessPrivilege.Name = "pbLessPrivilege";
            this.pbLessPrivilege.Size = new System.Drawing.Size(21, 21);
            this.pbLessPrivilege.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLessPrivilege.TabIndex = 88;
            this.pbLessPrivilege.TabStop = false;
            this.pbLessPrivilege.Click += new System.EventHandler(this.pbLessPrivilege_Click);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(197, 13);
            this.label11.TabIndex = 87;
            this.label11.Text = "Moindre privilège (table de données)";
            // 
            // cbLessPrivilege
            // 
            this.cbLessPrivilege.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbLessPrivilege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLessPrivilege.FormattingEnabled = true;
            this.cbLessPrivilege.Location = new System.Drawing.Point(312, 98);
            this.cbLessPrivilege.Name = "cbLessPrivilege";
            this.cbLessPrivilege.Size = new System.Drawing.Size(81, 21);
            this.cbLessPrivilege.TabIndex = 86;
            // 
            // dbActions
            // 
            this.dbActions.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dbActions.Location = new System.Drawing.Point(312, 154);
            this.dbActions.Name = "dbActions";
            this.dbActions.Size = new System.Drawing.Size(108, 25);
            this.dbActions.TabIndex = 85;
            this.dbActions.Values.Text = "Action";
            // 
            // lCurrentSchoolYear
            // 
            this.lCurrentSchoolYear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lCurrentSchoolYear.AutoSize = true;
            this.lCurrentSchoolYear.Location = new System.Drawing.Point(309, 138);
            this.lCurrentSchoolYear.Name = "lCurrentSchoolYear";
            this.lCurrentSchoolYear.Size = new System.Drawing.Size(11, 13);
            this.lCurrentSchoolYear.TabIndex = 84;
            this.lCurrentSchoolYear.Text = "-";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 138);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(131, 13);
            this.label12.TabIndex = 83;
            this.label12.Text = "Année scolaire courante";
            // 
            // siticoneSeparator4
            // 
            this.siticoneSeparator4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneSeparator4.Location = new System.Drawing.Point(25, 82);
            this.siticoneSeparator4.Name = "siticoneSeparator4";
            this.siticoneSeparator4.Size = new System.Drawing.Size(395, 10);
            this.siticoneSeparator4.TabIndex = 82;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(231, 13);
            this.label10.TabIndex = 81;
            this.label10.Text = "Respecter nombre élèves maximal par classe";
            // 
            // switchNbStudentsMax
            // 
            this.switchNbStudentsMax.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.switchNbStudentsMax.Location = new System.Drawing.Point(375, 54);
            this.switchNbStudentsMax.Name = "switchNbStudentsMax";
            this.switchNbStudentsMax.Size = new System.Drawing.Size(45, 22);
            this.switchNbStudentsMax.TabIndex = 79;
            this.switchNbStudentsMax.Text = "siticoneWinToggleSwith3";
            // 
            // siticoneSeparator3
            // 
            this.siticoneSeparator3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneSeparator3.Location = new System.Drawing.Point(25, 38);
            this.siticoneSeparator3.Name = "siticoneSeparator3";
            this.siticoneSeparator3.Size = new System.Drawing.Size(395, 10);
            this.siticoneSeparator3.TabIndex = 73;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 13);
            this.label9.TabIndex = 71;
            this.label9.Text = "Seuil de reussite (%)";
            // 
            // pbThresholdOfSuccess
            // 
            this.pbThresholdOfSuccess.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pbThresholdOfSuccess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbThresholdOfSuccess.Image = global::Torsatix.Properties.Resources.info_30px1;
            this.pbThresholdOfSuccess.Location = new System.Drawing.Point(399, 10);
            this.pbThresholdOfSuccess.Name = "pbThresholdOfSuccess";
            this.pbThresholdOfSuccess.Size = new System.Drawing.Size(21, 21);
            this.pbThresholdOfSuccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbThresholdOfSuccess.TabIndex = 70;
            this.pbThresholdOfSuccess.TabStop = false;
            this.pbThresholdOfSuccess.Click += new System.EventHandler(this.pbThresholdOfSuccess_Click);
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDown3.DecimalPlaces = 2;
            this.numericUpDown3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.numericUpDown3.Location = new System.Drawing.Point(312, 10);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(81, 23);
            this.numericUpDown3.TabIndex = 69;
            this.numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown3.ThousandsSeparator = true;
            this.numericUpDown3.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // wfConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 263);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lHead);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "wfConfiguration";
            this.ShowIcon = false;
            this.Text = "Paramètres";
            this.Load += new System.EventHandler(this.wfConfiguration_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintPaperWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrintPaperWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGroupingMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDisplayCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfosRDW)).EndInit();
            this.tpShared.ResumeLayout(false);
            this.tpShared.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLessPrivilege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbThresholdOfSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tpShared;
        private System.Windows.Forms.PictureBox pbGroupingMode;
        private System.Windows.Forms.PictureBox pbDisplayCurrency;
        private System.Windows.Forms.PictureBox pbInfosRDW;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbGroupingMode;
        private System.Windows.Forms.ComboBox cbDisplayCurrency;
        private System.Windows.Forms.ComboBox cbFirstDayWeek;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private Siticone.UI.WinForms.SiticoneWinToggleSwith switchNoGuardianChoosen;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbThresholdOfSuccess;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator3;
        private System.Windows.Forms.Label label10;
        private Siticone.UI.WinForms.SiticoneWinToggleSwith switchNbStudentsMax;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lCurrentSchoolYear;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton dbActions;
        private CysaNo.SellaraNumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbPrintPaperWidth;
        private CysaNo.SellaraNumericUpDown nudPrintPaperWidth;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator5;
        private System.Windows.Forms.PictureBox pbLessPrivilege;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbLessPrivilege;
    }
}
