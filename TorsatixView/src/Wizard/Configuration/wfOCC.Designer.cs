namespace Torsatix.View.Wizard.Configuration
{
    partial class wfOCC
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lHead = new System.Windows.Forms.Label();
            this.dgvConfigs = new System.Windows.Forms.DataGridView();
            this.btnValider = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSchoolYear = new System.Windows.Forms.ComboBox();
            this.btnLoadData = new System.Windows.Forms.Button();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDgvNbPlaces = new CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigs)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new System.Drawing.Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new System.Drawing.Size(219, 19);
            this.lHead.TabIndex = 5;
            this.lHead.Text = "Configuration places - classe";
            // 
            // dgvConfigs
            // 
            this.dgvConfigs.AllowUserToAddRows = false;
            this.dgvConfigs.AllowUserToDeleteRows = false;
            this.dgvConfigs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvConfigs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfigs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.colDgvNbPlaces});
            this.dgvConfigs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvConfigs.Location = new System.Drawing.Point(12, 78);
            this.dgvConfigs.Name = "dgvConfigs";
            this.dgvConfigs.RowHeadersVisible = false;
            this.dgvConfigs.Size = new System.Drawing.Size(507, 298);
            this.dgvConfigs.TabIndex = 6;
            // 
            // btnValider
            // 
            this.btnValider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValider.Location = new System.Drawing.Point(444, 382);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(75, 23);
            this.btnValider.TabIndex = 7;
            this.btnValider.Text = "Valider";
            this.btnValider.UseVisualStyleBackColor = true;
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Année scolaire";
            // 
            // cbSchoolYear
            // 
            this.cbSchoolYear.FormattingEnabled = true;
            this.cbSchoolYear.Location = new System.Drawing.Point(12, 51);
            this.cbSchoolYear.Name = "cbSchoolYear";
            this.cbSchoolYear.Size = new System.Drawing.Size(121, 21);
            this.cbSchoolYear.TabIndex = 9;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Location = new System.Drawing.Point(139, 49);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new System.Drawing.Size(75, 23);
            this.btnLoadData.TabIndex = 10;
            this.btnLoadData.Text = "Charger";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new System.EventHandler(this.btnLoadData_Click);
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Classe";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // colDgvNbPlaces
            // 
            this.colDgvNbPlaces.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colDgvNbPlaces.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDgvNbPlaces.HeaderText = "Nb places";
            this.colDgvNbPlaces.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.colDgvNbPlaces.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.colDgvNbPlaces.Name = "colDgvNbPlaces";
            this.colDgvNbPlaces.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDgvNbPlaces.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDgvNbPlaces.ThousandsSeparator = true;
            this.colDgvNbPlaces.Width = 82;
            // 
            // wfOCC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 417);
            this.Controls.Add(this.btnLoadData);
            this.Controls.Add(this.cbSchoolYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnValider);
            this.Controls.Add(this.dgvConfigs);
            this.Controls.Add(this.lHead);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "wfOCC";
            this.ShowIcon = false;
            this.Text = "Configuration places - classe";
            this.Load += new System.EventHandler(this.fwOCC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfigs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.DataGridView dgvConfigs;
        private System.Windows.Forms.Button btnValider;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbSchoolYear;
        private System.Windows.Forms.Button btnLoadData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn colDgvNbPlaces;
    }
}
