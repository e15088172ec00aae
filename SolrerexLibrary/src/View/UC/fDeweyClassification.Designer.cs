using System.Windows.Forms;

namespace Solrerex.Library.View.UC
{
    partial class fDeweyClassification
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            btnDetailInfraction = new Button();
            btnRefreshOffensesDataOffense = new Button();
            btnNewOffense1 = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            tbDescription = new TextBox();
            label5 = new Label();
            tbCategory = new TextBox();
            label2 = new Label();
            tbDeweyCode = new TextBox();
            tbCode = new TextBox();
            label4 = new Label();
            label3 = new Label();
            siticoneVSeparator2 = new Siticone.UI.WinForms.SiticoneVSeparator();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            label1 = new Label();
            groupBox2 = new GroupBox();
            ((global::System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = System.Drawing.SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column4 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.GridColor = System.Drawing.SystemColors.Control;
            dgvItems.Location = new System.Drawing.Point(6, 21);
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new System.Drawing.Size(448, 357);
            dgvItems.TabIndex = 1;
            dgvItems.CellClick += dgvItems_CellClick;
            dgvItems.CellContentClick += dgvItems_CellContentClick;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            Column1.Width = 59;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "deweyCode";
            Column2.HeaderText = "Code Dewey";
            Column2.Name = "Column2";
            Column2.Width = 96;
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "category";
            Column4.HeaderText = "Catégorie";
            Column4.Name = "Column4";
            // 
            // btnDetailInfraction
            // 
            btnDetailInfraction.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDetailInfraction.Location = new System.Drawing.Point(379, 384);
            btnDetailInfraction.Name = "btnDetailInfraction";
            btnDetailInfraction.Size = new System.Drawing.Size(75, 26);
            btnDetailInfraction.TabIndex = 2;
            btnDetailInfraction.Text = "Détail";
            btnDetailInfraction.UseVisualStyleBackColor = true;
            btnDetailInfraction.Click += btnDetail_Click;
            // 
            // btnRefreshOffensesDataOffense
            // 
            btnRefreshOffensesDataOffense.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefreshOffensesDataOffense.Location = new System.Drawing.Point(698, 421);
            btnRefreshOffensesDataOffense.Name = "btnRefreshOffensesDataOffense";
            btnRefreshOffensesDataOffense.Size = new System.Drawing.Size(75, 26);
            btnRefreshOffensesDataOffense.TabIndex = 1;
            btnRefreshOffensesDataOffense.Text = "Actualiser";
            btnRefreshOffensesDataOffense.UseVisualStyleBackColor = true;
            btnRefreshOffensesDataOffense.Click += btnRefresh_Click;
            // 
            // btnNewOffense1
            // 
            btnNewOffense1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNewOffense1.Location = new System.Drawing.Point(623, 421);
            btnNewOffense1.Name = "btnNewOffense1";
            btnNewOffense1.Size = new System.Drawing.Size(75, 26);
            btnNewOffense1.TabIndex = 0;
            btnNewOffense1.Text = "Nouveau";
            btnNewOffense1.UseVisualStyleBackColor = true;
            btnNewOffense1.Click += btnNew1_Click;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new System.Drawing.Point(478, 31);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(295, 199);
            groupBox1.TabIndex = 52;
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            groupBox1.Enter += groupBox1_Enter;
            // 
            // panel1
            // 
            panel1.Controls.Add(tbDescription);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(tbCategory);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbDeweyCode);
            panel1.Controls.Add(tbCode);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(siticoneVSeparator2);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(289, 178);
            panel1.TabIndex = 0;
            // 
            // tbDescription
            // 
            tbDescription.Anchor = AnchorStyles.Top;
            tbDescription.Location = new System.Drawing.Point(8, 100);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new System.Drawing.Size(275, 44);
            tbDescription.TabIndex = 139;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(5, 84);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(66, 13);
            label5.TabIndex = 138;
            label5.Text = "Description";
            // 
            // tbCategory
            // 
            tbCategory.Anchor = AnchorStyles.Top;
            tbCategory.Location = new System.Drawing.Point(8, 59);
            tbCategory.Name = "tbCategory";
            tbCategory.Size = new System.Drawing.Size(275, 22);
            tbCategory.TabIndex = 137;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(5, 43);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(57, 13);
            label2.TabIndex = 136;
            label2.Text = "Catégorie";
            // 
            // tbDeweyCode
            // 
            tbDeweyCode.Anchor = AnchorStyles.Top;
            tbDeweyCode.Location = new System.Drawing.Point(148, 18);
            tbDeweyCode.Name = "tbDeweyCode";
            tbDeweyCode.Size = new System.Drawing.Size(135, 22);
            tbDeweyCode.TabIndex = 135;
            // 
            // tbCode
            // 
            tbCode.Anchor = AnchorStyles.Top;
            tbCode.Location = new System.Drawing.Point(8, 18);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(135, 22);
            tbCode.TabIndex = 130;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(145, 2);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(71, 13);
            label4.TabIndex = 99;
            label4.Text = "Code Dewey";
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(5, 2);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 96;
            label3.Text = "Code";
            // 
            // siticoneVSeparator2
            // 
            siticoneVSeparator2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            siticoneVSeparator2.Location = new System.Drawing.Point(192, 149);
            siticoneVSeparator2.Name = "siticoneVSeparator2";
            siticoneVSeparator2.Size = new System.Drawing.Size(10, 26);
            siticoneVSeparator2.TabIndex = 93;
            // 
            // btnValidate
            // 
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new System.Drawing.Point(36, 149);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new System.Drawing.Size(75, 26);
            btnValidate.TabIndex = 92;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            // 
            // btnInitForm
            // 
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new System.Drawing.Point(111, 149);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new System.Drawing.Size(75, 26);
            btnInitForm.TabIndex = 91;
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(208, 149);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(75, 26);
            btnDelete.TabIndex = 90;
            btnDelete.Text = "Supprimer";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(8, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(253, 19);
            label1.TabIndex = 53;
            label1.Text = "Classification décimale de Dewey";
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(dgvItems);
            groupBox2.Controls.Add(btnDetailInfraction);
            groupBox2.Location = new System.Drawing.Point(12, 31);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(460, 416);
            groupBox2.TabIndex = 54;
            groupBox2.TabStop = false;
            groupBox2.Text = "Données";
            // 
            // fDeweyClassification
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(785, 459);
            Controls.Add(groupBox2);
            Controls.Add(label1);
            Controls.Add(btnRefreshOffensesDataOffense);
            Controls.Add(groupBox1);
            Controls.Add(btnNewOffense1);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MinimumSize = new System.Drawing.Size(680, 359);
            Name = "fDeweyClassification";
            ShowIcon = false;
            Text = "Classification Dewey :: Internat";
            Load += fDeweyClassification_Load;
            ((global::System.ComponentModel.ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnDetailInfraction;
        private System.Windows.Forms.Button btnRefreshOffensesDataOffense;
        private System.Windows.Forms.Button btnNewOffense1;
        private System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator2;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Button btnInitForm;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.TextBox tbDeweyCode;
        private System.Windows.Forms.TextBox tbCategory;
        private System.Windows.Forms.Label label2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private TextBox tbDescription;
        private Label label5;
    }
}
