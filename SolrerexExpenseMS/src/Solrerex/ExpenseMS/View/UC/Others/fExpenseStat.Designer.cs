namespace Solrerex.ExpenseMS.View.UC.Others
{
    partial class fExpenseStat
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpPeriodique = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cbGroupingTypePeriodic = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEndDatePeriodic = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStartDatePeriodic = new System.Windows.Forms.DateTimePicker();
            this.dgvPeriodic = new System.Windows.Forms.DataGridView();
            this.colTitleDgvPeriodic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbYearPeriodic = new System.Windows.Forms.ComboBox();
            this.gunaLabel14 = new Guna.UI.WinForms.GunaLabel();
            this.nudTotalAmountPeriodic = new CysaNo.SellaraNumericUpDown();
            this.gunaLabel8 = new Guna.UI.WinForms.GunaLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnRefreshPeriodic = new System.Windows.Forms.Button();
            this.btnPrintPeriodic = new System.Windows.Forms.Button();
            this.checkShowValueAsLabelPeriodic = new System.Windows.Forms.CheckBox();
            this.cbDiagramTypePeriodic = new System.Windows.Forms.ComboBox();
            this.gunaLabel7 = new Guna.UI.WinForms.GunaLabel();
            this.chartPeriodic = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabControl.SuspendLayout();
            this.tpPeriodique.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeriodic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalAmountPeriodic)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPeriodic)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpPeriodique);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1031, 475);
            this.tabControl.TabIndex = 15;
            // 
            // tpPeriodique
            // 
            this.tpPeriodique.Controls.Add(this.tableLayoutPanel4);
            this.tpPeriodique.Location = new System.Drawing.Point(4, 22);
            this.tpPeriodique.Name = "tpPeriodique";
            this.tpPeriodique.Padding = new System.Windows.Forms.Padding(3);
            this.tpPeriodique.Size = new System.Drawing.Size(1023, 449);
            this.tpPeriodique.TabIndex = 4;
            this.tpPeriodique.Text = "Périodique";
            this.tpPeriodique.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel8, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1017, 443);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button1);
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.cbGroupingTypePeriodic);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.dtpEndDatePeriodic);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.dtpStartDatePeriodic);
            this.panel7.Controls.Add(this.dgvPeriodic);
            this.panel7.Controls.Add(this.cbYearPeriodic);
            this.panel7.Controls.Add(this.gunaLabel14);
            this.panel7.Controls.Add(this.nudTotalAmountPeriodic);
            this.panel7.Controls.Add(this.gunaLabel8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(502, 437);
            this.panel7.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(335, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 142;
            this.button1.Text = "Charger";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(208, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 141;
            this.label3.Text = "Type regroupement";
            // 
            // cbGroupingTypePeriodic
            // 
            this.cbGroupingTypePeriodic.DisplayMember = "Value";
            this.cbGroupingTypePeriodic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroupingTypePeriodic.FormattingEnabled = true;
            this.cbGroupingTypePeriodic.Location = new System.Drawing.Point(211, 20);
            this.cbGroupingTypePeriodic.Name = "cbGroupingTypePeriodic";
            this.cbGroupingTypePeriodic.Size = new System.Drawing.Size(199, 21);
            this.cbGroupingTypePeriodic.TabIndex = 140;
            this.cbGroupingTypePeriodic.ValueMember = "Key";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 139;
            this.label2.Text = "Date fin";
            // 
            // dtpEndDatePeriodic
            // 
            this.dtpEndDatePeriodic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDatePeriodic.Location = new System.Drawing.Point(107, 19);
            this.dtpEndDatePeriodic.Name = "dtpEndDatePeriodic";
            this.dtpEndDatePeriodic.Size = new System.Drawing.Size(98, 22);
            this.dtpEndDatePeriodic.TabIndex = 138;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 137;
            this.label1.Text = "Date début";
            // 
            // dtpStartDatePeriodic
            // 
            this.dtpStartDatePeriodic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDatePeriodic.Location = new System.Drawing.Point(3, 19);
            this.dtpStartDatePeriodic.Name = "dtpStartDatePeriodic";
            this.dtpStartDatePeriodic.Size = new System.Drawing.Size(98, 22);
            this.dtpStartDatePeriodic.TabIndex = 136;
            // 
            // dgvPeriodic
            // 
            this.dgvPeriodic.AllowUserToAddRows = false;
            this.dgvPeriodic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPeriodic.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPeriodic.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPeriodic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPeriodic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTitleDgvPeriodic,
            this.dataGridViewTextBoxColumn6});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPeriodic.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPeriodic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPeriodic.GridColor = System.Drawing.SystemColors.Control;
            this.dgvPeriodic.Location = new System.Drawing.Point(3, 76);
            this.dgvPeriodic.Name = "dgvPeriodic";
            this.dgvPeriodic.RowHeadersVisible = false;
            this.dgvPeriodic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPeriodic.Size = new System.Drawing.Size(496, 318);
            this.dgvPeriodic.TabIndex = 135;
            // 
            // colTitleDgvPeriodic
            // 
            this.colTitleDgvPeriodic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTitleDgvPeriodic.DataPropertyName = "Title";
            this.colTitleDgvPeriodic.HeaderText = "Jour";
            this.colTitleDgvPeriodic.Name = "colTitleDgvPeriodic";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Montant_S";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn6.HeaderText = "Montant";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // cbYearPeriodic
            // 
            this.cbYearPeriodic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbYearPeriodic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbYearPeriodic.FormattingEnabled = true;
            this.cbYearPeriodic.Location = new System.Drawing.Point(427, 413);
            this.cbYearPeriodic.Name = "cbYearPeriodic";
            this.cbYearPeriodic.Size = new System.Drawing.Size(72, 21);
            this.cbYearPeriodic.TabIndex = 134;
            this.cbYearPeriodic.SelectedIndexChanged += new System.EventHandler(this.cbYearPeriodic_SelectedIndexChanged);
            // 
            // gunaLabel14
            // 
            this.gunaLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gunaLabel14.AutoSize = true;
            this.gunaLabel14.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel14.Location = new System.Drawing.Point(424, 397);
            this.gunaLabel14.Name = "gunaLabel14";
            this.gunaLabel14.Size = new System.Drawing.Size(40, 13);
            this.gunaLabel14.TabIndex = 133;
            this.gunaLabel14.Text = "Année";
            // 
            // nudTotalAmountPeriodic
            // 
            this.nudTotalAmountPeriodic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudTotalAmountPeriodic.DecimalPlaces = 2;
            this.nudTotalAmountPeriodic.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudTotalAmountPeriodic.Location = new System.Drawing.Point(3, 412);
            this.nudTotalAmountPeriodic.Maximum = new decimal(new int[] {
            1569325055,
            23283064,
            0,
            0});
            this.nudTotalAmountPeriodic.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudTotalAmountPeriodic.Name = "nudTotalAmountPeriodic";
            this.nudTotalAmountPeriodic.ReadOnly = true;
            this.nudTotalAmountPeriodic.Size = new System.Drawing.Size(120, 23);
            this.nudTotalAmountPeriodic.TabIndex = 132;
            this.nudTotalAmountPeriodic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTotalAmountPeriodic.ThousandsSeparator = true;
            // 
            // gunaLabel8
            // 
            this.gunaLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel8.AutoSize = true;
            this.gunaLabel8.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel8.Location = new System.Drawing.Point(0, 397);
            this.gunaLabel8.Name = "gunaLabel8";
            this.gunaLabel8.Size = new System.Drawing.Size(79, 13);
            this.gunaLabel8.TabIndex = 131;
            this.gunaLabel8.Text = "Montant total";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnRefreshPeriodic);
            this.panel8.Controls.Add(this.btnPrintPeriodic);
            this.panel8.Controls.Add(this.checkShowValueAsLabelPeriodic);
            this.panel8.Controls.Add(this.cbDiagramTypePeriodic);
            this.panel8.Controls.Add(this.gunaLabel7);
            this.panel8.Controls.Add(this.chartPeriodic);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(511, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(503, 437);
            this.panel8.TabIndex = 1;
            // 
            // btnRefreshPeriodic
            // 
            this.btnRefreshPeriodic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefreshPeriodic.Location = new System.Drawing.Point(84, 411);
            this.btnRefreshPeriodic.Name = "btnRefreshPeriodic";
            this.btnRefreshPeriodic.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshPeriodic.TabIndex = 60;
            this.btnRefreshPeriodic.Text = "Actualiser";
            this.btnRefreshPeriodic.UseVisualStyleBackColor = true;
            this.btnRefreshPeriodic.Click += new System.EventHandler(this.btnRefreshPeriodic_Click);
            // 
            // btnPrintPeriodic
            // 
            this.btnPrintPeriodic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintPeriodic.Enabled = false;
            this.btnPrintPeriodic.Location = new System.Drawing.Point(3, 411);
            this.btnPrintPeriodic.Name = "btnPrintPeriodic";
            this.btnPrintPeriodic.Size = new System.Drawing.Size(75, 23);
            this.btnPrintPeriodic.TabIndex = 59;
            this.btnPrintPeriodic.Text = "Imprimer";
            this.btnPrintPeriodic.UseVisualStyleBackColor = true;
            this.btnPrintPeriodic.Click += new System.EventHandler(this.btnPrintPeriodic_Click);
            // 
            // checkShowValueAsLabelPeriodic
            // 
            this.checkShowValueAsLabelPeriodic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkShowValueAsLabelPeriodic.AutoSize = true;
            this.checkShowValueAsLabelPeriodic.Location = new System.Drawing.Point(307, 417);
            this.checkShowValueAsLabelPeriodic.Name = "checkShowValueAsLabelPeriodic";
            this.checkShowValueAsLabelPeriodic.Size = new System.Drawing.Size(185, 17);
            this.checkShowValueAsLabelPeriodic.TabIndex = 37;
            this.checkShowValueAsLabelPeriodic.Text = "Afficher la valeur comme libellé";
            this.checkShowValueAsLabelPeriodic.UseVisualStyleBackColor = true;
            this.checkShowValueAsLabelPeriodic.CheckedChanged += new System.EventHandler(this.checkShowValueAsLabelPeriodic_CheckedChanged);
            // 
            // cbDiagramTypePeriodic
            // 
            this.cbDiagramTypePeriodic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDiagramTypePeriodic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDiagramTypePeriodic.FormattingEnabled = true;
            this.cbDiagramTypePeriodic.Location = new System.Drawing.Point(307, 390);
            this.cbDiagramTypePeriodic.Name = "cbDiagramTypePeriodic";
            this.cbDiagramTypePeriodic.Size = new System.Drawing.Size(193, 21);
            this.cbDiagramTypePeriodic.TabIndex = 36;
            this.cbDiagramTypePeriodic.SelectedIndexChanged += new System.EventHandler(this.cbDiagramTypePeriodic_SelectedIndexChanged);
            // 
            // gunaLabel7
            // 
            this.gunaLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gunaLabel7.AutoSize = true;
            this.gunaLabel7.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel7.Location = new System.Drawing.Point(195, 393);
            this.gunaLabel7.Name = "gunaLabel7";
            this.gunaLabel7.Size = new System.Drawing.Size(106, 13);
            this.gunaLabel7.TabIndex = 35;
            this.gunaLabel7.Text = "Type de diagramme";
            // 
            // chartPeriodic
            // 
            this.chartPeriodic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chartPeriodic.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartPeriodic.Legends.Add(legend1);
            this.chartPeriodic.Location = new System.Drawing.Point(3, 3);
            this.chartPeriodic.Name = "chartPeriodic";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Doughnut;
            series1.Font = new System.Drawing.Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.Name = "Rec.";
            this.chartPeriodic.Series.Add(series1);
            this.chartPeriodic.Size = new System.Drawing.Size(497, 381);
            this.chartPeriodic.TabIndex = 6;
            this.chartPeriodic.Text = "chart4";
            // 
            // fExpenseStat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1031, 475);
            this.Controls.Add(this.tabControl);
            this.Name = "fExpenseStat";
            this.ShowIcon = false;
            this.Text = "Statistiques - [dépenses]";
            this.Load += new System.EventHandler(this.fExpenseStat_Load);
            this.tabControl.ResumeLayout(false);
            this.tpPeriodique.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPeriodic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalAmountPeriodic)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartPeriodic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpPeriodique;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPeriodic;
        private System.Windows.Forms.CheckBox checkShowValueAsLabelPeriodic;
        private System.Windows.Forms.ComboBox cbDiagramTypePeriodic;
        private Guna.UI.WinForms.GunaLabel gunaLabel7;
        private Guna.UI.WinForms.GunaLabel gunaLabel8;
        private System.Windows.Forms.ComboBox cbYearPeriodic;
        private Guna.UI.WinForms.GunaLabel gunaLabel14;
        private System.Windows.Forms.DataGridView dgvPeriodic;
        private System.Windows.Forms.Button btnRefreshPeriodic;
        private System.Windows.Forms.Button btnPrintPeriodic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStartDatePeriodic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbGroupingTypePeriodic;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEndDatePeriodic;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTitleDgvPeriodic;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private CysaNo.SellaraNumericUpDown nudTotalAmountPeriodic;
    }
}
