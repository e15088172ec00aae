namespace Solrerex.HumanResource.View.Wizard
{
    partial class wfMultiPayEmployee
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnValidate = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cbPayPeriod = new System.Windows.Forms.ComboBox();
            this.dgvRemunerations = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnLoad = new System.Windows.Forms.Button();
            this.cbDepartment = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbEmployeeType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbJobPosition = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.mtbStartDate = new System.Windows.Forms.MaskedTextBox();
            this.mtbEndDate = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nudTotalWorkableDays = new CysaNo.SellaraNumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudDaysWorked = new CysaNo.SellaraNumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.nudPublicHolidays = new CysaNo.SellaraNumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.nudNonWorkableDays = new CysaNo.SellaraNumericUpDown();
            this.siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.llAll = new System.Windows.Forms.LinkLabel();
            this.llNone = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemunerations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalWorkableDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDaysWorked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPublicHolidays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNonWorkableDays)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(182, 19);
            this.label1.TabIndex = 5;
            this.label1.Text = "Rémunération employé";
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new System.Drawing.Point(610, 389);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(75, 26);
            this.btnValidate.TabIndex = 6;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Période de paie";
            // 
            // cbPayPeriod
            // 
            this.cbPayPeriod.FormattingEnabled = true;
            this.cbPayPeriod.Location = new System.Drawing.Point(11, 51);
            this.cbPayPeriod.Name = "cbPayPeriod";
            this.cbPayPeriod.Size = new System.Drawing.Size(298, 21);
            this.cbPayPeriod.TabIndex = 8;
            this.cbPayPeriod.SelectedIndexChanged += new System.EventHandler(this.cbPayPeriod_SelectedIndexChanged);
            // 
            // dgvRemunerations
            // 
            this.dgvRemunerations.AllowUserToAddRows = false;
            this.dgvRemunerations.AllowUserToDeleteRows = false;
            this.dgvRemunerations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRemunerations.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemunerations.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRemunerations.Location = new System.Drawing.Point(11, 117);
            this.dgvRemunerations.Margin = new System.Windows.Forms.Padding(2);
            this.dgvRemunerations.Name = "dgvRemunerations";
            this.dgvRemunerations.RowHeadersVisible = false;
            this.dgvRemunerations.RowHeadersWidth = 51;
            this.dgvRemunerations.RowTemplate.Height = 24;
            this.dgvRemunerations.Size = new System.Drawing.Size(674, 173);
            this.dgvRemunerations.TabIndex = 263;
            this.dgvRemunerations.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvRemunerations_DefaultValuesNeeded);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(529, 389);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 264;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(382, 89);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 265;
            this.btnLoad.Text = "Charger";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // cbDepartment
            // 
            this.cbDepartment.FormattingEnabled = true;
            this.cbDepartment.Location = new System.Drawing.Point(11, 91);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new System.Drawing.Size(172, 21);
            this.cbDepartment.TabIndex = 267;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 266;
            this.label3.Text = "Département";
            // 
            // cbEmployeeType
            // 
            this.cbEmployeeType.FormattingEnabled = true;
            this.cbEmployeeType.Location = new System.Drawing.Point(315, 51);
            this.cbEmployeeType.Name = "cbEmployeeType";
            this.cbEmployeeType.Size = new System.Drawing.Size(142, 21);
            this.cbEmployeeType.TabIndex = 269;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(312, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 268;
            this.label4.Text = "Type employé.e";
            // 
            // cbJobPosition
            // 
            this.cbJobPosition.FormattingEnabled = true;
            this.cbJobPosition.Location = new System.Drawing.Point(189, 91);
            this.cbJobPosition.Name = "cbJobPosition";
            this.cbJobPosition.Size = new System.Drawing.Size(172, 21);
            this.cbJobPosition.TabIndex = 271;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(186, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 270;
            this.label5.Text = "Poste";
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNotes.Location = new System.Drawing.Point(405, 308);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(280, 38);
            this.tbNotes.TabIndex = 272;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(402, 292);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 273;
            this.label6.Text = "Notes";
            // 
            // mtbStartDate
            // 
            this.mtbStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mtbStartDate.Location = new System.Drawing.Point(87, 295);
            this.mtbStartDate.Mask = "00/00/0000";
            this.mtbStartDate.Name = "mtbStartDate";
            this.mtbStartDate.ReadOnly = true;
            this.mtbStartDate.Size = new System.Drawing.Size(70, 22);
            this.mtbStartDate.TabIndex = 274;
            this.mtbStartDate.ValidatingType = typeof(System.DateTime);
            // 
            // mtbEndDate
            // 
            this.mtbEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mtbEndDate.Location = new System.Drawing.Point(163, 295);
            this.mtbEndDate.Mask = "00/00/0000";
            this.mtbEndDate.Name = "mtbEndDate";
            this.mtbEndDate.ReadOnly = true;
            this.mtbEndDate.Size = new System.Drawing.Size(70, 22);
            this.mtbEndDate.TabIndex = 275;
            this.mtbEndDate.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 298);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 276;
            this.label7.Text = "Période";
            // 
            // nudTotalWorkableDays
            // 
            this.nudTotalWorkableDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudTotalWorkableDays.DecimalPlaces = 2;
            this.nudTotalWorkableDays.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudTotalWorkableDays.Location = new System.Drawing.Point(11, 352);
            this.nudTotalWorkableDays.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudTotalWorkableDays.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudTotalWorkableDays.Name = "nudTotalWorkableDays";
            this.nudTotalWorkableDays.ReadOnly = true;
            this.nudTotalWorkableDays.Size = new System.Drawing.Size(108, 23);
            this.nudTotalWorkableDays.TabIndex = 277;
            this.nudTotalWorkableDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTotalWorkableDays.ThousandsSeparator = true;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 336);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 278;
            this.label8.Text = "Jours ouvrables";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(122, 336);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 280;
            this.label9.Text = "Jours travaillés";
            // 
            // nudDaysWorked
            // 
            this.nudDaysWorked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudDaysWorked.DecimalPlaces = 2;
            this.nudDaysWorked.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudDaysWorked.Location = new System.Drawing.Point(125, 352);
            this.nudDaysWorked.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudDaysWorked.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudDaysWorked.Name = "nudDaysWorked";
            this.nudDaysWorked.ReadOnly = true;
            this.nudDaysWorked.Size = new System.Drawing.Size(108, 23);
            this.nudDaysWorked.TabIndex = 279;
            this.nudDaysWorked.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDaysWorked.ThousandsSeparator = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 377);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 282;
            this.label10.Text = "Jours fériés";
            // 
            // nudPublicHolidays
            // 
            this.nudPublicHolidays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudPublicHolidays.DecimalPlaces = 2;
            this.nudPublicHolidays.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudPublicHolidays.Location = new System.Drawing.Point(11, 393);
            this.nudPublicHolidays.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudPublicHolidays.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudPublicHolidays.Name = "nudPublicHolidays";
            this.nudPublicHolidays.ReadOnly = true;
            this.nudPublicHolidays.Size = new System.Drawing.Size(108, 23);
            this.nudPublicHolidays.TabIndex = 281;
            this.nudPublicHolidays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudPublicHolidays.ThousandsSeparator = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(122, 377);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 13);
            this.label11.TabIndex = 284;
            this.label11.Text = "Jours non ouvrables";
            // 
            // nudNonWorkableDays
            // 
            this.nudNonWorkableDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudNonWorkableDays.DecimalPlaces = 2;
            this.nudNonWorkableDays.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudNonWorkableDays.Location = new System.Drawing.Point(125, 393);
            this.nudNonWorkableDays.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudNonWorkableDays.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudNonWorkableDays.Name = "nudNonWorkableDays";
            this.nudNonWorkableDays.ReadOnly = true;
            this.nudNonWorkableDays.Size = new System.Drawing.Size(108, 23);
            this.nudNonWorkableDays.TabIndex = 283;
            this.nudNonWorkableDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNonWorkableDays.ThousandsSeparator = true;
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneSeparator1.Location = new System.Drawing.Point(11, 323);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new System.Drawing.Size(222, 10);
            this.siticoneSeparator1.TabIndex = 285;
            // 
            // llAll
            // 
            this.llAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llAll.AutoSize = true;
            this.llAll.Location = new System.Drawing.Point(654, 99);
            this.llAll.Name = "llAll";
            this.llAll.Size = new System.Drawing.Size(31, 13);
            this.llAll.TabIndex = 286;
            this.llAll.TabStop = true;
            this.llAll.Text = "Tous";
            this.llAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAll_LinkClicked);
            // 
            // llNone
            // 
            this.llNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llNone.AutoSize = true;
            this.llNone.Location = new System.Drawing.Point(608, 99);
            this.llNone.Name = "llNone";
            this.llNone.Size = new System.Drawing.Size(40, 13);
            this.llNone.TabIndex = 287;
            this.llNone.TabStop = true;
            this.llNone.Text = "Aucun";
            this.llNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llNone_LinkClicked);
            // 
            // wfMultiPayEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 427);
            this.Controls.Add(this.llNone);
            this.Controls.Add(this.llAll);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.nudNonWorkableDays);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.nudPublicHolidays);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.nudDaysWorked);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nudTotalWorkableDays);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mtbEndDate);
            this.Controls.Add(this.mtbStartDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.cbJobPosition);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbEmployeeType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbDepartment);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgvRemunerations);
            this.Controls.Add(this.cbPayPeriod);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "wfMultiPayEmployee";
            this.ShowIcon = false;
            this.Text = "Rémunération employé :: RH";
            this.Load += new System.EventHandler(this.wfMultiPayEmployee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemunerations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalWorkableDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDaysWorked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPublicHolidays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNonWorkableDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbPayPeriod;
        private System.Windows.Forms.DataGridView dgvRemunerations;
        private System.Windows.Forms.DataGridViewComboBoxColumn colDgvCurrency;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbEmployeeType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbJobPosition;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox mtbStartDate;
        private System.Windows.Forms.MaskedTextBox mtbEndDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private System.Windows.Forms.LinkLabel llAll;
        private CysaNo.SellaraNumericUpDown nudTotalWorkableDays;
        private CysaNo.SellaraNumericUpDown nudDaysWorked;
        private CysaNo.SellaraNumericUpDown nudPublicHolidays;
        private CysaNo.SellaraNumericUpDown nudNonWorkableDays;
        private System.Windows.Forms.LinkLabel llNone;
    }
}
