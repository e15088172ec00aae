using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    partial class fBoardingFeeGeneralClass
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            tabControl = new TabControl();
            tpDataClass = new TabPage();
            tpForm = new TabPage();
            panel5 = new Panel();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewCheckBoxColumn();
            panel7 = new Panel();
            lblFilter1 = new Label();
            cbSchoolYearData = new ComboBox();
            lblFilter2 = new Label();
            cbGeneralClassData = new ComboBox();
            btnLoadData = new Button();
            panel1 = new Panel();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew1 = new Button();
            panel4 = new Panel();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            cbFee = new ComboBox();
            label3 = new Label();
            cbGeneralClass = new ComboBox();
            label4 = new Label();
            cbSchoolYear = new ComboBox();
            label5 = new Label();
            nudAmount = new CysaNo.SellaraNumericUpDown();
            label6 = new Label();
            cbCurrency = new ComboBox();
            label7 = new Label();
            cbStatus = new ComboBox();
            label8 = new Label();
            mtbStartDate = new MaskedTextBox();
            label9 = new Label();
            mtbEndDate = new MaskedTextBox();
            label10 = new Label();
            mtbDueDate = new MaskedTextBox();
            checkActive = new CheckBox();
            label12 = new Label();
            tbDescription = new TextBox();
            panel3 = new Panel();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            btnNew2 = new Button();
            label20 = new Label();
            dgvInstallments = new DataGridView();
            Column8 = new DataGridViewTextBoxColumn();
            Column9 = new DataGridViewTextBoxColumn();
            Column10 = new DataGridViewTextBoxColumn();
            Column11 = new DataGridViewTextBoxColumn();
            btnAddInstallment = new Button();
            btnEditInstallment = new Button();
            btnDeleteInstallment = new Button();
            tabControl.SuspendLayout();
            tpDataClass.SuspendLayout();
            tpForm.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            panel7.SuspendLayout();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudAmount).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInstallments).BeginInit();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tpDataClass);
            tabControl.Controls.Add(tpForm);
            tabControl.Alignment = TabAlignment.Left;
            tabControl.Dock = DockStyle.Fill;
            tabControl.Location = new Point(0, 0);
            tabControl.Multiline = true;
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(654, 380);
            tabControl.TabIndex = 1;
            // 
            // tpDataClass
            // 
            tpDataClass.Controls.Add(panel5);
            tpDataClass.Controls.Add(panel7);
            tpDataClass.Controls.Add(panel1);
            tpDataClass.Location = new Point(25, 4);
            tpDataClass.Name = "tpDataClass";
            tpDataClass.Padding = new Padding(3);
            tpDataClass.Size = new Size(625, 372);
            tpDataClass.TabIndex = 1;
            tpDataClass.Text = "Données";
            tpDataClass.UseVisualStyleBackColor = true;
            // 
            // tpForm
            // 
            tpForm.Controls.Add(panel4);
            tpForm.Controls.Add(panel3);
            tpForm.Location = new Point(25, 4);
            tpForm.Name = "tpForm";
            tpForm.Padding = new Padding(3);
            tpForm.Size = new Size(625, 372);
            tpForm.TabIndex = 2;
            tpForm.Text = "Formulaire";
            tpForm.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.Controls.Add(dgvItems);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 48);
            panel5.Name = "panel5";
            panel5.Size = new Size(619, 295);
            panel5.TabIndex = 4;
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            dgvItems.Dock = DockStyle.Fill;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.GridColor = SystemColors.Control;
            dgvItems.Location = new Point(0, 0);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.ReadOnly = true;
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(619, 295);
            dgvItems.TabIndex = 1;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            // 
            // Column2
            // 
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "BoardingFee";
            Column2.HeaderText = "Frais";
            Column2.Name = "Column2";
            // 
            // Column3
            // 
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "GeneralClass";
            Column3.HeaderText = "Classe";
            Column3.Name = "Column3";
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "SchoolYear";
            Column4.HeaderText = "Année";
            Column4.Name = "Column4";
            // 
            // Column5
            // 
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "AmountStr";
            Column5.HeaderText = "Montant";
            Column5.Name = "Column5";
            // 
            // Column6
            // 
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "dueDate";
            Column6.HeaderText = "Échéance";
            Column6.DefaultCellStyle.Format = "dd/MM/yyyy";
            Column6.Name = "Column6";
            // 
            // Column7
            // 
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column7.DataPropertyName = "active";
            Column7.HeaderText = "Actif";
            Column7.Name = "Column7";
            // 
            // panel7
            // 
            panel7.Controls.Add(lblFilter1);
            panel7.Controls.Add(cbSchoolYearData);
            panel7.Controls.Add(lblFilter2);
            panel7.Controls.Add(cbGeneralClassData);
            panel7.Controls.Add(btnLoadData);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(3, 3);
            panel7.Name = "panel7";
            panel7.Size = new Size(619, 45);
            panel7.TabIndex = 3;
            // 
            // lblFilter1
            // 
            lblFilter1.AutoSize = true;
            lblFilter1.Location = new Point(0, 1);
            lblFilter1.Name = "lblFilter1";
            lblFilter1.Size = new Size(84, 13);
            lblFilter1.TabIndex = 20;
            lblFilter1.Text = "Année scolaire";
            // 
            // cbSchoolYearData
            // 
            cbSchoolYearData.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYearData.FormattingEnabled = true;
            cbSchoolYearData.Location = new Point(3, 17);
            cbSchoolYearData.Name = "cbSchoolYearData";
            cbSchoolYearData.Size = new Size(97, 21);
            cbSchoolYearData.TabIndex = 10;
            // 
            // lblFilter2
            // 
            lblFilter2.AutoSize = true;
            lblFilter2.Location = new Point(103, 1);
            lblFilter2.Name = "lblFilter2";
            lblFilter2.Size = new Size(36, 13);
            lblFilter2.TabIndex = 21;
            lblFilter2.Text = "Classe";
            // 
            // cbGeneralClassData
            // 
            cbGeneralClassData.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGeneralClassData.FormattingEnabled = true;
            cbGeneralClassData.Location = new Point(106, 17);
            cbGeneralClassData.Name = "cbGeneralClassData";
            cbGeneralClassData.Size = new Size(206, 21);
            cbGeneralClassData.TabIndex = 11;
            // 
            // btnLoadData
            // 
            btnLoadData.Location = new Point(318, 15);
            btnLoadData.Name = "btnLoadData";
            btnLoadData.Size = new Size(75, 23);
            btnLoadData.TabIndex = 30;
            btnLoadData.Text = "Charger";
            btnLoadData.UseVisualStyleBackColor = true;
            btnLoadData.Click += btnLoadData_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnDetail);
            panel1.Controls.Add(btnRefresh);
            panel1.Controls.Add(btnNew1);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(3, 343);
            panel1.Name = "panel1";
            panel1.Size = new Size(619, 26);
            panel1.TabIndex = 0;
            // 
            // btnDetail
            // 
            btnDetail.Dock = DockStyle.Right;
            btnDetail.Location = new Point(544, 0);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new Size(75, 26);
            btnDetail.TabIndex = 2;
            btnDetail.Text = "Détail";
            btnDetail.UseVisualStyleBackColor = true;
            btnDetail.Click += btnDetail_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Dock = DockStyle.Left;
            btnRefresh.Location = new Point(75, 0);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(75, 26);
            btnRefresh.TabIndex = 1;
            btnRefresh.Text = "Actualiser";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += btnRefresh_Click;
            // 
            // btnNew1
            // 
            btnNew1.Dock = DockStyle.Left;
            btnNew1.Location = new Point(0, 0);
            btnNew1.Name = "btnNew1";
            btnNew1.Size = new Size(75, 26);
            btnNew1.TabIndex = 0;
            btnNew1.Text = "Nouveau";
            btnNew1.UseVisualStyleBackColor = true;
            btnNew1.Click += btnNew1_Click;
            // 
            // panel4
            // 
            panel4.Controls.Add(label1);
            panel4.Controls.Add(tbCode);
            panel4.Controls.Add(label2);
            panel4.Controls.Add(cbFee);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(cbGeneralClass);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(cbSchoolYear);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(nudAmount);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(cbCurrency);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(cbStatus);
            panel4.Controls.Add(label8);
            panel4.Controls.Add(mtbStartDate);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(mtbEndDate);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(mtbDueDate);
            panel4.Controls.Add(checkActive);
            panel4.Controls.Add(label12);
            panel4.Controls.Add(tbDescription);
            panel4.Controls.Add(label20);
            panel4.Controls.Add(dgvInstallments);
            panel4.Controls.Add(btnAddInstallment);
            panel4.Controls.Add(btnEditInstallment);
            panel4.Controls.Add(btnDeleteInstallment);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(619, 340);
            panel4.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(24, 13);
            label1.TabIndex = 140;
            label1.Text = "Code";
            // 
            // tbCode
            // 
            tbCode.Location = new Point(3, 16);
            tbCode.Name = "tbCode";
            tbCode.Size = new Size(267, 22);
            tbCode.TabIndex = 40;
            tbCode.ReadOnly = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(346, 0);
            label2.Name = "label2";
            label2.Size = new Size(30, 13);
            label2.TabIndex = 141;
            label2.Text = "Frais";
            // 
            // cbFee
            // 
            cbFee.Location = new Point(349, 16);
            cbFee.Name = "cbFee";
            cbFee.Size = new Size(267, 21);
            cbFee.TabIndex = 41;
            cbFee.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFee.FormattingEnabled = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(0, 41);
            label3.Name = "label3";
            label3.Size = new Size(36, 13);
            label3.TabIndex = 142;
            label3.Text = "Classe";
            // 
            // cbGeneralClass
            // 
            cbGeneralClass.Location = new Point(3, 57);
            cbGeneralClass.Name = "cbGeneralClass";
            cbGeneralClass.Size = new Size(267, 21);
            cbGeneralClass.TabIndex = 42;
            cbGeneralClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGeneralClass.FormattingEnabled = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(346, 41);
            label4.Name = "label4";
            label4.Size = new Size(84, 13);
            label4.TabIndex = 143;
            label4.Text = "Année scolaire";
            // 
            // cbSchoolYear
            // 
            cbSchoolYear.Location = new Point(349, 57);
            cbSchoolYear.Name = "cbSchoolYear";
            cbSchoolYear.Size = new Size(267, 21);
            cbSchoolYear.TabIndex = 43;
            cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYear.FormattingEnabled = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(0, 82);
            label5.Name = "label5";
            label5.Size = new Size(42, 13);
            label5.TabIndex = 144;
            label5.Text = "Montant";
            // 
            // nudAmount
            // 
            nudAmount.Location = new Point(3, 98);
            nudAmount.Name = "nudAmount";
            nudAmount.Size = new Size(130, 22);
            nudAmount.TabIndex = 44;
            nudAmount.TextAlign = HorizontalAlignment.Right;
            nudAmount.DecimalPlaces = 2;
            nudAmount.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudAmount.ThousandsSeparator = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(137, 82);
            label6.Name = "label6";
            label6.Size = new Size(36, 13);
            label6.TabIndex = 145;
            label6.Text = "Devise";
            // 
            // cbCurrency
            // 
            cbCurrency.Location = new Point(140, 98);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.Size = new Size(90, 21);
            cbCurrency.TabIndex = 45;
            cbCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cbCurrency.FormattingEnabled = true;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(346, 82);
            label7.Name = "label7";
            label7.Size = new Size(36, 13);
            label7.TabIndex = 146;
            label7.Text = "Statut";
            // 
            // cbStatus
            // 
            cbStatus.Location = new Point(349, 98);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new Size(267, 21);
            cbStatus.TabIndex = 46;
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.FormattingEnabled = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(0, 123);
            label8.Name = "label8";
            label8.Size = new Size(78, 13);
            label8.TabIndex = 147;
            label8.Text = "Début période";
            // 
            // mtbStartDate
            // 
            mtbStartDate.Location = new Point(3, 139);
            mtbStartDate.Name = "mtbStartDate";
            mtbStartDate.Size = new Size(100, 22);
            mtbStartDate.TabIndex = 47;
            mtbStartDate.Mask = "00/00/0000";
            mtbStartDate.ValidatingType = typeof(DateTime);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(107, 123);
            label9.Name = "label9";
            label9.Size = new Size(66, 13);
            label9.TabIndex = 148;
            label9.Text = "Fin période";
            // 
            // mtbEndDate
            // 
            mtbEndDate.Location = new Point(110, 139);
            mtbEndDate.Name = "mtbEndDate";
            mtbEndDate.Size = new Size(100, 22);
            mtbEndDate.TabIndex = 48;
            mtbEndDate.Mask = "00/00/0000";
            mtbEndDate.ValidatingType = typeof(DateTime);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(214, 123);
            label10.Name = "label10";
            label10.Size = new Size(48, 13);
            label10.TabIndex = 149;
            label10.Text = "Échéance";
            // 
            // mtbDueDate
            // 
            mtbDueDate.Location = new Point(217, 139);
            mtbDueDate.Name = "mtbDueDate";
            mtbDueDate.Size = new Size(100, 22);
            mtbDueDate.TabIndex = 49;
            mtbDueDate.Mask = "00/00/0000";
            mtbDueDate.ValidatingType = typeof(DateTime);
            // 
            // checkActive
            // 
            checkActive.AutoSize = true;
            checkActive.Location = new Point(349, 141);
            checkActive.Name = "checkActive";
            checkActive.Size = new Size(50, 17);
            checkActive.TabIndex = 50;
            checkActive.Text = "Actif";
            checkActive.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(0, 164);
            label12.Name = "label12";
            label12.Size = new Size(66, 13);
            label12.TabIndex = 151;
            label12.Text = "Description";
            // 
            // tbDescription
            // 
            tbDescription.Location = new Point(3, 180);
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new Size(613, 22);
            tbDescription.TabIndex = 51;
            // 
            // panel3
            // 
            panel3.Controls.Add(btnValidate);
            panel3.Controls.Add(btnInitForm);
            panel3.Controls.Add(btnDelete);
            panel3.Controls.Add(btnNew2);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(3, 343);
            panel3.Name = "panel3";
            panel3.Size = new Size(619, 26);
            panel3.TabIndex = 1;
            // 
            // btnValidate
            // 
            btnValidate.Dock = DockStyle.Right;
            btnValidate.Location = new Point(394, 0);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 3;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            // 
            // btnInitForm
            // 
            btnInitForm.Dock = DockStyle.Right;
            btnInitForm.Location = new Point(469, 0);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.TabIndex = 2;
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            // 
            // btnDelete
            // 
            btnDelete.Dock = DockStyle.Right;
            btnDelete.Location = new Point(544, 0);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.TabIndex = 1;
            btnDelete.Text = "Supprimer";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnNew2
            // 
            btnNew2.Dock = DockStyle.Left;
            btnNew2.Location = new Point(0, 0);
            btnNew2.Name = "btnNew2";
            btnNew2.Size = new Size(75, 26);
            btnNew2.TabIndex = 0;
            btnNew2.Text = "Nouveau";
            btnNew2.UseVisualStyleBackColor = true;
            btnNew2.Click += btnNew2_Click;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(0, 205);
            label20.Name = "label20";
            label20.Size = new Size(48, 13);
            label20.TabIndex = 120;
            label20.Text = "Tranches";
            // 
            // dgvInstallments
            // 
            dgvInstallments.AllowUserToAddRows = false;
            dgvInstallments.AllowUserToDeleteRows = false;
            dgvInstallments.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvInstallments.BackgroundColor = SystemColors.Control;
            dgvInstallments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInstallments.Columns.AddRange(new DataGridViewColumn[] { Column8, Column9, Column10, Column11 });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvInstallments.DefaultCellStyle = dataGridViewCellStyle2;
            dgvInstallments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvInstallments.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvInstallments.GridColor = SystemColors.Control;
            dgvInstallments.Location = new Point(3, 221);
            dgvInstallments.MultiSelect = false;
            dgvInstallments.Name = "dgvInstallments";
            dgvInstallments.ReadOnly = true;
            dgvInstallments.RowHeadersVisible = false;
            dgvInstallments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvInstallments.Size = new Size(535, 100);
            dgvInstallments.TabIndex = 1;
            // 
            // Column8
            // 
            Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column8.DataPropertyName = "InstallmentNo";
            Column8.HeaderText = "No";
            Column8.Name = "Column8";
            // 
            // Column9
            // 
            Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column9.DataPropertyName = "AmountStr";
            Column9.HeaderText = "Montant";
            Column9.Name = "Column9";
            // 
            // Column10
            // 
            Column10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column10.DataPropertyName = "PeriodStr";
            Column10.HeaderText = "Période";
            Column10.Name = "Column10";
            // 
            // Column11
            // 
            Column11.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column11.DataPropertyName = "DueDate";
            Column11.HeaderText = "Échéance";
            Column11.DefaultCellStyle.Format = "dd/MM/yyyy";
            Column11.Name = "Column11";
            // 
            // btnAddInstallment
            // 
            btnAddInstallment.Location = new Point(541, 221);
            btnAddInstallment.Name = "btnAddInstallment";
            btnAddInstallment.Size = new Size(75, 23);
            btnAddInstallment.TabIndex = 60;
            btnAddInstallment.Text = "Ajouter";
            btnAddInstallment.UseVisualStyleBackColor = true;
            btnAddInstallment.Click += btnAddInstallment_Click;
            // 
            // btnEditInstallment
            // 
            btnEditInstallment.Location = new Point(541, 244);
            btnEditInstallment.Name = "btnEditInstallment";
            btnEditInstallment.Size = new Size(75, 23);
            btnEditInstallment.TabIndex = 61;
            btnEditInstallment.Text = "Modifier";
            btnEditInstallment.UseVisualStyleBackColor = true;
            btnEditInstallment.Click += btnEditInstallment_Click;
            // 
            // btnDeleteInstallment
            // 
            btnDeleteInstallment.Location = new Point(541, 267);
            btnDeleteInstallment.Name = "btnDeleteInstallment";
            btnDeleteInstallment.Size = new Size(75, 23);
            btnDeleteInstallment.TabIndex = 62;
            btnDeleteInstallment.Text = "Supprimer";
            btnDeleteInstallment.UseVisualStyleBackColor = true;
            btnDeleteInstallment.Click += btnDeleteInstallment_Click;
            // 
            // fBoardingFeeGeneralClass
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(654, 380);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ShowIcon = false;
            Text = "Frais - Classe :: Internat";
            Controls.Add(tabControl);
            Name = "fBoardingFeeGeneralClass";
            Load += fBoardingFeeGeneralClass_Load;
            ((System.ComponentModel.ISupportInitialize)dgvInstallments).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudAmount).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            tpForm.ResumeLayout(false);
            tpDataClass.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TabControl tabControl;
        private TabPage tpDataClass;
        private TabPage tpForm;
        private Panel panel5;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewCheckBoxColumn Column7;
        private Panel panel7;
        private Label lblFilter1;
        private ComboBox cbSchoolYearData;
        private Label lblFilter2;
        private ComboBox cbGeneralClassData;
        private Button btnLoadData;
        private Panel panel1;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew1;
        private Panel panel4;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private ComboBox cbFee;
        private Label label3;
        private ComboBox cbGeneralClass;
        private Label label4;
        private ComboBox cbSchoolYear;
        private Label label5;
        private CysaNo.SellaraNumericUpDown nudAmount;
        private Label label6;
        private ComboBox cbCurrency;
        private Label label7;
        private ComboBox cbStatus;
        private Label label8;
        private MaskedTextBox mtbStartDate;
        private Label label9;
        private MaskedTextBox mtbEndDate;
        private Label label10;
        private MaskedTextBox mtbDueDate;
        private CheckBox checkActive;
        private Label label12;
        private TextBox tbDescription;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private Button btnNew2;
        private Label label20;
        private DataGridView dgvInstallments;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private Button btnAddInstallment;
        private Button btnEditInstallment;
        private Button btnDeleteInstallment;
    }
}
