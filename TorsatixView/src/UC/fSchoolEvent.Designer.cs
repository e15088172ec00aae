namespace Torsatix.View.UC
{
    partial class fSchoolEvent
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

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            tabControl = new System.Windows.Forms.TabControl();
            tpDataClass = new System.Windows.Forms.TabPage();
            panel5 = new System.Windows.Forms.Panel();
            dgvData = new System.Windows.Forms.DataGridView();
            panel2 = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            btnLoadData = new System.Windows.Forms.Button();
            cbSchoolYear = new System.Windows.Forms.ComboBox();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            Column5 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn();
            btnDetailInfraction = new System.Windows.Forms.Button();
            btnRefreshOffensesDataOffense = new System.Windows.Forms.Button();
            btnNewOffense1 = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            tpForm = new System.Windows.Forms.TabPage();
            panel4 = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tbDescription = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tbAdditionnalInfos = new System.Windows.Forms.TextBox();
            tbOrganizer = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            cbResponsible = new System.Windows.Forms.ComboBox();
            tbLocation = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            mtbEndTime = new System.Windows.Forms.MaskedTextBox();
            label5 = new System.Windows.Forms.Label();
            mtbStartTime = new System.Windows.Forms.MaskedTextBox();
            label6 = new System.Windows.Forms.Label();
            mtbEndDate = new System.Windows.Forms.MaskedTextBox();
            label4 = new System.Windows.Forms.Label();
            mtbStartDate = new System.Windows.Forms.MaskedTextBox();
            label1 = new System.Windows.Forms.Label();
            tbTitle = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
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
            tableLayoutPanel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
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
            tabControl.Size = new System.Drawing.Size(849, 457);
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
            tpDataClass.Size = new System.Drawing.Size(820, 449);
            tpDataClass.TabIndex = 1;
            tpDataClass.Text = "Données";
            tpDataClass.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.Controls.Add(dgvData);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(3, 37);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(814, 383);
            panel5.TabIndex = 4;
            // 
            // dgvData
            // 
            dgvData.AllowUserToAddRows = false;
            dgvData.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column4, Column2, Column5 });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvData.GridColor = System.Drawing.SystemColors.Control;
            dgvData.Location = new System.Drawing.Point(0, 0);
            dgvData.Name = "dgvData";
            dgvData.RowHeadersVisible = false;
            dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvData.Size = new System.Drawing.Size(814, 383);
            dgvData.TabIndex = 1;
            // 
            // panel2
            // 
            panel2.Controls.Add(label3);
            panel2.Controls.Add(btnLoadData);
            panel2.Controls.Add(cbSchoolYear);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(814, 34);
            panel2.TabIndex = 3;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(519, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(82, 13);
            label3.TabIndex = 4;
            label3.Text = "Année scolaire";
            // 
            // btnLoadData
            // 
            btnLoadData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnLoadData.Location = new System.Drawing.Point(734, 5);
            btnLoadData.Name = "btnLoadData";
            btnLoadData.Size = new System.Drawing.Size(75, 23);
            btnLoadData.TabIndex = 3;
            btnLoadData.Text = "Charger";
            btnLoadData.UseVisualStyleBackColor = true;
            btnLoadData.Click += btnRefresh_Click;
            // 
            // cbSchoolYear
            // 
            cbSchoolYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbSchoolYear.FormattingEnabled = true;
            cbSchoolYear.Location = new System.Drawing.Point(607, 6);
            cbSchoolYear.Name = "cbSchoolYear";
            cbSchoolYear.Size = new System.Drawing.Size(121, 21);
            cbSchoolYear.TabIndex = 2;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            Column1.Width = 59;
            // 
            // Column4
            // 
            Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "title";
            Column4.HeaderText = "Titre";
            Column4.Name = "Column4";
            // 
            // Column2
            // 
            Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column2.Checked = false;
            Column2.DataPropertyName = "startDate";
            Column2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            Column2.HeaderText = "Date début";
            Column2.Name = "Column2";
            Column2.Width = 71;
            // 
            // Column5
            // 
            Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column5.Checked = false;
            Column5.DataPropertyName = "endDate";
            Column5.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            Column5.HeaderText = "Date fin";
            Column5.Name = "Column5";
            Column5.Width = 54;
            // 
            // btnDetailInfraction
            // 
            btnDetailInfraction.Dock = System.Windows.Forms.DockStyle.Right;
            btnDetailInfraction.Location = new System.Drawing.Point(739, 0);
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
            // panel1
            // 
            panel1.Controls.Add(btnDetailInfraction);
            panel1.Controls.Add(btnRefreshOffensesDataOffense);
            panel1.Controls.Add(btnNewOffense1);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 420);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(814, 26);
            panel1.TabIndex = 0;
            // 
            // tpForm
            // 
            tpForm.Controls.Add(panel4);
            tpForm.Controls.Add(panel3);
            tpForm.Location = new System.Drawing.Point(25, 4);
            tpForm.Name = "tpForm";
            tpForm.Padding = new System.Windows.Forms.Padding(3);
            tpForm.Size = new System.Drawing.Size(820, 449);
            tpForm.TabIndex = 0;
            tpForm.Text = "Formulaire";
            tpForm.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(tableLayoutPanel1);
            panel4.Controls.Add(tbOrganizer);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(cbResponsible);
            panel4.Controls.Add(tbLocation);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(mtbEndTime);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(mtbStartTime);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(mtbEndDate);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(mtbStartDate);
            panel4.Controls.Add(label1);
            panel4.Controls.Add(tbTitle);
            panel4.Controls.Add(label2);
            panel4.Controls.Add(tbCode);
            panel4.Controls.Add(label11);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(814, 417);
            panel4.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel1.Controls.Add(groupBox2, 1, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 168);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(806, 243);
            tableLayoutPanel1.TabIndex = 54;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tbDescription);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(397, 237);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Description";
            // 
            // tbDescription
            // 
            tbDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            tbDescription.Location = new System.Drawing.Point(3, 18);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new System.Drawing.Size(391, 216);
            tbDescription.TabIndex = 38;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tbAdditionnalInfos);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(406, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(397, 237);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Informations complémentaires";
            // 
            // tbAdditionnalInfos
            // 
            tbAdditionnalInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            tbAdditionnalInfos.Location = new System.Drawing.Point(3, 18);
            tbAdditionnalInfos.Multiline = true;
            tbAdditionnalInfos.Name = "tbAdditionnalInfos";
            tbAdditionnalInfos.Size = new System.Drawing.Size(391, 216);
            tbAdditionnalInfos.TabIndex = 40;
            // 
            // tbOrganizer
            // 
            tbOrganizer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbOrganizer.Location = new System.Drawing.Point(536, 98);
            tbOrganizer.Name = "tbOrganizer";
            tbOrganizer.Size = new System.Drawing.Size(275, 22);
            tbOrganizer.TabIndex = 53;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(533, 82);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(75, 13);
            label10.TabIndex = 52;
            label10.Text = "Organisateur";
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(533, 42);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(73, 13);
            label9.TabIndex = 51;
            label9.Text = "Responsable";
            // 
            // cbResponsible
            // 
            cbResponsible.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbResponsible.FormattingEnabled = true;
            cbResponsible.Location = new System.Drawing.Point(536, 58);
            cbResponsible.Name = "cbResponsible";
            cbResponsible.Size = new System.Drawing.Size(275, 21);
            cbResponsible.TabIndex = 50;
            // 
            // tbLocation
            // 
            tbLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbLocation.Location = new System.Drawing.Point(536, 17);
            tbLocation.Name = "tbLocation";
            tbLocation.Size = new System.Drawing.Size(275, 22);
            tbLocation.TabIndex = 49;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(533, 1);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(154, 13);
            label7.TabIndex = 48;
            label7.Text = "Lieu / emplacement / endroit";
            // 
            // mtbEndTime
            // 
            mtbEndTime.Location = new System.Drawing.Point(109, 140);
            mtbEndTime.Mask = "00:00";
            mtbEndTime.Name = "mtbEndTime";
            mtbEndTime.Size = new System.Drawing.Size(100, 22);
            mtbEndTime.TabIndex = 47;
            mtbEndTime.ValidatingType = typeof(System.DateTime);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(106, 124);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(55, 13);
            label5.TabIndex = 46;
            label5.Text = "Heure fin";
            // 
            // mtbStartTime
            // 
            mtbStartTime.Location = new System.Drawing.Point(3, 140);
            mtbStartTime.Mask = "00:00";
            mtbStartTime.Name = "mtbStartTime";
            mtbStartTime.Size = new System.Drawing.Size(100, 22);
            mtbStartTime.TabIndex = 45;
            mtbStartTime.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(0, 124);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(72, 13);
            label6.TabIndex = 44;
            label6.Text = "Heure début";
            // 
            // mtbEndDate
            // 
            mtbEndDate.Location = new System.Drawing.Point(109, 99);
            mtbEndDate.Mask = "00/00/0000";
            mtbEndDate.Name = "mtbEndDate";
            mtbEndDate.Size = new System.Drawing.Size(100, 22);
            mtbEndDate.TabIndex = 43;
            mtbEndDate.ValidatingType = typeof(System.DateTime);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(106, 83);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(48, 13);
            label4.TabIndex = 42;
            label4.Text = "Date fin";
            // 
            // mtbStartDate
            // 
            mtbStartDate.Location = new System.Drawing.Point(3, 99);
            mtbStartDate.Mask = "00/00/0000";
            mtbStartDate.Name = "mtbStartDate";
            mtbStartDate.Size = new System.Drawing.Size(100, 22);
            mtbStartDate.TabIndex = 41;
            mtbStartDate.ValidatingType = typeof(System.DateTime);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(0, 83);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 40;
            label1.Text = "Date début";
            // 
            // tbTitle
            // 
            tbTitle.Location = new System.Drawing.Point(3, 58);
            tbTitle.Name = "tbTitle";
            tbTitle.Size = new System.Drawing.Size(275, 22);
            tbTitle.TabIndex = 20;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(0, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(30, 13);
            label2.TabIndex = 19;
            label2.Text = "Titre";
            // 
            // tbCode
            // 
            tbCode.Location = new System.Drawing.Point(3, 17);
            tbCode.Name = "tbCode";
            tbCode.Size = new System.Drawing.Size(275, 22);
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
            panel3.Location = new System.Drawing.Point(3, 420);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(814, 26);
            panel3.TabIndex = 1;
            // 
            // btnValidate
            // 
            btnValidate.Dock = System.Windows.Forms.DockStyle.Right;
            btnValidate.Location = new System.Drawing.Point(589, 0);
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
            btnInitFormOffense.Location = new System.Drawing.Point(664, 0);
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
            btnDeleteOffense.Location = new System.Drawing.Point(739, 0);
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
            // fSchoolEvent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(849, 457);
            Controls.Add(tabControl);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "fSchoolEvent";
            ShowIcon = false;
            Text = "Evénement scolaire";
            Load += fSchoolEvent_Load;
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
            tableLayoutPanel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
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
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox mtbStartDate;
        private System.Windows.Forms.MaskedTextBox mtbEndDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mtbEndTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox mtbStartTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbLocation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbResponsible;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbOrganizer;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.TextBox tbAdditionnalInfos;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnLoadData;
        private System.Windows.Forms.ComboBox cbSchoolYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Column2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewDateTimePickerColumn Column5;
    }
}
