namespace ob.ExpenseMS.View.UC {
    partial class fExpense {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl;

        /// <summary>
        /// Form
        /// </summary>
        private System.Windows.Forms.TabPage tpForm;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Button btnInitFormOffense;
        private System.Windows.Forms.Button btnDeleteOffense;
        private System.Windows.Forms.Button btnNewOffense2;

        /// <summary>
        /// DataClass
        /// </summary>
        private System.Windows.Forms.TabPage tpDataClass;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDetailInfraction;
        private System.Windows.Forms.Button btnRefreshOffensesDataOffense;
        private System.Windows.Forms.Button btnNewOffense1;
        private System.Windows.Forms.DataGridView dgvData;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose ( bool disposing ) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbBankAccount;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox mtbEndDateData;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mtbStartDateData;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbExpenseCategoryData;
        private System.Windows.Forms.Button btnGenerate;
        private CysaNo.SellaraNumericUpDown nudAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbExpenseCategoryForm;
        private CysaNo.SellaraNumericUpDown nudTaxAmount;
        private System.Windows.Forms.Button button1;
        private CysaNo.SellaraNumericUpDown nudTaxRate;
        private CysaNo.SellaraNumericUpDown nudExchangeRate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbCurrency;
        private System.Windows.Forms.TextBox tbReferenceInfos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mtbExpenseDate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbPaymentMethod;
        private System.Windows.Forms.TextBox tbWording;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label8;

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent () {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            tabControl = new System.Windows.Forms.TabControl();
            tpDataClass = new System.Windows.Forms.TabPage();
            panel5 = new System.Windows.Forms.Panel();
            dgvData = new System.Windows.Forms.DataGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel2 = new System.Windows.Forms.Panel();
            btnGenerate = new System.Windows.Forms.Button();
            label15 = new System.Windows.Forms.Label();
            mtbEndDateData = new System.Windows.Forms.MaskedTextBox();
            label14 = new System.Windows.Forms.Label();
            mtbStartDateData = new System.Windows.Forms.MaskedTextBox();
            label13 = new System.Windows.Forms.Label();
            cbExpenseCategoryData = new System.Windows.Forms.ComboBox();
            panel1 = new System.Windows.Forms.Panel();
            button1 = new System.Windows.Forms.Button();
            btnDetailInfraction = new System.Windows.Forms.Button();
            btnRefreshOffensesDataOffense = new System.Windows.Forms.Button();
            btnNewOffense1 = new System.Windows.Forms.Button();
            tpForm = new System.Windows.Forms.TabPage();
            panel4 = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            nudExchangeRate = new CysaNo.SellaraNumericUpDown();
            tbWording = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            cbPaymentMethod = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            mtbExpenseDate = new System.Windows.Forms.MaskedTextBox();
            tbReferenceInfos = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            cbCurrency = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            nudTaxRate = new CysaNo.SellaraNumericUpDown();
            label2 = new System.Windows.Forms.Label();
            nudTaxAmount = new CysaNo.SellaraNumericUpDown();
            label4 = new System.Windows.Forms.Label();
            cbExpenseCategoryForm = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            nudAmount = new CysaNo.SellaraNumericUpDown();
            label9 = new System.Windows.Forms.Label();
            cbBankAccount = new System.Windows.Forms.ComboBox();
            tbDescription = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            cbStatus = new System.Windows.Forms.ComboBox();
            tbCode = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            btnValidate = new System.Windows.Forms.Button();
            btnInitFormOffense = new System.Windows.Forms.Button();
            btnDeleteOffense = new System.Windows.Forms.Button();
            btnNewOffense2 = new System.Windows.Forms.Button();
            tabControl.SuspendLayout();
            tpDataClass.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvData).BeginInit();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            tpForm.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudExchangeRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTaxRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTaxAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudAmount).BeginInit();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            tabControl.Controls.Add(tpDataClass);
            tabControl.Controls.Add(tpForm);
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.Location = new System.Drawing.Point(0, 0);
            tabControl.Multiline = true;
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(800, 368);
            tabControl.TabIndex = 1;
            // 
            // tpDataClass
            // 
            tpDataClass.Controls.Add(panel5);
            tpDataClass.Controls.Add(panel2);
            tpDataClass.Controls.Add(panel1);
            tpDataClass.Location = new System.Drawing.Point(25, 4);
            tpDataClass.Name = "tpDataClass";
            tpDataClass.Padding = new System.Windows.Forms.Padding(3);
            tpDataClass.Size = new System.Drawing.Size(771, 360);
            tpDataClass.TabIndex = 1;
            tpDataClass.Text = "Données";
            tpDataClass.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.Controls.Add(dgvData);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(3, 55);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(765, 276);
            panel5.TabIndex = 3;
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5 });
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvData.DefaultCellStyle = dataGridViewCellStyle1;
            dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvData.GridColor = System.Drawing.SystemColors.Control;
            dgvData.Location = new System.Drawing.Point(0, 0);
            dgvData.Name = "dgvData";
            dgvData.RowHeadersVisible = false;
            dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvData.Size = new System.Drawing.Size(765, 276);
            dgvData.TabIndex = 1;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            Column1.Width = 59;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "wording";
            Column2.HeaderText = "Libellé";
            Column2.Name = "Column2";
            // 
            // Column3
            // 
            Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "AmountStr";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column3.DefaultCellStyle = dataGridViewCellStyle2;
            Column3.HeaderText = "Montant";
            Column3.Name = "Column3";
            Column3.Width = 77;
            // 
            // Column4
            // 
            Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column4.CalendarTodayDate = new System.DateTime(2024, 10, 16, 0, 0, 0, 0);
            Column4.Checked = false;
            Column4.DataPropertyName = "expenseDate";
            Column4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            Column4.HeaderText = "Date";
            Column4.Name = "Column4";
            Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Column4.Width = 56;
            // 
            // Column5
            // 
            Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "CategoryStr";
            Column5.HeaderText = "Catégorie";
            Column5.Name = "Column5";
            Column5.Width = 82;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnGenerate);
            panel2.Controls.Add(label15);
            panel2.Controls.Add(mtbEndDateData);
            panel2.Controls.Add(label14);
            panel2.Controls.Add(mtbStartDateData);
            panel2.Controls.Add(label13);
            panel2.Controls.Add(cbExpenseCategoryData);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(765, 52);
            panel2.TabIndex = 2;
            // 
            // btnGenerate
            // 
            btnGenerate.Location = new System.Drawing.Point(335, 21);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new System.Drawing.Size(75, 23);
            btnGenerate.TabIndex = 28;
            btnGenerate.Text = "Générer";
            btnGenerate.UseVisualStyleBackColor = true;
            btnGenerate.Click += btnGenerate_Click;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(249, 5);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(48, 13);
            label15.TabIndex = 26;
            label15.Text = "Date fin";
            // 
            // mtbEndDateData
            // 
            mtbEndDateData.Location = new System.Drawing.Point(252, 21);
            mtbEndDateData.Mask = "00/00/0000";
            mtbEndDateData.Name = "mtbEndDateData";
            mtbEndDateData.Size = new System.Drawing.Size(77, 22);
            mtbEndDateData.TabIndex = 25;
            mtbEndDateData.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(166, 5);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(65, 13);
            label14.TabIndex = 24;
            label14.Text = "Date début";
            // 
            // mtbStartDateData
            // 
            mtbStartDateData.Location = new System.Drawing.Point(169, 21);
            mtbStartDateData.Mask = "00/00/0000";
            mtbStartDateData.Name = "mtbStartDateData";
            mtbStartDateData.Size = new System.Drawing.Size(77, 22);
            mtbStartDateData.TabIndex = 23;
            mtbStartDateData.ValidatingType = typeof(System.DateTime);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(0, 6);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(104, 13);
            label13.TabIndex = 22;
            label13.Text = "Catégorie dépense";
            // 
            // cbExpenseCategoryData
            // 
            cbExpenseCategoryData.FormattingEnabled = true;
            cbExpenseCategoryData.Location = new System.Drawing.Point(3, 22);
            cbExpenseCategoryData.Name = "cbExpenseCategoryData";
            cbExpenseCategoryData.Size = new System.Drawing.Size(160, 21);
            cbExpenseCategoryData.TabIndex = 21;
            // 
            // panel1
            // 
            panel1.Controls.Add(button1);
            panel1.Controls.Add(btnDetailInfraction);
            panel1.Controls.Add(btnRefreshOffensesDataOffense);
            panel1.Controls.Add(btnNewOffense1);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 331);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(765, 26);
            panel1.TabIndex = 0;
            // 
            // button1
            // 
            button1.Dock = System.Windows.Forms.DockStyle.Left;
            button1.Enabled = false;
            button1.Location = new System.Drawing.Point(150, 0);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 26);
            button1.TabIndex = 3;
            button1.Text = "Imprimer";
            button1.UseVisualStyleBackColor = true;
            // 
            // btnDetailInfraction
            // 
            btnDetailInfraction.Dock = System.Windows.Forms.DockStyle.Right;
            btnDetailInfraction.Location = new System.Drawing.Point(690, 0);
            btnDetailInfraction.Name = "btnDetailInfraction";
            btnDetailInfraction.Size = new System.Drawing.Size(75, 26);
            btnDetailInfraction.TabIndex = 2;
            btnDetailInfraction.Text = "Détail";
            btnDetailInfraction.UseVisualStyleBackColor = true;
            btnDetailInfraction.Click += btnDetail_Click;
            // 
            // btnRefreshOffensesDataOffense
            // 
            btnRefreshOffensesDataOffense.Dock = System.Windows.Forms.DockStyle.Left;
            btnRefreshOffensesDataOffense.Location = new System.Drawing.Point(75, 0);
            btnRefreshOffensesDataOffense.Name = "btnRefreshOffensesDataOffense";
            btnRefreshOffensesDataOffense.Size = new System.Drawing.Size(75, 26);
            btnRefreshOffensesDataOffense.TabIndex = 1;
            btnRefreshOffensesDataOffense.Text = "Actualiser";
            btnRefreshOffensesDataOffense.UseVisualStyleBackColor = true;
            btnRefreshOffensesDataOffense.Click += btnRefresh_Click;
            // 
            // btnNewOffense1
            // 
            btnNewOffense1.Dock = System.Windows.Forms.DockStyle.Left;
            btnNewOffense1.Location = new System.Drawing.Point(0, 0);
            btnNewOffense1.Name = "btnNewOffense1";
            btnNewOffense1.Size = new System.Drawing.Size(75, 26);
            btnNewOffense1.TabIndex = 0;
            btnNewOffense1.Text = "Nouveau";
            btnNewOffense1.UseVisualStyleBackColor = true;
            btnNewOffense1.Click += btnNew1_Click;
            // 
            // tpForm
            // 
            tpForm.Controls.Add(panel4);
            tpForm.Controls.Add(panel3);
            tpForm.Location = new System.Drawing.Point(25, 4);
            tpForm.Name = "tpForm";
            tpForm.Padding = new System.Windows.Forms.Padding(3);
            tpForm.Size = new System.Drawing.Size(771, 360);
            tpForm.TabIndex = 0;
            tpForm.Text = "Formulaire";
            tpForm.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(label8);
            panel4.Controls.Add(nudExchangeRate);
            panel4.Controls.Add(tbWording);
            panel4.Controls.Add(label17);
            panel4.Controls.Add(label16);
            panel4.Controls.Add(cbPaymentMethod);
            panel4.Controls.Add(label12);
            panel4.Controls.Add(mtbExpenseDate);
            panel4.Controls.Add(tbReferenceInfos);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(cbCurrency);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(nudTaxRate);
            panel4.Controls.Add(label2);
            panel4.Controls.Add(nudTaxAmount);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(cbExpenseCategoryForm);
            panel4.Controls.Add(label1);
            panel4.Controls.Add(nudAmount);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(cbBankAccount);
            panel4.Controls.Add(tbDescription);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(cbStatus);
            panel4.Controls.Add(tbCode);
            panel4.Controls.Add(label11);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(765, 328);
            panel4.TabIndex = 2;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(178, 163);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(95, 13);
            label8.TabIndex = 68;
            label8.Text = "Taux change CDF";
            // 
            // nudExchangeRate
            // 
            nudExchangeRate.DecimalPlaces = 5;
            nudExchangeRate.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudExchangeRate.Location = new System.Drawing.Point(181, 179);
            nudExchangeRate.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            nudExchangeRate.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudExchangeRate.Name = "nudExchangeRate";
            nudExchangeRate.Size = new System.Drawing.Size(97, 22);
            nudExchangeRate.TabIndex = 67;
            nudExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudExchangeRate.ThousandsSeparator = true;
            // 
            // tbWording
            // 
            tbWording.Location = new System.Drawing.Point(3, 58);
            tbWording.Name = "tbWording";
            tbWording.Size = new System.Drawing.Size(275, 22);
            tbWording.TabIndex = 66;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(0, 42);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(40, 13);
            label17.TabIndex = 65;
            label17.Text = "Libellé";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(0, 164);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(121, 13);
            label16.TabIndex = 64;
            label16.Text = "Méthode de paiement";
            // 
            // cbPaymentMethod
            // 
            cbPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbPaymentMethod.FormattingEnabled = true;
            cbPaymentMethod.Location = new System.Drawing.Point(3, 180);
            cbPaymentMethod.Name = "cbPaymentMethod";
            cbPaymentMethod.Size = new System.Drawing.Size(172, 21);
            cbPaymentMethod.TabIndex = 63;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(186, 1);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(78, 13);
            label12.TabIndex = 62;
            label12.Text = "Date dépense";
            // 
            // mtbExpenseDate
            // 
            mtbExpenseDate.Location = new System.Drawing.Point(189, 17);
            mtbExpenseDate.Mask = "00/00/0000";
            mtbExpenseDate.Name = "mtbExpenseDate";
            mtbExpenseDate.Size = new System.Drawing.Size(89, 22);
            mtbExpenseDate.TabIndex = 61;
            mtbExpenseDate.ValidatingType = typeof(System.DateTime);
            // 
            // tbReferenceInfos
            // 
            tbReferenceInfos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbReferenceInfos.Location = new System.Drawing.Point(487, 57);
            tbReferenceInfos.Multiline = true;
            tbReferenceInfos.Name = "tbReferenceInfos";
            tbReferenceInfos.Size = new System.Drawing.Size(275, 63);
            tbReferenceInfos.TabIndex = 60;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(484, 41);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(228, 13);
            label10.TabIndex = 59;
            label10.Text = "Informations supplémentaires de référence";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(135, 123);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(40, 13);
            label6.TabIndex = 58;
            label6.Text = "Devise";
            // 
            // cbCurrency
            // 
            cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCurrency.FormattingEnabled = true;
            cbCurrency.Location = new System.Drawing.Point(138, 139);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.Size = new System.Drawing.Size(102, 21);
            cbCurrency.TabIndex = 57;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(0, 123);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(109, 13);
            label5.TabIndex = 56;
            label5.Text = "Taux de taxation (%)";
            // 
            // nudTaxRate
            // 
            nudTaxRate.DecimalPlaces = 2;
            nudTaxRate.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudTaxRate.Location = new System.Drawing.Point(3, 139);
            nudTaxRate.Maximum = new decimal(new int[] { -1486618625, 232830643, 0, 0 });
            nudTaxRate.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudTaxRate.Name = "nudTaxRate";
            nudTaxRate.Size = new System.Drawing.Size(129, 22);
            nudTaxRate.TabIndex = 55;
            nudTaxRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTaxRate.ThousandsSeparator = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(135, 82);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(132, 13);
            label2.TabIndex = 54;
            label2.Text = "Montant taxe applicable";
            // 
            // nudTaxAmount
            // 
            nudTaxAmount.DecimalPlaces = 2;
            nudTaxAmount.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudTaxAmount.Location = new System.Drawing.Point(138, 98);
            nudTaxAmount.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            nudTaxAmount.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudTaxAmount.Name = "nudTaxAmount";
            nudTaxAmount.Size = new System.Drawing.Size(129, 22);
            nudTaxAmount.TabIndex = 53;
            nudTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudTaxAmount.ThousandsSeparator = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(0, 244);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(109, 13);
            label4.TabIndex = 52;
            label4.Text = "Catégorie dépenses";
            // 
            // cbExpenseCategoryForm
            // 
            cbExpenseCategoryForm.FormattingEnabled = true;
            cbExpenseCategoryForm.Location = new System.Drawing.Point(3, 260);
            cbExpenseCategoryForm.Name = "cbExpenseCategoryForm";
            cbExpenseCategoryForm.Size = new System.Drawing.Size(275, 21);
            cbExpenseCategoryForm.TabIndex = 51;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(0, 82);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(79, 13);
            label1.TabIndex = 49;
            label1.Text = "Montant total";
            // 
            // nudAmount
            // 
            nudAmount.DecimalPlaces = 2;
            nudAmount.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudAmount.Location = new System.Drawing.Point(3, 98);
            nudAmount.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            nudAmount.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudAmount.Name = "nudAmount";
            nudAmount.Size = new System.Drawing.Size(129, 22);
            nudAmount.TabIndex = 48;
            nudAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudAmount.ThousandsSeparator = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(0, 204);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(94, 13);
            label9.TabIndex = 43;
            label9.Text = "Compte bancaire";
            // 
            // cbBankAccount
            // 
            cbBankAccount.FormattingEnabled = true;
            cbBankAccount.Location = new System.Drawing.Point(3, 220);
            cbBankAccount.Name = "cbBankAccount";
            cbBankAccount.Size = new System.Drawing.Size(275, 21);
            cbBankAccount.TabIndex = 42;
            // 
            // tbDescription
            // 
            tbDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbDescription.Location = new System.Drawing.Point(489, 139);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new System.Drawing.Size(275, 142);
            tbDescription.TabIndex = 37;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(486, 123);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(66, 13);
            label3.TabIndex = 36;
            label3.Text = "Description";
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(484, 1);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(38, 13);
            label7.TabIndex = 33;
            label7.Text = "Statut";
            // 
            // cbStatus
            // 
            cbStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbStatus.FormattingEnabled = true;
            cbStatus.Items.AddRange(new object[] { "Brouillon", "Soumise", "Approuvée", "Rejetée", "En attente", "En traitement", "Payée", "Partiellement payée", "Annulée", "Clôturée", "Remboursée", "En attente de reçu", "En attente de clarification", "En cours d'examen", "Comptabilisée", "Facturée", "En attente de paiement", "Compensée", "En attente d'approbation du superviseur", "En attente d'approbation du service financier", "Escaladée" });
            cbStatus.Location = new System.Drawing.Point(487, 17);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new System.Drawing.Size(275, 21);
            cbStatus.TabIndex = 32;
            // 
            // tbCode
            // 
            tbCode.Location = new System.Drawing.Point(3, 17);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(180, 22);
            tbCode.TabIndex = 18;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(0, 1);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(34, 13);
            label11.TabIndex = 0;
            label11.Text = "Code";
            // 
            // panel3
            // 
            panel3.Controls.Add(btnValidate);
            panel3.Controls.Add(btnInitFormOffense);
            panel3.Controls.Add(btnDeleteOffense);
            panel3.Controls.Add(btnNewOffense2);
            panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel3.Location = new System.Drawing.Point(3, 331);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(765, 26);
            panel3.TabIndex = 1;
            // 
            // btnValidate
            // 
            btnValidate.Dock = System.Windows.Forms.DockStyle.Right;
            btnValidate.Location = new System.Drawing.Point(540, 0);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new System.Drawing.Size(75, 26);
            btnValidate.TabIndex = 3;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            // 
            // btnInitFormOffense
            // 
            btnInitFormOffense.Dock = System.Windows.Forms.DockStyle.Right;
            btnInitFormOffense.Location = new System.Drawing.Point(615, 0);
            btnInitFormOffense.Name = "btnInitFormOffense";
            btnInitFormOffense.Size = new System.Drawing.Size(75, 26);
            btnInitFormOffense.TabIndex = 2;
            btnInitFormOffense.Text = "Annuler";
            btnInitFormOffense.UseVisualStyleBackColor = true;
            btnInitFormOffense.Click += btnInitForm_Click;
            // 
            // btnDeleteOffense
            // 
            btnDeleteOffense.Dock = System.Windows.Forms.DockStyle.Right;
            btnDeleteOffense.Location = new System.Drawing.Point(690, 0);
            btnDeleteOffense.Name = "btnDeleteOffense";
            btnDeleteOffense.Size = new System.Drawing.Size(75, 26);
            btnDeleteOffense.TabIndex = 1;
            btnDeleteOffense.Text = "Supprimer";
            btnDeleteOffense.UseVisualStyleBackColor = true;
            btnDeleteOffense.Click += btnDelete_Click;
            // 
            // btnNewOffense2
            // 
            btnNewOffense2.Dock = System.Windows.Forms.DockStyle.Left;
            btnNewOffense2.Location = new System.Drawing.Point(0, 0);
            btnNewOffense2.Name = "btnNewOffense2";
            btnNewOffense2.Size = new System.Drawing.Size(75, 26);
            btnNewOffense2.TabIndex = 0;
            btnNewOffense2.Text = "Nouveau";
            btnNewOffense2.UseVisualStyleBackColor = true;
            btnNewOffense2.Click += btnNew2_Click;
            // 
            // fExpense
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 368);
            Controls.Add(tabControl);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "fExpense";
            ShowIcon = false;
            Text = "Dépense";
            Load += fExpense_Load;
            tabControl.ResumeLayout(false);
            tpDataClass.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvData).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            tpForm.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudExchangeRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTaxRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTaxAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudAmount).EndInit();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
