using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    partial class fBoardingBed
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            tabControl = new TabControl();
            tpDataClass = new TabPage();
            panel5 = new Panel();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            Column7 = new CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewCheckBoxColumn();
            panel7 = new Panel();
            label10 = new Label();
            cbDormitoryData = new ComboBox();
            label16 = new Label();
            cbDormitoryRoomData = new ComboBox();
            btnLoadData = new Button();
            panel1 = new Panel();
            btnDetailInfraction = new Button();
            btnRefreshOffensesDataOffense = new Button();
            btnNewOffense1 = new Button();
            tpForm = new TabPage();
            panel4 = new Panel();
            label2 = new Label();
            cbDormitory = new ComboBox();
            tbLocation = new TextBox();
            label7 = new Label();
            label4 = new Label();
            mtbCommissionningDate = new MaskedTextBox();
            label17 = new Label();
            cbDormitoryRoom = new ComboBox();
            tbBedNo = new TextBox();
            label15 = new Label();
            tbEquipments = new TextBox();
            label13 = new Label();
            checkActive = new CheckBox();
            label6 = new Label();
            cbStatus = new ComboBox();
            label5 = new Label();
            cbBedType = new ComboBox();
            label3 = new Label();
            nudCapacity = new CysaNo.SellaraNumericUpDown();
            tbDescription = new TextBox();
            label1 = new Label();
            tbNotes = new TextBox();
            label8 = new Label();
            tbCode = new TextBox();
            label11 = new Label();
            panel3 = new Panel();
            btnValidate = new Button();
            btnInitFormOffense = new Button();
            btnDeleteOffense = new Button();
            btnNewOffense2 = new Button();
            tabControl.SuspendLayout();
            tpDataClass.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            panel7.SuspendLayout();
            panel1.SuspendLayout();
            tpForm.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudCapacity).BeginInit();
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
            tabControl.Size = new Size(654, 323);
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
            tpDataClass.Size = new Size(625, 315);
            tpDataClass.TabIndex = 1;
            tpDataClass.Text = "Données";
            tpDataClass.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.Controls.Add(dgvItems);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 48);
            panel5.Name = "panel5";
            panel5.Size = new Size(619, 238);
            panel5.TabIndex = 4;
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column7, Column5, Column6 });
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
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(619, 238);
            dgvItems.TabIndex = 1;
            // 
            // Column1
            // 
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            // 
            // Column2
            // 
            Column2.DataPropertyName = "bedNo";
            Column2.HeaderText = "Numéro";
            Column2.Name = "Column2";
            // 
            // Column3
            // 
            Column3.DataPropertyName = "bedType";
            Column3.HeaderText = "Type";
            Column3.Name = "Column3";
            // 
            // Column4
            // 
            Column4.DataPropertyName = "DormitoryRoom";
            Column4.HeaderText = "Chambre";
            Column4.Name = "Column4";
            // 
            // Column7
            // 
            Column7.DataPropertyName = "capacity";
            Column7.DecimalPlaces = 2;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            Column7.DefaultCellStyle = dataGridViewCellStyle2;
            Column7.HeaderText = "Capacité";
            Column7.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            Column7.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            Column7.Name = "Column7";
            Column7.Resizable = DataGridViewTriState.True;
            Column7.SortMode = DataGridViewColumnSortMode.Automatic;
            Column7.ThousandsSeparator = true;
            Column7.Width = 88;
            // 
            // Column5
            // 
            Column5.DataPropertyName = "status";
            Column5.HeaderText = "Statut";
            Column5.Name = "Column5";
            // 
            // Column6
            // 
            Column6.DataPropertyName = "isActive";
            Column6.HeaderText = "Actif";
            Column6.Name = "Column6";
            Column6.Resizable = DataGridViewTriState.True;
            Column6.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // panel7
            // 
            panel7.Controls.Add(label10);
            panel7.Controls.Add(cbDormitoryData);
            panel7.Controls.Add(label16);
            panel7.Controls.Add(cbDormitoryRoomData);
            panel7.Controls.Add(btnLoadData);
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(3, 3);
            panel7.Name = "panel7";
            panel7.Size = new Size(619, 45);
            panel7.TabIndex = 3;
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new Point(102, 1);
            label10.Name = "label10";
            label10.Size = new Size(44, 13);
            label10.TabIndex = 11;
            label10.Text = "Dortoir";
            // 
            // cbDormitoryData
            // 
            cbDormitoryData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbDormitoryData.FormattingEnabled = true;
            cbDormitoryData.Location = new Point(105, 17);
            cbDormitoryData.Name = "cbDormitoryData";
            cbDormitoryData.Size = new Size(211, 21);
            cbDormitoryData.TabIndex = 10;
            cbDormitoryData.SelectedIndexChanged += cbDormitoryData_SelectedIndexChanged;
            // 
            // label16
            // 
            label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label16.AutoSize = true;
            label16.Location = new Point(319, 1);
            label16.Name = "label16";
            label16.Size = new Size(53, 13);
            label16.TabIndex = 9;
            label16.Text = "Chambre";
            // 
            // cbDormitoryRoomData
            // 
            cbDormitoryRoomData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbDormitoryRoomData.FormattingEnabled = true;
            cbDormitoryRoomData.Location = new Point(322, 17);
            cbDormitoryRoomData.Name = "cbDormitoryRoomData";
            cbDormitoryRoomData.Size = new Size(211, 21);
            cbDormitoryRoomData.TabIndex = 8;
            // 
            // btnLoadData
            // 
            btnLoadData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLoadData.Location = new Point(539, 15);
            btnLoadData.Name = "btnLoadData";
            btnLoadData.Size = new Size(75, 23);
            btnLoadData.TabIndex = 6;
            btnLoadData.Text = "Charger";
            btnLoadData.UseVisualStyleBackColor = true;
            btnLoadData.Click += btnLoadData_Click;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnDetailInfraction);
            panel1.Controls.Add(btnRefreshOffensesDataOffense);
            panel1.Controls.Add(btnNewOffense1);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(3, 286);
            panel1.Name = "panel1";
            panel1.Size = new Size(619, 26);
            panel1.TabIndex = 0;
            // 
            // btnDetailInfraction
            // 
            btnDetailInfraction.Dock = DockStyle.Right;
            btnDetailInfraction.Location = new Point(544, 0);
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
            tpForm.Size = new Size(625, 315);
            tpForm.TabIndex = 0;
            tpForm.Text = "Formulaire";
            tpForm.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(label2);
            panel4.Controls.Add(cbDormitory);
            panel4.Controls.Add(tbLocation);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(mtbCommissionningDate);
            panel4.Controls.Add(label17);
            panel4.Controls.Add(cbDormitoryRoom);
            panel4.Controls.Add(tbBedNo);
            panel4.Controls.Add(label15);
            panel4.Controls.Add(tbEquipments);
            panel4.Controls.Add(label13);
            panel4.Controls.Add(checkActive);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(cbStatus);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(cbBedType);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(nudCapacity);
            panel4.Controls.Add(tbDescription);
            panel4.Controls.Add(label1);
            panel4.Controls.Add(tbNotes);
            panel4.Controls.Add(label8);
            panel4.Controls.Add(tbCode);
            panel4.Controls.Add(label11);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(619, 283);
            panel4.TabIndex = 2;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            label2.Location = new Point(346, 0);
            label2.Name = "label2";
            label2.Size = new Size(42, 13);
            label2.TabIndex = 75;
            label2.Text = "Dortoir";
            // 
            // cbDormitory
            // 
            cbDormitory.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbDormitory.FormattingEnabled = true;
            cbDormitory.Location = new Point(349, 17);
            cbDormitory.Name = "cbDormitory";
            cbDormitory.Size = new Size(267, 21);
            cbDormitory.TabIndex = 74;
            cbDormitory.SelectedIndexChanged += cbDormitory_SelectedIndexChanged;
            // 
            // tbLocation
            // 
            tbLocation.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            tbLocation.Location = new Point(3, 184);
            tbLocation.Name = "tbLocation";
            tbLocation.Size = new Size(267, 22);
            tbLocation.TabIndex = 73;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Location = new Point(0, 168);
            label7.Name = "label7";
            label7.Size = new Size(75, 13);
            label7.TabIndex = 72;
            label7.Text = "Emplacement";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(91, 83);
            label4.Name = "label4";
            label4.Size = new Size(84, 13);
            label4.TabIndex = 71;
            label4.Text = "Mise en service";
            // 
            // mtbCommissionningDate
            // 
            mtbCommissionningDate.Location = new Point(94, 99);
            mtbCommissionningDate.Mask = "00/00/0000";
            mtbCommissionningDate.Name = "mtbCommissionningDate";
            mtbCommissionningDate.Size = new Size(100, 22);
            mtbCommissionningDate.TabIndex = 70;
            mtbCommissionningDate.ValidatingType = typeof(DateTime);
            // 
            // label17
            // 
            label17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label17.AutoSize = true;
            label17.Location = new Point(346, 41);
            label17.Name = "label17";
            label17.Size = new Size(53, 13);
            label17.TabIndex = 69;
            label17.Text = "Chambre";
            // 
            // cbDormitoryRoom
            // 
            cbDormitoryRoom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbDormitoryRoom.FormattingEnabled = true;
            cbDormitoryRoom.Location = new Point(349, 58);
            cbDormitoryRoom.Name = "cbDormitoryRoom";
            cbDormitoryRoom.Size = new Size(267, 21);
            cbDormitoryRoom.TabIndex = 68;
            // 
            // tbBedNo
            // 
            tbBedNo.Location = new Point(185, 17);
            tbBedNo.Name = "tbBedNo";
            tbBedNo.Size = new Size(85, 22);
            tbBedNo.TabIndex = 67;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(182, 1);
            label15.Name = "label15";
            label15.Size = new Size(48, 13);
            label15.TabIndex = 66;
            label15.Text = "Numéro";
            // 
            // tbEquipments
            // 
            tbEquipments.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            tbEquipments.Location = new Point(3, 225);
            tbEquipments.Multiline = true;
            tbEquipments.Name = "tbEquipments";
            tbEquipments.Size = new Size(267, 55);
            tbEquipments.TabIndex = 65;
            // 
            // label13
            // 
            label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label13.AutoSize = true;
            label13.Location = new Point(0, 209);
            label13.Name = "label13";
            label13.Size = new Size(74, 13);
            label13.TabIndex = 64;
            label13.Text = "Equipements";
            // 
            // checkActive
            // 
            checkActive.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            checkActive.AutoSize = true;
            checkActive.Checked = true;
            checkActive.CheckState = CheckState.Checked;
            checkActive.Location = new Point(349, 126);
            checkActive.Name = "checkActive";
            checkActive.Size = new Size(49, 17);
            checkActive.TabIndex = 61;
            checkActive.Text = "Actif";
            checkActive.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new Point(346, 82);
            label6.Name = "label6";
            label6.Size = new Size(38, 13);
            label6.TabIndex = 54;
            label6.Text = "Statut";
            // 
            // cbStatus
            // 
            cbStatus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbStatus.FormattingEnabled = true;
            cbStatus.Items.AddRange(new object[] { "Disponible", "Occupé", "Réservé", "En maintenance", "Inutilisable", "Nettoyage", "Bloqué" });
            cbStatus.Location = new Point(349, 99);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new Size(267, 21);
            cbStatus.TabIndex = 53;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(0, 42);
            label5.Name = "label5";
            label5.Size = new Size(30, 13);
            label5.TabIndex = 52;
            label5.Text = "Type";
            // 
            // cbBedType
            // 
            cbBedType.FormattingEnabled = true;
            cbBedType.Items.AddRange(new object[] { "Lit simple", "Lit superposé", "Lit double" });
            cbBedType.Location = new Point(3, 59);
            cbBedType.Name = "cbBedType";
            cbBedType.Size = new Size(267, 21);
            cbBedType.TabIndex = 51;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(0, 83);
            label3.Name = "label3";
            label3.Size = new Size(51, 13);
            label3.TabIndex = 48;
            label3.Text = "Capacité";
            // 
            // nudCapacity
            // 
            nudCapacity.DecimalPlaces = 2;
            nudCapacity.Font = new Font("Segoe UI", 8.25F);
            nudCapacity.Location = new Point(3, 99);
            nudCapacity.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            nudCapacity.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudCapacity.Name = "nudCapacity";
            nudCapacity.Size = new Size(85, 22);
            nudCapacity.TabIndex = 47;
            nudCapacity.TextAlign = HorizontalAlignment.Right;
            nudCapacity.ThousandsSeparator = true;
            // 
            // tbDescription
            // 
            tbDescription.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            tbDescription.Location = new Point(349, 184);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new Size(267, 39);
            tbDescription.TabIndex = 46;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(346, 168);
            label1.Name = "label1";
            label1.Size = new Size(66, 13);
            label1.TabIndex = 41;
            label1.Text = "Description";
            // 
            // tbNotes
            // 
            tbNotes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            tbNotes.Location = new Point(349, 242);
            tbNotes.Multiline = true;
            tbNotes.Name = "tbNotes";
            tbNotes.Size = new Size(267, 38);
            tbNotes.TabIndex = 39;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Location = new Point(346, 226);
            label8.Name = "label8";
            label8.Size = new Size(37, 13);
            label8.TabIndex = 38;
            label8.Text = "Notes";
            // 
            // tbCode
            // 
            tbCode.Location = new Point(3, 17);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(176, 22);
            tbCode.TabIndex = 18;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(0, 1);
            label11.Name = "label11";
            label11.Size = new Size(34, 13);
            label11.TabIndex = 0;
            label11.Text = "Code";
            // 
            // panel3
            // 
            panel3.Controls.Add(btnValidate);
            panel3.Controls.Add(btnInitFormOffense);
            panel3.Controls.Add(btnDeleteOffense);
            panel3.Controls.Add(btnNewOffense2);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(3, 286);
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
            // btnInitFormOffense
            // 
            btnInitFormOffense.Dock = DockStyle.Right;
            btnInitFormOffense.Location = new Point(469, 0);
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
            btnDeleteOffense.Location = new Point(544, 0);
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
            // fBoardingBed
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(654, 323);
            Controls.Add(tabControl);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(646, 362);
            Name = "fBoardingBed";
            ShowIcon = false;
            Text = "Lit :: Internat";
            Load += fBoardingBed_Load;
            tabControl.ResumeLayout(false);
            tpDataClass.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel1.ResumeLayout(false);
            tpForm.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudCapacity).EndInit();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpForm;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Button btnInitFormOffense;
        private System.Windows.Forms.Button btnDeleteOffense;
        private System.Windows.Forms.Button btnNewOffense2;
        private System.Windows.Forms.TabPage tpDataClass;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDetailInfraction;
        private System.Windows.Forms.Button btnRefreshOffensesDataOffense;
        private System.Windows.Forms.Button btnNewOffense1;
        private System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbBedType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.CheckBox checkActive;
        private System.Windows.Forms.TextBox tbEquipments;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbDormitoryRoomData;
        private System.Windows.Forms.Button btnLoadData;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox tbBedNo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbDormitoryRoom;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbDormitoryData;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mtbCommissionningDate;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbDormitory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
        private CysaNo.SellaraNumericUpDown nudCapacity;
        private CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn Column7;
    }
}
