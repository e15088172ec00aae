using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    partial class fBoardingFeePay
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            tabControl = new TabControl();
            tpDataClass = new TabPage();
            panel5 = new Panel();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            Column12 = new DataGridViewTextBoxColumn();
            Column13 = new DataGridViewTextBoxColumn();
            Column14 = new DataGridViewTextBoxColumn();
            Column15 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            panel2 = new Panel();
            btnLoadData = new Button();
            tbSearchTermData = new TextBox();
            label7 = new Label();
            label5 = new Label();
            cbBoardingFeeData = new ComboBox();
            label4 = new Label();
            cbGeneralClassData = new ComboBox();
            label9 = new Label();
            cbSchoolYearData = new ComboBox();
            panel1 = new Panel();
            btnDetailInfraction = new Button();
            btnRefreshOffensesDataOffense = new Button();
            btnNewOffense1 = new Button();
            tpForm = new TabPage();
            panel4 = new Panel();
            btnChooseInstallment = new Button();
            label20 = new Label();
            cbInstallment = new ComboBox();
            label19 = new Label();
            nudAmountRemaining = new CysaNo.SellaraNumericUpDown();
            label17 = new Label();
            cbCreatedBy = new ComboBox();
            label18 = new Label();
            mtbCreatedAt = new MaskedTextBox();
            label1 = new Label();
            cbUpdatedBy = new ComboBox();
            label16 = new Label();
            mtbUpdatedAt = new MaskedTextBox();
            mtbLastPay = new MaskedTextBox();
            label15 = new Label();
            mtbFirstPay = new MaskedTextBox();
            label3 = new Label();
            label14 = new Label();
            cbCurrency = new ComboBox();
            label13 = new Label();
            label12 = new Label();
            nudAmountPaid = new CysaNo.SellaraNumericUpDown();
            nudAmountDue = new CysaNo.SellaraNumericUpDown();
            btnChooseBoardingFee = new Button();
            label10 = new Label();
            cbFee = new ComboBox();
            btnChooseEnrollment = new Button();
            label2 = new Label();
            cbSubscription = new ComboBox();
            tbCode = new TextBox();
            label11 = new Label();
            label6 = new Label();
            cbStatus = new ComboBox();
            tbComments = new TextBox();
            label8 = new Label();
            tcDetails = new TabControl();
            tpPayments = new TabPage();
            dgvPayDetails = new DataGridView();
            Column2 = new DataGridViewTextBoxColumn();
            Column5 = new CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn();
            Column6 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            Column7 = new DataGridViewTextBoxColumn();
            panel6 = new Panel();
            btnDetelePayDetail = new Button();
            btnEditPayDetail = new Button();
            btnAddPayDetail = new Button();
            panel3 = new Panel();
            checkAutoPrint = new CheckBox();
            siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            btnPrintItem = new Button();
            btnValidate = new Button();
            btnInitFormOffense = new Button();
            btnDeleteOffense = new Button();
            btnNewOffense2 = new Button();
            tabControl.SuspendLayout();
            tpDataClass.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            tpForm.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudAmountRemaining).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudAmountPaid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudAmountDue).BeginInit();
            tcDetails.SuspendLayout();
            tpPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPayDetails).BeginInit();
            panel6.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Alignment = TabAlignment.Left;
            tabControl.Controls.Add(tpDataClass);
            tabControl.Controls.Add(tpForm);
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(0, 0);
            tabControl.Multiline = true;
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(713, 433);
            tabControl.TabIndex = 1;
            // 
            // tpDataClass
            // 
            tpDataClass.Controls.Add(panel5);
            tpDataClass.Controls.Add(panel2);
            tpDataClass.Controls.Add(panel1);
            tpDataClass.Location = new Point(25, 4);
            tpDataClass.Name = "tpDataClass";
            tpDataClass.Padding = new Padding(3);
            tpDataClass.Size = new Size(684, 425);
            tpDataClass.TabIndex = 1;
            tpDataClass.Text = "Données";
            tpDataClass.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.Controls.Add(dgvItems);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 93);
            panel5.Name = "panel5";
            panel5.Size = new Size(678, 303);
            panel5.TabIndex = 3;
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column3, Column4, Column11, Column8, Column12, Column13, Column14, Column15 });
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            dgvItems.DefaultCellStyle = dataGridViewCellStyle4;
            dgvItems.Dock = DockStyle.Fill;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.GridColor = SystemColors.Control;
            dgvItems.Location = new Point(0, 0);
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(678, 303);
            dgvItems.TabIndex = 1;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            Column1.Width = 59;
            // 
            // Column3
            // 
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column3.DataPropertyName = "StudentStr";
            Column3.HeaderText = "Elève";
            Column3.MinimumWidth = 150;
            Column3.Name = "Column3";
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "SchoolClassStr";
            Column4.HeaderText = "Classe";
            Column4.MinimumWidth = 150;
            Column4.Name = "Column4";
            // 
            // Column11
            // 
            Column11.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column11.DataPropertyName = "BoardingFeeStr";
            Column11.HeaderText = "Frais";
            Column11.MinimumWidth = 150;
            Column11.Name = "Column11";
            // 
            // Column8
            // 
            Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column8.DataPropertyName = "InstallmentNo";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column8.DefaultCellStyle = dataGridViewCellStyle5;
            Column8.HeaderText = "Tranche";
            Column8.Name = "Column8";
            Column8.Width = 72;
            // 
            // Column12
            // 
            Column12.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column12.DataPropertyName = "AmountDueStr";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column12.DefaultCellStyle = dataGridViewCellStyle6;
            Column12.HeaderText = "Montant dû";
            Column12.Name = "Column12";
            Column12.Width = 87;
            // 
            // Column13
            // 
            Column13.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column13.DataPropertyName = "AmountPaidStr";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column13.DefaultCellStyle = dataGridViewCellStyle7;
            Column13.HeaderText = "Montant payé";
            Column13.Name = "Column13";
            Column13.Width = 96;
            // 
            // Column14
            // 
            Column14.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column14.DataPropertyName = "AmountRemainingStr";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column14.DefaultCellStyle = dataGridViewCellStyle8;
            Column14.HeaderText = "Montant restant";
            Column14.Name = "Column14";
            Column14.Width = 106;
            // 
            // Column15
            // 
            Column15.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column15.CalendarTodayDate = new DateTime(2024, 12, 12, 0, 0, 0, 0);
            Column15.Checked = false;
            Column15.CustomFormat = "dd/MM/yyyy HH:mm";
            Column15.DataPropertyName = "lastPayDate";
            Column15.Format = DateTimePickerFormat.Custom;
            Column15.HeaderText = "Date";
            Column15.Name = "Column15";
            Column15.Width = 37;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnLoadData);
            panel2.Controls.Add(tbSearchTermData);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(cbBoardingFeeData);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(cbGeneralClassData);
            panel2.Controls.Add(label9);
            panel2.Controls.Add(cbSchoolYearData);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(678, 90);
            panel2.TabIndex = 2;
            // 
            // btnLoadData
            // 
            btnLoadData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLoadData.Location = new Point(603, 58);
            btnLoadData.Name = "btnLoadData";
            btnLoadData.Size = new Size(70, 23);
            btnLoadData.TabIndex = 16;
            btnLoadData.Text = "Charger";
            btnLoadData.UseVisualStyleBackColor = true;
            btnLoadData.Click += btnLoadData_Click;
            // 
            // tbSearchTermData
            // 
            tbSearchTermData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbSearchTermData.Location = new Point(255, 58);
            tbSearchTermData.Name = "tbSearchTermData";
            tbSearchTermData.Size = new Size(206, 22);
            tbSearchTermData.TabIndex = 15;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new Point(252, 42);
            label7.Name = "label7";
            label7.Size = new Size(106, 13);
            label7.TabIndex = 14;
            label7.Text = "Terme de recherche";
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new Point(464, 2);
            label5.Name = "label5";
            label5.Size = new Size(31, 13);
            label5.TabIndex = 13;
            label5.Text = "Frais";
            // 
            // cbBoardingFeeData
            // 
            cbBoardingFeeData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbBoardingFeeData.FormattingEnabled = true;
            cbBoardingFeeData.Location = new Point(467, 18);
            cbBoardingFeeData.Name = "cbBoardingFeeData";
            cbBoardingFeeData.Size = new Size(206, 21);
            cbBoardingFeeData.TabIndex = 12;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new Point(252, 2);
            label4.Name = "label4";
            label4.Size = new Size(39, 13);
            label4.TabIndex = 11;
            label4.Text = "Classe";
            // 
            // cbGeneralClassData
            // 
            cbGeneralClassData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbGeneralClassData.FormattingEnabled = true;
            cbGeneralClassData.Location = new Point(255, 18);
            cbGeneralClassData.Name = "cbGeneralClassData";
            cbGeneralClassData.Size = new Size(206, 21);
            cbGeneralClassData.TabIndex = 10;
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Location = new Point(161, 2);
            label9.Name = "label9";
            label9.Size = new Size(82, 13);
            label9.TabIndex = 9;
            label9.Text = "Année scolaire";
            // 
            // cbSchoolYearData
            // 
            cbSchoolYearData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbSchoolYearData.FormattingEnabled = true;
            cbSchoolYearData.Location = new Point(164, 18);
            cbSchoolYearData.Name = "cbSchoolYearData";
            cbSchoolYearData.Size = new Size(85, 21);
            cbSchoolYearData.TabIndex = 8;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnDetailInfraction);
            panel1.Controls.Add(btnRefreshOffensesDataOffense);
            panel1.Controls.Add(btnNewOffense1);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(3, 396);
            panel1.Name = "panel1";
            panel1.Size = new Size(678, 26);
            panel1.TabIndex = 0;
            // 
            // btnDetailInfraction
            // 
            btnDetailInfraction.Dock = DockStyle.Right;
            btnDetailInfraction.Location = new Point(603, 0);
            btnDetailInfraction.Name = "btnDetailInfraction";
            btnDetailInfraction.Size = new Size(75, 26);
            btnDetailInfraction.TabIndex = 2;
            btnDetailInfraction.Text = "Détail";
            btnDetailInfraction.UseVisualStyleBackColor = true;
            btnDetailInfraction.Click += btnDetail_Click;
            // 
            // btnRefreshOffensesDataOffense
            // 
            btnRefreshOffensesDataOffense.Dock = DockStyle.Left;
            btnRefreshOffensesDataOffense.Location = new Point(75, 0);
            btnRefreshOffensesDataOffense.Name = "btnRefreshOffensesDataOffense";
            btnRefreshOffensesDataOffense.Size = new Size(75, 26);
            btnRefreshOffensesDataOffense.TabIndex = 1;
            btnRefreshOffensesDataOffense.Text = "Actualiser";
            btnRefreshOffensesDataOffense.UseVisualStyleBackColor = true;
            btnRefreshOffensesDataOffense.Click += btnRefresh_Click;
            // 
            // btnNewOffense1
            // 
            btnNewOffense1.Dock = DockStyle.Left;
            btnNewOffense1.Location = new Point(0, 0);
            btnNewOffense1.Name = "btnNewOffense1";
            btnNewOffense1.Size = new Size(75, 26);
            btnNewOffense1.TabIndex = 0;
            btnNewOffense1.Text = "Nouveau";
            btnNewOffense1.UseVisualStyleBackColor = true;
            btnNewOffense1.Click += btnNew1_Click;
            // 
            // tpForm
            // 
            tpForm.Controls.Add(panel4);
            tpForm.Controls.Add(panel3);
            tpForm.Location = new Point(25, 4);
            tpForm.Name = "tpForm";
            tpForm.Padding = new Padding(3);
            tpForm.Size = new Size(684, 425);
            tpForm.TabIndex = 0;
            tpForm.Text = "Formulaire";
            tpForm.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(btnChooseInstallment);
            panel4.Controls.Add(label20);
            panel4.Controls.Add(cbInstallment);
            panel4.Controls.Add(label19);
            panel4.Controls.Add(nudAmountRemaining);
            panel4.Controls.Add(label17);
            panel4.Controls.Add(cbCreatedBy);
            panel4.Controls.Add(label18);
            panel4.Controls.Add(mtbCreatedAt);
            panel4.Controls.Add(label1);
            panel4.Controls.Add(cbUpdatedBy);
            panel4.Controls.Add(label16);
            panel4.Controls.Add(mtbUpdatedAt);
            panel4.Controls.Add(mtbLastPay);
            panel4.Controls.Add(label15);
            panel4.Controls.Add(mtbFirstPay);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(label14);
            panel4.Controls.Add(cbCurrency);
            panel4.Controls.Add(label13);
            panel4.Controls.Add(label12);
            panel4.Controls.Add(nudAmountPaid);
            panel4.Controls.Add(nudAmountDue);
            panel4.Controls.Add(btnChooseBoardingFee);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(cbFee);
            panel4.Controls.Add(btnChooseEnrollment);
            panel4.Controls.Add(label2);
            panel4.Controls.Add(cbSubscription);
            panel4.Controls.Add(tbCode);
            panel4.Controls.Add(label11);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(cbStatus);
            panel4.Controls.Add(tbComments);
            panel4.Controls.Add(label8);
            panel4.Controls.Add(tcDetails);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(678, 393);
            panel4.TabIndex = 2;
            // 
            // btnChooseInstallment
            // 
            btnChooseInstallment.Location = new Point(255, 139);
            btnChooseInstallment.Name = "btnChooseInstallment";
            btnChooseInstallment.Size = new Size(30, 23);
            btnChooseInstallment.TabIndex = 120;
            btnChooseInstallment.Text = "...";
            btnChooseInstallment.UseVisualStyleBackColor = true;
            btnChooseInstallment.Click += btnChooseInstallment_Click;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(0, 124);
            label20.Name = "label20";
            label20.Size = new Size(47, 13);
            label20.TabIndex = 119;
            label20.Text = "Tranche";
            // 
            // cbInstallment
            // 
            cbInstallment.FormattingEnabled = true;
            cbInstallment.Location = new Point(3, 141);
            cbInstallment.Name = "cbInstallment";
            cbInstallment.Size = new Size(246, 21);
            cbInstallment.TabIndex = 118;
            cbInstallment.SelectedIndexChanged += cbInstallment_SelectedIndexChanged;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(192, 205);
            label19.Name = "label19";
            label19.Size = new Size(91, 13);
            label19.TabIndex = 117;
            label19.Text = "Montant restant";
            // 
            // nudAmountRemaining
            // 
            nudAmountRemaining.DecimalPlaces = 2;
            nudAmountRemaining.Font = new Font("Segoe UI", 9F);
            nudAmountRemaining.Location = new Point(195, 221);
            nudAmountRemaining.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudAmountRemaining.Minimum = new decimal(new int[] { 1316134911, 2328, 0, int.MinValue });
            nudAmountRemaining.Name = "nudAmountRemaining";
            nudAmountRemaining.ReadOnly = true;
            nudAmountRemaining.Size = new Size(90, 23);
            nudAmountRemaining.TabIndex = 116;
            nudAmountRemaining.TextAlign = HorizontalAlignment.Right;
            nudAmountRemaining.ThousandsSeparator = true;
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label17.AutoSize = true;
            label17.Location = new Point(466, 122);
            label17.Name = "label17";
            label17.Size = new Size(60, 13);
            label17.TabIndex = 115;
            label17.Tag = "";
            label17.Text = "Utilisateur";
            // 
            // cbCreatedBy
            // 
            cbCreatedBy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbCreatedBy.Enabled = false;
            cbCreatedBy.FormattingEnabled = true;
            cbCreatedBy.Items.AddRange(new object[] { "En service", "En maintenance", "Fermé temporairement", "Hors service", "Inspection en cours", "Réaménagement", "Construction", "Démolition prévue", "Réservé pour usage futur" });
            cbCreatedBy.Location = new Point(469, 139);
            cbCreatedBy.Name = "cbCreatedBy";
            cbCreatedBy.Size = new Size(206, 21);
            cbCreatedBy.TabIndex = 114;
            // 
            // label18
            // 
            label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label18.AutoSize = true;
            label18.Location = new Point(390, 122);
            label18.Name = "label18";
            label18.Size = new Size(51, 13);
            label18.TabIndex = 113;
            label18.Tag = "";
            label18.Text = "Création";
            // 
            // mtbCreatedAt
            // 
            mtbCreatedAt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mtbCreatedAt.Location = new Point(393, 138);
            mtbCreatedAt.Mask = "00/00/0000";
            mtbCreatedAt.Name = "mtbCreatedAt";
            mtbCreatedAt.ReadOnly = true;
            mtbCreatedAt.Size = new Size(70, 22);
            mtbCreatedAt.TabIndex = 112;
            mtbCreatedAt.ValidatingType = typeof(DateTime);
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(466, 163);
            label1.Name = "label1";
            label1.Size = new Size(60, 13);
            label1.TabIndex = 111;
            label1.Tag = "";
            label1.Text = "Utilisateur";
            // 
            // cbUpdatedBy
            // 
            cbUpdatedBy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbUpdatedBy.Enabled = false;
            cbUpdatedBy.FormattingEnabled = true;
            cbUpdatedBy.Items.AddRange(new object[] { "En service", "En maintenance", "Fermé temporairement", "Hors service", "Inspection en cours", "Réaménagement", "Construction", "Démolition prévue", "Réservé pour usage futur" });
            cbUpdatedBy.Location = new Point(469, 180);
            cbUpdatedBy.Name = "cbUpdatedBy";
            cbUpdatedBy.Size = new Size(206, 21);
            cbUpdatedBy.TabIndex = 110;
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label16.AutoSize = true;
            label16.Location = new Point(390, 163);
            label16.Name = "label16";
            label16.Size = new Size(73, 13);
            label16.TabIndex = 109;
            label16.Tag = "";
            label16.Text = "Modification";
            // 
            // mtbUpdatedAt
            // 
            mtbUpdatedAt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mtbUpdatedAt.Location = new Point(393, 179);
            mtbUpdatedAt.Mask = "00/00/0000";
            mtbUpdatedAt.Name = "mtbUpdatedAt";
            mtbUpdatedAt.ReadOnly = true;
            mtbUpdatedAt.Size = new Size(70, 22);
            mtbUpdatedAt.TabIndex = 108;
            mtbUpdatedAt.ValidatingType = typeof(DateTime);
            // 
            // mtbLastPay
            // 
            mtbLastPay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mtbLastPay.Location = new Point(492, 17);
            mtbLastPay.Mask = "00/00/0000";
            mtbLastPay.Name = "mtbLastPay";
            mtbLastPay.ReadOnly = true;
            mtbLastPay.Size = new Size(93, 22);
            mtbLastPay.TabIndex = 105;
            mtbLastPay.ValidatingType = typeof(DateTime);
            // 
            // label15
            // 
            label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label15.AutoSize = true;
            label15.Location = new Point(489, 1);
            label15.Name = "label15";
            label15.Size = new Size(96, 13);
            label15.TabIndex = 104;
            label15.Text = "Dernier paiement";
            // 
            // mtbFirstPay
            // 
            mtbFirstPay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            mtbFirstPay.Location = new Point(393, 17);
            mtbFirstPay.Mask = "00/00/0000";
            mtbFirstPay.Name = "mtbFirstPay";
            mtbFirstPay.ReadOnly = true;
            mtbFirstPay.Size = new Size(93, 22);
            mtbFirstPay.TabIndex = 103;
            mtbFirstPay.ValidatingType = typeof(DateTime);
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new Point(390, 1);
            label3.Name = "label3";
            label3.Size = new Size(96, 13);
            label3.TabIndex = 102;
            label3.Text = "Premier paiement";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(0, 165);
            label14.Name = "label14";
            label14.Size = new Size(40, 13);
            label14.TabIndex = 101;
            label14.Text = "Devise";
            // 
            // cbCurrency
            // 
            cbCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCurrency.Enabled = false;
            cbCurrency.FormattingEnabled = true;
            cbCurrency.Items.AddRange(new object[] { "En service", "En maintenance", "Fermé temporairement", "Hors service", "Inspection en cours", "Réaménagement", "Construction", "Démolition prévue", "Réservé pour usage futur" });
            cbCurrency.Location = new Point(3, 181);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.Size = new Size(90, 21);
            cbCurrency.TabIndex = 100;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(96, 205);
            label13.Name = "label13";
            label13.Size = new Size(79, 13);
            label13.TabIndex = 99;
            label13.Text = "Montant payé";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(0, 205);
            label12.Name = "label12";
            label12.Size = new Size(69, 13);
            label12.TabIndex = 98;
            label12.Text = "Montant dû";
            // 
            // nudAmountPaid
            // 
            nudAmountPaid.DecimalPlaces = 2;
            nudAmountPaid.Font = new Font("Segoe UI", 9F);
            nudAmountPaid.Location = new Point(99, 221);
            nudAmountPaid.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudAmountPaid.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudAmountPaid.Name = "nudAmountPaid";
            nudAmountPaid.ReadOnly = true;
            nudAmountPaid.Size = new Size(90, 23);
            nudAmountPaid.TabIndex = 97;
            nudAmountPaid.TextAlign = HorizontalAlignment.Right;
            nudAmountPaid.ThousandsSeparator = true;
            nudAmountPaid.ValueChanged += nudAmountPaid_ValueChanged;
            // 
            // nudAmountDue
            // 
            nudAmountDue.DecimalPlaces = 2;
            nudAmountDue.Font = new Font("Segoe UI", 9F);
            nudAmountDue.Location = new Point(3, 221);
            nudAmountDue.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudAmountDue.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudAmountDue.Name = "nudAmountDue";
            nudAmountDue.ReadOnly = true;
            nudAmountDue.Size = new Size(90, 23);
            nudAmountDue.TabIndex = 96;
            nudAmountDue.TextAlign = HorizontalAlignment.Right;
            nudAmountDue.ThousandsSeparator = true;
            nudAmountDue.ValueChanged += nudAmountDue_ValueChanged;
            // 
            // btnChooseBoardingFee
            // 
            btnChooseBoardingFee.Location = new Point(255, 98);
            btnChooseBoardingFee.Name = "btnChooseBoardingFee";
            btnChooseBoardingFee.Size = new Size(30, 23);
            btnChooseBoardingFee.TabIndex = 95;
            btnChooseBoardingFee.Text = "...";
            btnChooseBoardingFee.UseVisualStyleBackColor = true;
            btnChooseBoardingFee.Click += btnChooseBoardingFee_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(0, 83);
            label10.Name = "label10";
            label10.Size = new Size(31, 13);
            label10.TabIndex = 94;
            label10.Text = "Frais";
            // 
            // cbFee
            // 
            cbFee.FormattingEnabled = true;
            cbFee.Location = new Point(3, 100);
            cbFee.Name = "cbFee";
            cbFee.Size = new Size(246, 21);
            cbFee.TabIndex = 93;
            cbFee.SelectedIndexChanged += cbFee_SelectedIndexChanged;
            // 
            // btnChooseEnrollment
            // 
            btnChooseEnrollment.Location = new Point(255, 57);
            btnChooseEnrollment.Name = "btnChooseEnrollment";
            btnChooseEnrollment.Size = new Size(30, 23);
            btnChooseEnrollment.TabIndex = 92;
            btnChooseEnrollment.Text = "...";
            btnChooseEnrollment.UseVisualStyleBackColor = true;
            btnChooseEnrollment.Click += btnChooseBoardingEnrollment_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(0, 42);
            label2.Name = "label2";
            label2.Size = new Size(72, 13);
            label2.TabIndex = 91;
            label2.Text = "Souscription";
            // 
            // cbSubscription
            // 
            cbSubscription.FormattingEnabled = true;
            cbSubscription.Location = new Point(3, 59);
            cbSubscription.Name = "cbSubscription";
            cbSubscription.Size = new Size(246, 21);
            cbSubscription.TabIndex = 90;
            cbSubscription.SelectedIndexChanged += cbSubscription_SelectedIndexChanged;
            // 
            // tbCode
            // 
            tbCode.Location = new Point(3, 17);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(282, 22);
            tbCode.TabIndex = 86;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(0, 1);
            label11.Name = "label11";
            label11.Size = new Size(34, 13);
            label11.TabIndex = 85;
            label11.Text = "Code";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(96, 165);
            label6.Name = "label6";
            label6.Size = new Size(38, 13);
            label6.TabIndex = 71;
            label6.Text = "Statut";
            // 
            // cbStatus
            // 
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.Enabled = false;
            cbStatus.FormattingEnabled = true;
            cbStatus.Items.AddRange(new object[] { "En service", "En maintenance", "Fermé temporairement", "Hors service", "Inspection en cours", "Réaménagement", "Construction", "Démolition prévue", "Réservé pour usage futur" });
            cbStatus.Location = new Point(99, 181);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new Size(186, 21);
            cbStatus.TabIndex = 70;
            // 
            // tbComments
            // 
            tbComments.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbComments.Location = new Point(393, 58);
            tbComments.Multiline = true;
            tbComments.Name = "tbComments";
            tbComments.Size = new Size(282, 61);
            tbComments.TabIndex = 39;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Location = new Point(390, 42);
            label8.Name = "label8";
            label8.Size = new Size(80, 13);
            label8.TabIndex = 38;
            label8.Tag = "";
            label8.Text = "Commentaires";
            // 
            // tcDetails
            // 
            tcDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tcDetails.Controls.Add(tpPayments);
            tcDetails.Location = new Point(3, 249);
            tcDetails.Name = "tcDetails";
            tcDetails.SelectedIndex = 0;
            tcDetails.Size = new Size(672, 141);
            tcDetails.TabIndex = 17;
            // 
            // tpPayments
            // 
            tpPayments.Controls.Add(dgvPayDetails);
            tpPayments.Controls.Add(panel6);
            tpPayments.Location = new Point(4, 22);
            tpPayments.Name = "tpPayments";
            tpPayments.Padding = new Padding(3);
            tpPayments.Size = new Size(664, 115);
            tpPayments.TabIndex = 2;
            tpPayments.Text = "Détails";
            tpPayments.UseVisualStyleBackColor = true;
            // 
            // dgvPayDetails
            // 
            dgvPayDetails.AllowUserToAddRows = false;
            dgvPayDetails.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            dgvPayDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dgvPayDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPayDetails.Columns.AddRange(new DataGridViewColumn[] { Column2, Column5, Column6, Column7 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvPayDetails.DefaultCellStyle = dataGridViewCellStyle1;
            dgvPayDetails.Dock = DockStyle.Fill;
            dgvPayDetails.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvPayDetails.Location = new Point(3, 3);
            dgvPayDetails.Name = "dgvPayDetails";
            dgvPayDetails.RowHeadersVisible = false;
            dgvPayDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPayDetails.Size = new Size(585, 109);
            dgvPayDetails.TabIndex = 2;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "code";
            Column2.HeaderText = "Code";
            Column2.Name = "Column2";
            Column2.Width = 59;
            // 
            // Column5
            // 
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "amountPaid";
            Column5.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column5.DefaultCellStyle = dataGridViewCellStyle2;
            Column5.HeaderText = "Montant payé";
            Column5.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            Column5.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            Column5.Name = "Column5";
            Column5.Resizable = DataGridViewTriState.True;
            Column5.SortMode = DataGridViewColumnSortMode.Automatic;
            Column5.ThousandsSeparator = true;
            Column5.Width = 96;
            // 
            // Column6
            // 
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.CalendarTodayDate = new DateTime(2024, 12, 12, 0, 0, 0, 0);
            Column6.Checked = false;
            Column6.CustomFormat = "dd/MM/yyyy HH:mm";
            Column6.DataPropertyName = "payDate";
            Column6.Format = DateTimePickerFormat.Custom;
            Column6.HeaderText = "Date paiement";
            Column6.Name = "Column6";
            Column6.Resizable = DataGridViewTriState.True;
            Column6.SortMode = DataGridViewColumnSortMode.Automatic;
            Column6.Width = 98;
            // 
            // Column7
            // 
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column7.DataPropertyName = "comments";
            Column7.HeaderText = "Commentaires";
            Column7.Name = "Column7";
            // 
            // panel6
            // 
            panel6.Controls.Add(btnDetelePayDetail);
            panel6.Controls.Add(btnEditPayDetail);
            panel6.Controls.Add(btnAddPayDetail);
            panel6.Dock = DockStyle.Right;
            panel6.Location = new Point(588, 3);
            panel6.Name = "panel6";
            panel6.Size = new Size(73, 109);
            panel6.TabIndex = 1;
            // 
            // btnDetelePayDetail
            // 
            btnDetelePayDetail.Dock = DockStyle.Top;
            btnDetelePayDetail.Location = new Point(0, 46);
            btnDetelePayDetail.Name = "btnDetelePayDetail";
            btnDetelePayDetail.Size = new Size(73, 23);
            btnDetelePayDetail.TabIndex = 2;
            btnDetelePayDetail.Text = "Supprimer";
            btnDetelePayDetail.UseVisualStyleBackColor = true;
            btnDetelePayDetail.Click += btnDetelePayDetail_Click;
            // 
            // btnEditPayDetail
            // 
            btnEditPayDetail.Dock = DockStyle.Top;
            btnEditPayDetail.Location = new Point(0, 23);
            btnEditPayDetail.Name = "btnEditPayDetail";
            btnEditPayDetail.Size = new Size(73, 23);
            btnEditPayDetail.TabIndex = 1;
            btnEditPayDetail.Text = "Modifier";
            btnEditPayDetail.UseVisualStyleBackColor = true;
            btnEditPayDetail.Click += btnEditPayDetail_Click;
            // 
            // btnAddPayDetail
            // 
            btnAddPayDetail.Dock = DockStyle.Top;
            btnAddPayDetail.Location = new Point(0, 0);
            btnAddPayDetail.Name = "btnAddPayDetail";
            btnAddPayDetail.Size = new Size(73, 23);
            btnAddPayDetail.TabIndex = 0;
            btnAddPayDetail.Text = "Ajouter";
            btnAddPayDetail.UseVisualStyleBackColor = true;
            btnAddPayDetail.Click += btnOpenClassFee_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(checkAutoPrint);
            panel3.Controls.Add(siticoneVSeparator1);
            panel3.Controls.Add(btnPrintItem);
            panel3.Controls.Add(btnValidate);
            panel3.Controls.Add(btnInitFormOffense);
            panel3.Controls.Add(btnDeleteOffense);
            panel3.Controls.Add(btnNewOffense2);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(3, 396);
            panel3.Name = "panel3";
            panel3.Size = new Size(678, 26);
            panel3.TabIndex = 1;
            // 
            // checkAutoPrint
            // 
            checkAutoPrint.AutoSize = true;
            checkAutoPrint.Checked = true;
            checkAutoPrint.CheckState = CheckState.Checked;
            checkAutoPrint.Dock = DockStyle.Left;
            checkAutoPrint.Location = new Point(160, 0);
            checkAutoPrint.Name = "checkAutoPrint";
            checkAutoPrint.Size = new Size(166, 26);
            checkAutoPrint.TabIndex = 6;
            checkAutoPrint.Text = "Imprimer automatiquement";
            checkAutoPrint.UseVisualStyleBackColor = true;
            // 
            // siticoneVSeparator1
            // 
            siticoneVSeparator1.Dock = DockStyle.Left;
            siticoneVSeparator1.Location = new Point(150, 0);
            siticoneVSeparator1.Name = "siticoneVSeparator1";
            siticoneVSeparator1.Size = new Size(10, 26);
            siticoneVSeparator1.TabIndex = 5;
            // 
            // btnPrintItem
            // 
            btnPrintItem.Dock = DockStyle.Left;
            btnPrintItem.Location = new Point(75, 0);
            btnPrintItem.Name = "btnPrintItem";
            btnPrintItem.Size = new Size(75, 26);
            btnPrintItem.TabIndex = 4;
            btnPrintItem.Text = "Imprimer";
            btnPrintItem.UseVisualStyleBackColor = true;
            btnPrintItem.Click += btnPrintItem_Click;
            // 
            // btnValidate
            // 
            btnValidate.Dock = DockStyle.Right;
            btnValidate.Location = new Point(453, 0);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 3;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            // 
            // btnInitFormOffense
            // 
            btnInitFormOffense.Dock = DockStyle.Right;
            btnInitFormOffense.Location = new Point(528, 0);
            btnInitFormOffense.Name = "btnInitFormOffense";
            btnInitFormOffense.Size = new Size(75, 26);
            btnInitFormOffense.TabIndex = 2;
            btnInitFormOffense.Text = "Annuler";
            btnInitFormOffense.UseVisualStyleBackColor = true;
            btnInitFormOffense.Click += btnInitForm_Click;
            // 
            // btnDeleteOffense
            // 
            btnDeleteOffense.Dock = DockStyle.Right;
            btnDeleteOffense.Enabled = false;
            btnDeleteOffense.Location = new Point(603, 0);
            btnDeleteOffense.Name = "btnDeleteOffense";
            btnDeleteOffense.Size = new Size(75, 26);
            btnDeleteOffense.TabIndex = 1;
            btnDeleteOffense.Text = "Supprimer";
            btnDeleteOffense.UseVisualStyleBackColor = true;
            btnDeleteOffense.Click += btnDelete_Click;
            // 
            // btnNewOffense2
            // 
            btnNewOffense2.Dock = DockStyle.Left;
            btnNewOffense2.Location = new Point(0, 0);
            btnNewOffense2.Name = "btnNewOffense2";
            btnNewOffense2.Size = new Size(75, 26);
            btnNewOffense2.TabIndex = 0;
            btnNewOffense2.Text = "Nouveau";
            btnNewOffense2.UseVisualStyleBackColor = true;
            btnNewOffense2.Click += btnNew2_Click;
            // 
            // fBoardingFeePay
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(713, 433);
            Controls.Add(tabControl);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "fBoardingFeePay";
            ShowIcon = false;
            Text = "Paiement frais :: Internat";
            Load += fBoardingFee_Load;
            tabControl.ResumeLayout(false);
            tpDataClass.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            tpForm.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudAmountRemaining).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudAmountPaid).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudAmountDue).EndInit();
            tcDetails.ResumeLayout(false);
            tpPayments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvPayDetails).EndInit();
            panel6.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private TabControl tabControl;
        private TabPage tpForm;
        private Panel panel4;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitFormOffense;
        private Button btnDeleteOffense;
        private Button btnNewOffense2;
        private TabPage tpDataClass;
        private Panel panel1;
        private Button btnDetailInfraction;
        private Button btnRefreshOffensesDataOffense;
        private Button btnNewOffense1;
        private DataGridView dgvItems;
        private TabControl tcDetails;
        private TextBox tbComments;
        private Label label8;
        private TabPage tpPayments;
        private DataGridView dgvPayDetails;
        private Label label6;
        private ComboBox cbStatus;
        private Panel panel6;
        private Button btnAddPayDetail;
        private TextBox tbCode;
        private Label label11;
        private Panel panel5;
        private Panel panel2;
        private Label label9;
        private ComboBox cbSchoolYearData;
        private Label label4;
        private ComboBox cbGeneralClassData;
        private Label label5;
        private ComboBox cbBoardingFeeData;
        private Label label7;
        private TextBox tbSearchTermData;
        private Button btnLoadData;
        private Button btnChooseEnrollment;
        private Label label2;
        private ComboBox cbSubscription;
        private Button btnChooseBoardingFee;
        private Label label10;
        private ComboBox cbFee;
        private Label label12;
        private Label label13;
        private Label label14;
        private ComboBox cbCurrency;
        private Label label3;
        private MaskedTextBox mtbFirstPay;
        private MaskedTextBox mtbLastPay;
        private Label label15;
        private Label label16;
        private MaskedTextBox mtbUpdatedAt;
        private ComboBox cbUpdatedBy;
        private Label label1;
        private Label label17;
        private ComboBox cbCreatedBy;
        private Label label18;
        private MaskedTextBox mtbCreatedAt;
        private Button btnEditPayDetail;
        private Button btnDetelePayDetail;
        private Label label19;
        private Button btnPrintItem;
        private DataGridViewTextBoxColumn Column2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private CheckBox checkAutoPrint;
        private Button btnChooseInstallment;
        private Label label20;
        private ComboBox cbInstallment;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Column15;
        private CysaNo.SellaraNumericUpDown nudAmountPaid;
        private CysaNo.SellaraNumericUpDown nudAmountDue;
        private CysaNo.SellaraNumericUpDown nudAmountRemaining;
        private CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn Column5;
    }
}
