using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    partial class fBoardingFee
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
            Column6 = new DataGridViewCheckBoxColumn();
            panel1 = new Panel();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew1 = new Button();
            panel4 = new Panel();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            tbName = new TextBox();
            label3 = new Label();
            tbShortName = new TextBox();
            label4 = new Label();
            cbFeeType = new ComboBox();
            label5 = new Label();
            cbStatus = new ComboBox();
            label6 = new Label();
            nudDisplayOrder = new CysaNo.SellaraNumericUpDown();
            checkActive = new CheckBox();
            label8 = new Label();
            tbDescription = new TextBox();
            label9 = new Label();
            tbComments = new TextBox();
            panel3 = new Panel();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            btnNew2 = new Button();
            tabControl.SuspendLayout();
            tpDataClass.SuspendLayout();
            tpForm.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDisplayOrder).BeginInit();
            panel3.SuspendLayout();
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
            tabControl.Size = new Size(654, 298);
            tabControl.TabIndex = 1;
            // 
            // tpDataClass
            // 
            tpDataClass.Controls.Add(panel5);
            tpDataClass.Controls.Add(panel1);
            tpDataClass.Location = new Point(25, 4);
            tpDataClass.Name = "tpDataClass";
            tpDataClass.Padding = new Padding(3);
            tpDataClass.Size = new Size(625, 290);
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
            tpForm.Size = new Size(625, 290);
            tpForm.TabIndex = 2;
            tpForm.Text = "Formulaire";
            tpForm.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.Controls.Add(dgvItems);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(3, 3);
            panel5.Name = "panel5";
            panel5.Size = new Size(619, 258);
            panel5.TabIndex = 4;
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6 });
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
            dgvItems.Size = new Size(619, 258);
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
            Column2.DataPropertyName = "name";
            Column2.HeaderText = "Nom";
            Column2.Name = "Column2";
            // 
            // Column3
            // 
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "shortName";
            Column3.HeaderText = "Nom court";
            Column3.Name = "Column3";
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "FeeTypeStr";
            Column4.HeaderText = "Type";
            Column4.Name = "Column4";
            // 
            // Column5
            // 
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "displayOrder";
            Column5.HeaderText = "Ordre";
            Column5.Name = "Column5";
            // 
            // Column6
            // 
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "active";
            Column6.HeaderText = "Actif";
            Column6.Name = "Column6";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnDetail);
            panel1.Controls.Add(btnRefresh);
            panel1.Controls.Add(btnNew1);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(3, 261);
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
            panel4.Controls.Add(tbName);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(tbShortName);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(cbFeeType);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(cbStatus);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(nudDisplayOrder);
            panel4.Controls.Add(checkActive);
            panel4.Controls.Add(label8);
            panel4.Controls.Add(tbDescription);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(tbComments);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(619, 258);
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
            label2.Size = new Size(20, 13);
            label2.TabIndex = 141;
            label2.Text = "Nom";
            // 
            // tbName
            // 
            tbName.Location = new Point(349, 16);
            tbName.Name = "tbName";
            tbName.Size = new Size(267, 22);
            tbName.TabIndex = 41;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(0, 41);
            label3.Name = "label3";
            label3.Size = new Size(54, 13);
            label3.TabIndex = 142;
            label3.Text = "Nom court";
            // 
            // tbShortName
            // 
            tbShortName.Location = new Point(3, 57);
            tbShortName.Name = "tbShortName";
            tbShortName.Size = new Size(267, 22);
            tbShortName.TabIndex = 42;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(346, 41);
            label4.Name = "label4";
            label4.Size = new Size(24, 13);
            label4.TabIndex = 143;
            label4.Text = "Type";
            // 
            // cbFeeType
            // 
            cbFeeType.Location = new Point(349, 57);
            cbFeeType.Name = "cbFeeType";
            cbFeeType.Size = new Size(267, 21);
            cbFeeType.TabIndex = 43;
            cbFeeType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFeeType.FormattingEnabled = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(0, 82);
            label5.Name = "label5";
            label5.Size = new Size(36, 13);
            label5.TabIndex = 144;
            label5.Text = "Statut";
            // 
            // cbStatus
            // 
            cbStatus.Location = new Point(3, 98);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new Size(267, 21);
            cbStatus.TabIndex = 44;
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.FormattingEnabled = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(346, 82);
            label6.Name = "label6";
            label6.Size = new Size(102, 13);
            label6.TabIndex = 145;
            label6.Text = "Ordre d'affichage";
            // 
            // nudDisplayOrder
            // 
            nudDisplayOrder.Location = new Point(349, 98);
            nudDisplayOrder.Name = "nudDisplayOrder";
            nudDisplayOrder.Size = new Size(95, 22);
            nudDisplayOrder.TabIndex = 45;
            nudDisplayOrder.TextAlign = HorizontalAlignment.Right;
            nudDisplayOrder.DecimalPlaces = 0;
            nudDisplayOrder.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            nudDisplayOrder.ThousandsSeparator = true;
            // 
            // checkActive
            // 
            checkActive.AutoSize = true;
            checkActive.Location = new Point(460, 100);
            checkActive.Name = "checkActive";
            checkActive.Size = new Size(50, 17);
            checkActive.TabIndex = 46;
            checkActive.Text = "Actif";
            checkActive.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(0, 123);
            label8.Name = "label8";
            label8.Size = new Size(66, 13);
            label8.TabIndex = 147;
            label8.Text = "Description";
            // 
            // tbDescription
            // 
            tbDescription.Location = new Point(3, 139);
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new Size(267, 60);
            tbDescription.TabIndex = 47;
            tbDescription.Multiline = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(346, 123);
            label9.Name = "label9";
            label9.Size = new Size(72, 13);
            label9.TabIndex = 148;
            label9.Text = "Commentaires";
            // 
            // tbComments
            // 
            tbComments.Location = new Point(349, 139);
            tbComments.Name = "tbComments";
            tbComments.Size = new Size(267, 60);
            tbComments.TabIndex = 48;
            tbComments.Multiline = true;
            // 
            // panel3
            // 
            panel3.Controls.Add(btnValidate);
            panel3.Controls.Add(btnInitForm);
            panel3.Controls.Add(btnDelete);
            panel3.Controls.Add(btnNew2);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(3, 261);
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
            // fBoardingFee
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(654, 298);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ShowIcon = false;
            Text = "Frais :: Internat";
            Controls.Add(tabControl);
            Name = "fBoardingFee";
            Load += fBoardingFee_Load;
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDisplayOrder).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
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
        private DataGridViewCheckBoxColumn Column6;
        private Panel panel1;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew1;
        private Panel panel4;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbName;
        private Label label3;
        private TextBox tbShortName;
        private Label label4;
        private ComboBox cbFeeType;
        private Label label5;
        private ComboBox cbStatus;
        private Label label6;
        private CysaNo.SellaraNumericUpDown nudDisplayOrder;
        private CheckBox checkActive;
        private Label label8;
        private TextBox tbDescription;
        private Label label9;
        private TextBox tbComments;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private Button btnNew2;
    }
}
