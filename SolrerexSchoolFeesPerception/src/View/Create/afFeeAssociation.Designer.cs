namespace Solrerex.SchoolFeesPerception.View.Create
{
    partial class afFeeAssociation
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label2 = new System.Windows.Forms.Label();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            llAll = new System.Windows.Forms.LinkLabel();
            llNone = new System.Windows.Forms.LinkLabel();
            dgvGeneralClasses = new System.Windows.Forms.DataGridView();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            cbOptions = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            cbSections = new System.Windows.Forms.ComboBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            dgvInstallments = new System.Windows.Forms.DataGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnDeleteInstallment = new System.Windows.Forms.DataGridViewButtonColumn();
            gbAddTranche = new System.Windows.Forms.GroupBox();
            btnOkInstallment = new System.Windows.Forms.Button();
            nudAmountInstallment = new CysaNo.SellaraNumericUpDown();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            mtbDueDateInstallment = new System.Windows.Forms.MaskedTextBox();
            label7 = new System.Windows.Forms.Label();
            mtbDueDate = new System.Windows.Forms.MaskedTextBox();
            cbCurrency = new System.Windows.Forms.ComboBox();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            cbAdvancePayment = new System.Windows.Forms.ComboBox();
            nudAmountFee = new CysaNo.SellaraNumericUpDown();
            btnValidate = new System.Windows.Forms.Button();
            siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            label10 = new System.Windows.Forms.Label();
            lSchoolYear = new System.Windows.Forms.Label();
            siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            btnChooseFee = new System.Windows.Forms.Button();
            cbFee = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvGeneralClasses).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvInstallments).BeginInit();
            gbAddTranche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudAmountInstallment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudAmountFee).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label2.Location = new System.Drawing.Point(8, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(181, 19);
            label2.TabIndex = 5;
            label2.Text = "Nouveau frais de classe";
            // 
            // tabControl1
            // 
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Location = new System.Drawing.Point(12, 75);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(490, 250);
            tabControl1.TabIndex = 7;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(llAll);
            tabPage1.Controls.Add(llNone);
            tabPage1.Controls.Add(dgvGeneralClasses);
            tabPage1.Controls.Add(label4);
            tabPage1.Controls.Add(label3);
            tabPage1.Controls.Add(cbOptions);
            tabPage1.Controls.Add(label1);
            tabPage1.Controls.Add(cbSections);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(482, 224);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Classe";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // llAll
            // 
            llAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            llAll.AutoSize = true;
            llAll.Location = new System.Drawing.Point(445, 43);
            llAll.Name = "llAll";
            llAll.Size = new System.Drawing.Size(31, 13);
            llAll.TabIndex = 75;
            llAll.TabStop = true;
            llAll.Text = "Tous";
            llAll.LinkClicked += llAll_LinkClicked;
            // 
            // llNone
            // 
            llNone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            llNone.AutoSize = true;
            llNone.Location = new System.Drawing.Point(393, 43);
            llNone.Name = "llNone";
            llNone.Size = new System.Drawing.Size(46, 13);
            llNone.TabIndex = 74;
            llNone.TabStop = true;
            llNone.Text = "Aucune";
            llNone.LinkClicked += llNone_LinkClicked;
            // 
            // dgvGeneralClasses
            // 
            dgvGeneralClasses.AllowUserToAddRows = false;
            dgvGeneralClasses.AllowUserToDeleteRows = false;
            dgvGeneralClasses.AllowUserToResizeColumns = false;
            dgvGeneralClasses.AllowUserToResizeRows = false;
            dgvGeneralClasses.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvGeneralClasses.BackgroundColor = System.Drawing.Color.White;
            dgvGeneralClasses.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvGeneralClasses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvGeneralClasses.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            dgvGeneralClasses.Location = new System.Drawing.Point(6, 59);
            dgvGeneralClasses.Name = "dgvGeneralClasses";
            dgvGeneralClasses.RowHeadersVisible = false;
            dgvGeneralClasses.Size = new System.Drawing.Size(470, 159);
            dgvGeneralClasses.TabIndex = 73;
            dgvGeneralClasses.CellContentClick += dgvGeneralClasses_CellContentClick;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label4.Location = new System.Drawing.Point(3, 43);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(44, 13);
            label4.TabIndex = 4;
            label4.Text = "Classes";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(131, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 3;
            label3.Text = "Option";
            // 
            // cbOptions
            // 
            cbOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbOptions.FormattingEnabled = true;
            cbOptions.Location = new System.Drawing.Point(134, 19);
            cbOptions.Name = "cbOptions";
            cbOptions.Size = new System.Drawing.Size(210, 21);
            cbOptions.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(45, 13);
            label1.TabIndex = 1;
            label1.Text = "Section";
            // 
            // cbSections
            // 
            cbSections.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbSections.FormattingEnabled = true;
            cbSections.Location = new System.Drawing.Point(6, 19);
            cbSections.Name = "cbSections";
            cbSections.Size = new System.Drawing.Size(122, 21);
            cbSections.TabIndex = 0;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(dgvInstallments);
            tabPage2.Controls.Add(gbAddTranche);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(482, 224);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Tranche de frais";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvInstallments
            // 
            dgvInstallments.AllowUserToAddRows = false;
            dgvInstallments.AllowUserToDeleteRows = false;
            dgvInstallments.AllowUserToResizeColumns = false;
            dgvInstallments.AllowUserToResizeRows = false;
            dgvInstallments.BackgroundColor = System.Drawing.Color.White;
            dgvInstallments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvInstallments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInstallments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2, Column3, btnDeleteInstallment });
            dgvInstallments.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvInstallments.Location = new System.Drawing.Point(3, 3);
            dgvInstallments.Name = "dgvInstallments";
            dgvInstallments.RowHeadersVisible = false;
            dgvInstallments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgvInstallments.Size = new System.Drawing.Size(476, 168);
            dgvInstallments.TabIndex = 79;
            dgvInstallments.CellClick += dgvInstallments_CellClick;
            dgvInstallments.CellContentClick += dgvInstallments_CellContentClick;
            dgvInstallments.CellFormatting += dgvInstallments_CellFormatting;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column1.HeaderText = "N°";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column1.Width = 25;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column2.HeaderText = "Date butoir";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column3.HeaderText = "Montant";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Column3.Width = 58;
            // 
            // btnDeleteInstallment
            // 
            btnDeleteInstallment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            btnDeleteInstallment.HeaderText = "SUPPRIMER";
            btnDeleteInstallment.Name = "btnDeleteInstallment";
            btnDeleteInstallment.ReadOnly = true;
            btnDeleteInstallment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            btnDeleteInstallment.Text = "Supprimer";
            btnDeleteInstallment.UseColumnTextForButtonValue = true;
            btnDeleteInstallment.Width = 72;
            // 
            // gbAddTranche
            // 
            gbAddTranche.Controls.Add(btnOkInstallment);
            gbAddTranche.Controls.Add(nudAmountInstallment);
            gbAddTranche.Controls.Add(label5);
            gbAddTranche.Controls.Add(label6);
            gbAddTranche.Controls.Add(mtbDueDateInstallment);
            gbAddTranche.Dock = System.Windows.Forms.DockStyle.Bottom;
            gbAddTranche.Location = new System.Drawing.Point(3, 171);
            gbAddTranche.Name = "gbAddTranche";
            gbAddTranche.Size = new System.Drawing.Size(476, 50);
            gbAddTranche.TabIndex = 77;
            gbAddTranche.TabStop = false;
            gbAddTranche.Text = "Ajout";
            // 
            // btnOkInstallment
            // 
            btnOkInstallment.Location = new System.Drawing.Point(366, 17);
            btnOkInstallment.Name = "btnOkInstallment";
            btnOkInstallment.Size = new System.Drawing.Size(62, 23);
            btnOkInstallment.TabIndex = 22;
            btnOkInstallment.Text = "OK";
            btnOkInstallment.UseVisualStyleBackColor = true;
            btnOkInstallment.Click += btnOkInstallment_Click;
            // 
            // nudAmountInstallment
            // 
            nudAmountInstallment.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            nudAmountInstallment.Location = new System.Drawing.Point(260, 17);
            nudAmountInstallment.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            nudAmountInstallment.Name = "nudAmountInstallment";
            nudAmountInstallment.Size = new System.Drawing.Size(100, 25);
            nudAmountInstallment.TabIndex = 21;
            nudAmountInstallment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(8, 22);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(74, 13);
            label5.TabIndex = 18;
            label5.Text = "Date butoir *";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(194, 22);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(60, 13);
            label6.TabIndex = 19;
            label6.Text = "Montant *";
            // 
            // mtbDueDateInstallment
            // 
            mtbDueDateInstallment.Location = new System.Drawing.Point(88, 19);
            mtbDueDateInstallment.Mask = "00/00/0000";
            mtbDueDateInstallment.Name = "mtbDueDateInstallment";
            mtbDueDateInstallment.Size = new System.Drawing.Size(100, 22);
            mtbDueDateInstallment.TabIndex = 20;
            mtbDueDateInstallment.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(9, 332);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(74, 13);
            label7.TabIndex = 21;
            label7.Text = "Date butoir *";
            // 
            // mtbDueDate
            // 
            mtbDueDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            mtbDueDate.Location = new System.Drawing.Point(107, 329);
            mtbDueDate.Mask = "00/00/0000";
            mtbDueDate.Name = "mtbDueDate";
            mtbDueDate.Size = new System.Drawing.Size(100, 22);
            mtbDueDate.TabIndex = 22;
            mtbDueDate.ValidatingType = typeof(System.DateTime);
            // 
            // cbCurrency
            // 
            cbCurrency.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCurrency.FormattingEnabled = true;
            cbCurrency.Location = new System.Drawing.Point(357, 350);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.Size = new System.Drawing.Size(122, 21);
            cbCurrency.TabIndex = 23;
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(354, 332);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(40, 13);
            label8.TabIndex = 24;
            label8.Text = "Devise";
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(9, 358);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(92, 13);
            label9.TabIndex = 26;
            label9.Text = "Paiement avance";
            // 
            // cbAdvancePayment
            // 
            cbAdvancePayment.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbAdvancePayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAdvancePayment.FormattingEnabled = true;
            cbAdvancePayment.Location = new System.Drawing.Point(107, 355);
            cbAdvancePayment.Name = "cbAdvancePayment";
            cbAdvancePayment.Size = new System.Drawing.Size(122, 21);
            cbAdvancePayment.TabIndex = 25;
            // 
            // nudAmountFee
            // 
            nudAmountFee.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            nudAmountFee.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            nudAmountFee.Location = new System.Drawing.Point(251, 351);
            nudAmountFee.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            nudAmountFee.Name = "nudAmountFee";
            nudAmountFee.Size = new System.Drawing.Size(100, 25);
            nudAmountFee.TabIndex = 28;
            nudAmountFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnValidate
            // 
            btnValidate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnValidate.Location = new System.Drawing.Point(428, 381);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new System.Drawing.Size(74, 26);
            btnValidate.TabIndex = 30;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            // 
            // siticoneVSeparator1
            // 
            siticoneVSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            siticoneVSeparator1.Location = new System.Drawing.Point(235, 329);
            siticoneVSeparator1.Name = "siticoneVSeparator1";
            siticoneVSeparator1.Size = new System.Drawing.Size(10, 47);
            siticoneVSeparator1.TabIndex = 32;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(9, 397);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(88, 13);
            label10.TabIndex = 33;
            label10.Text = "Année scolaire :";
            // 
            // lSchoolYear
            // 
            lSchoolYear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lSchoolYear.AutoSize = true;
            lSchoolYear.Location = new System.Drawing.Point(96, 397);
            lSchoolYear.Name = "lSchoolYear";
            lSchoolYear.Size = new System.Drawing.Size(11, 13);
            lSchoolYear.TabIndex = 34;
            lSchoolYear.Text = "-";
            // 
            // siticoneSeparator1
            // 
            siticoneSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            siticoneSeparator1.Location = new System.Drawing.Point(12, 384);
            siticoneSeparator1.Name = "siticoneSeparator1";
            siticoneSeparator1.Size = new System.Drawing.Size(164, 10);
            siticoneSeparator1.TabIndex = 35;
            // 
            // btnChooseFee
            // 
            btnChooseFee.Location = new System.Drawing.Point(381, 46);
            btnChooseFee.Name = "btnChooseFee";
            btnChooseFee.Size = new System.Drawing.Size(26, 23);
            btnChooseFee.TabIndex = 126;
            btnChooseFee.Text = "...";
            btnChooseFee.UseVisualStyleBackColor = true;
            btnChooseFee.Click += btnChooseFee_Click;
            // 
            // cbFee
            // 
            cbFee.FormattingEnabled = true;
            cbFee.Items.AddRange(new object[] { "Unité de capacité", "Unité de longueur", "Unité de mesure de base", "Unité de poids", "Unité de puissance", "Unité de quantité", "Unité de pression", "Unité de surface", "Unité de température", "Unité de temps", "Unité de fréquence", "Unité de vitesse", "Unité de volume" });
            cbFee.Location = new System.Drawing.Point(12, 47);
            cbFee.Name = "cbFee";
            cbFee.Size = new System.Drawing.Size(363, 21);
            cbFee.TabIndex = 125;
            cbFee.SelectedIndexChanged += cbFee_SelectedIndexChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(9, 31);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(31, 13);
            label11.TabIndex = 127;
            label11.Text = "Frais";
            // 
            // label12
            // 
            label12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(248, 332);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(52, 13);
            label12.TabIndex = 128;
            label12.Text = "Montant";
            // 
            // afFeeAssociation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(514, 419);
            Controls.Add(label12);
            Controls.Add(label11);
            Controls.Add(btnChooseFee);
            Controls.Add(cbFee);
            Controls.Add(siticoneSeparator1);
            Controls.Add(lSchoolYear);
            Controls.Add(label10);
            Controls.Add(siticoneVSeparator1);
            Controls.Add(btnValidate);
            Controls.Add(nudAmountFee);
            Controls.Add(label9);
            Controls.Add(cbAdvancePayment);
            Controls.Add(label8);
            Controls.Add(cbCurrency);
            Controls.Add(label7);
            Controls.Add(mtbDueDate);
            Controls.Add(tabControl1);
            Controls.Add(label2);
            Font = new System.Drawing.Font("Segoe UI", 8.25F);
            MinimumSize = new System.Drawing.Size(530, 458);
            Name = "afFeeAssociation";
            ShowIcon = false;
            Text = "Nouveau frais de classe";
            Load += afFeeAssociation_Load;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvGeneralClasses).EndInit();
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvInstallments).EndInit();
            gbAddTranche.ResumeLayout(false);
            gbAddTranche.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudAmountInstallment).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudAmountFee).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox cbSections;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbOptions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbAddTranche;
        private System.Windows.Forms.Button btnOkInstallment;
        private System.Windows.Forms.NumericUpDown nudAmountInstallment;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox mtbDueDateInstallment;
        private System.Windows.Forms.DataGridView dgvInstallments;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox mtbDueDate;
        private System.Windows.Forms.ComboBox cbCurrency;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbAdvancePayment;
        private System.Windows.Forms.NumericUpDown nudAmountFee;
        private System.Windows.Forms.Button btnValidate;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lSchoolYear;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private System.Windows.Forms.DataGridView dgvGeneralClasses;
        private System.Windows.Forms.LinkLabel llAll;
        private System.Windows.Forms.LinkLabel llNone;
        private System.Windows.Forms.Button btnChooseFee;
        private System.Windows.Forms.ComboBox cbFee;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewButtonColumn btnDeleteInstallment;
        private System.Windows.Forms.Label label12;
    }
}
