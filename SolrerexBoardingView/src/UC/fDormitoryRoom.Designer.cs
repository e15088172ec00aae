using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    partial class fDormitoryRoom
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
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewCheckBoxColumn();
            panel7 = new Panel();
            lblFilter1 = new Label();
            cbDormitoryData = new ComboBox();
            btnLoadData = new Button();
            panel1 = new Panel();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew1 = new Button();
            panel4 = new Panel();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            cbDormitory = new ComboBox();
            label3 = new Label();
            tbRoomNo = new TextBox();
            label4 = new Label();
            tbName = new TextBox();
            label5 = new Label();
            cbStatus = new ComboBox();
            label6 = new Label();
            cbGender = new ComboBox();
            label7 = new Label();
            nudCapacity = new CysaNo.SellaraNumericUpDown();
            label8 = new Label();
            nudNumberOfBeds = new CysaNo.SellaraNumericUpDown();
            label9 = new Label();
            tbFloor = new TextBox();
            label10 = new Label();
            tbRoomType = new TextBox();
            label11 = new Label();
            tbEquipments = new TextBox();
            checkAvailable = new CheckBox();
            label13 = new Label();
            tbDescription = new TextBox();
            label14 = new Label();
            tbNotes = new TextBox();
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
            panel7.SuspendLayout();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudCapacity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNumberOfBeds).BeginInit();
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
            tabControl.Size = new Size(654, 339);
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
            tpDataClass.Size = new Size(625, 331);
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
            tpForm.Size = new Size(625, 331);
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
            panel5.Size = new Size(619, 254);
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
            dgvItems.Size = new Size(619, 254);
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
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "roomNo";
            Column2.HeaderText = "Numéro";
            Column2.Name = "Column2";
            // 
            // Column3
            // 
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column3.DataPropertyName = "name";
            Column3.HeaderText = "Nom";
            Column3.Name = "Column3";
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column4.DataPropertyName = "Dormitory";
            Column4.HeaderText = "Dortoir";
            Column4.Name = "Column4";
            // 
            // Column5
            // 
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "DormitoryRoomStatuse";
            Column5.HeaderText = "Statut";
            Column5.Name = "Column5";
            // 
            // Column6
            // 
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "numberOfBeds";
            Column6.HeaderText = "Nb lits";
            Column6.Name = "Column6";
            // 
            // Column7
            // 
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column7.DataPropertyName = "isAvailable";
            Column7.HeaderText = "Disponible";
            Column7.Name = "Column7";
            // 
            // panel7
            // 
            panel7.Controls.Add(lblFilter1);
            panel7.Controls.Add(cbDormitoryData);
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
            lblFilter1.Size = new Size(42, 13);
            lblFilter1.TabIndex = 20;
            lblFilter1.Text = "Dortoir";
            // 
            // cbDormitoryData
            // 
            cbDormitoryData.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDormitoryData.FormattingEnabled = true;
            cbDormitoryData.Location = new Point(3, 17);
            cbDormitoryData.Name = "cbDormitoryData";
            cbDormitoryData.Size = new Size(211, 21);
            cbDormitoryData.TabIndex = 10;
            // 
            // btnLoadData
            // 
            btnLoadData.Location = new Point(220, 15);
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
            panel1.Location = new Point(3, 302);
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
            panel4.Controls.Add(cbDormitory);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(tbRoomNo);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(tbName);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(cbStatus);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(cbGender);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(nudCapacity);
            panel4.Controls.Add(label8);
            panel4.Controls.Add(nudNumberOfBeds);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(tbFloor);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(tbRoomType);
            panel4.Controls.Add(label11);
            panel4.Controls.Add(tbEquipments);
            panel4.Controls.Add(checkAvailable);
            panel4.Controls.Add(label13);
            panel4.Controls.Add(tbDescription);
            panel4.Controls.Add(label14);
            panel4.Controls.Add(tbNotes);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new Size(619, 299);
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
            label2.Size = new Size(42, 13);
            label2.TabIndex = 141;
            label2.Text = "Dortoir";
            // 
            // cbDormitory
            // 
            cbDormitory.Location = new Point(349, 16);
            cbDormitory.Name = "cbDormitory";
            cbDormitory.Size = new Size(267, 21);
            cbDormitory.TabIndex = 41;
            cbDormitory.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDormitory.FormattingEnabled = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(0, 41);
            label3.Name = "label3";
            label3.Size = new Size(36, 13);
            label3.TabIndex = 142;
            label3.Text = "Numéro";
            // 
            // tbRoomNo
            // 
            tbRoomNo.Location = new Point(3, 57);
            tbRoomNo.Name = "tbRoomNo";
            tbRoomNo.Size = new Size(267, 22);
            tbRoomNo.TabIndex = 42;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(346, 41);
            label4.Name = "label4";
            label4.Size = new Size(20, 13);
            label4.TabIndex = 143;
            label4.Text = "Nom";
            // 
            // tbName
            // 
            tbName.Location = new Point(349, 57);
            tbName.Name = "tbName";
            tbName.Size = new Size(267, 22);
            tbName.TabIndex = 43;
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
            label6.Size = new Size(30, 13);
            label6.TabIndex = 145;
            label6.Text = "Genre";
            // 
            // cbGender
            // 
            cbGender.Location = new Point(349, 98);
            cbGender.Name = "cbGender";
            cbGender.Size = new Size(267, 21);
            cbGender.TabIndex = 45;
            cbGender.DropDownStyle = ComboBoxStyle.DropDownList;
            cbGender.FormattingEnabled = true;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(0, 123);
            label7.Name = "label7";
            label7.Size = new Size(48, 13);
            label7.TabIndex = 146;
            label7.Text = "Capacité";
            // 
            // nudCapacity
            // 
            nudCapacity.Location = new Point(3, 139);
            nudCapacity.Name = "nudCapacity";
            nudCapacity.Size = new Size(85, 22);
            nudCapacity.TabIndex = 46;
            nudCapacity.TextAlign = HorizontalAlignment.Right;
            nudCapacity.DecimalPlaces = 0;
            nudCapacity.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            nudCapacity.ThousandsSeparator = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(91, 123);
            label8.Name = "label8";
            label8.Size = new Size(42, 13);
            label8.TabIndex = 147;
            label8.Text = "Nb lits";
            // 
            // nudNumberOfBeds
            // 
            nudNumberOfBeds.Location = new Point(94, 139);
            nudNumberOfBeds.Name = "nudNumberOfBeds";
            nudNumberOfBeds.Size = new Size(85, 22);
            nudNumberOfBeds.TabIndex = 47;
            nudNumberOfBeds.TextAlign = HorizontalAlignment.Right;
            nudNumberOfBeds.DecimalPlaces = 0;
            nudNumberOfBeds.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            nudNumberOfBeds.ThousandsSeparator = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(182, 123);
            label9.Name = "label9";
            label9.Size = new Size(30, 13);
            label9.TabIndex = 148;
            label9.Text = "Étage";
            // 
            // tbFloor
            // 
            tbFloor.Location = new Point(185, 139);
            tbFloor.Name = "tbFloor";
            tbFloor.Size = new Size(85, 22);
            tbFloor.TabIndex = 48;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(346, 123);
            label10.Name = "label10";
            label10.Size = new Size(90, 13);
            label10.TabIndex = 149;
            label10.Text = "Type de chambre";
            // 
            // tbRoomType
            // 
            tbRoomType.Location = new Point(349, 139);
            tbRoomType.Name = "tbRoomType";
            tbRoomType.Size = new Size(267, 22);
            tbRoomType.TabIndex = 49;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(0, 164);
            label11.Name = "label11";
            label11.Size = new Size(66, 13);
            label11.TabIndex = 150;
            label11.Text = "Équipements";
            // 
            // tbEquipments
            // 
            tbEquipments.Location = new Point(3, 180);
            tbEquipments.Name = "tbEquipments";
            tbEquipments.Size = new Size(267, 22);
            tbEquipments.TabIndex = 50;
            // 
            // checkAvailable
            // 
            checkAvailable.AutoSize = true;
            checkAvailable.Location = new Point(349, 182);
            checkAvailable.Name = "checkAvailable";
            checkAvailable.Size = new Size(80, 17);
            checkAvailable.TabIndex = 51;
            checkAvailable.Text = "Disponible";
            checkAvailable.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(0, 205);
            label13.Name = "label13";
            label13.Size = new Size(66, 13);
            label13.TabIndex = 152;
            label13.Text = "Description";
            // 
            // tbDescription
            // 
            tbDescription.Location = new Point(3, 221);
            tbDescription.Name = "tbDescription";
            tbDescription.Size = new Size(267, 40);
            tbDescription.TabIndex = 52;
            tbDescription.Multiline = true;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(346, 205);
            label14.Name = "label14";
            label14.Size = new Size(30, 13);
            label14.TabIndex = 153;
            label14.Text = "Notes";
            // 
            // tbNotes
            // 
            tbNotes.Location = new Point(349, 221);
            tbNotes.Name = "tbNotes";
            tbNotes.Size = new Size(267, 40);
            tbNotes.TabIndex = 53;
            tbNotes.Multiline = true;
            // 
            // panel3
            // 
            panel3.Controls.Add(btnValidate);
            panel3.Controls.Add(btnInitForm);
            panel3.Controls.Add(btnDelete);
            panel3.Controls.Add(btnNew2);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(3, 302);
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
            // fDormitoryRoom
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(654, 339);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ShowIcon = false;
            Text = "Chambre :: Internat";
            Controls.Add(tabControl);
            Name = "fDormitoryRoom";
            Load += fDormitoryRoom_Load;
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudNumberOfBeds).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudCapacity).EndInit();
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
        private ComboBox cbDormitoryData;
        private Button btnLoadData;
        private Panel panel1;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew1;
        private Panel panel4;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private ComboBox cbDormitory;
        private Label label3;
        private TextBox tbRoomNo;
        private Label label4;
        private TextBox tbName;
        private Label label5;
        private ComboBox cbStatus;
        private Label label6;
        private ComboBox cbGender;
        private Label label7;
        private CysaNo.SellaraNumericUpDown nudCapacity;
        private Label label8;
        private CysaNo.SellaraNumericUpDown nudNumberOfBeds;
        private Label label9;
        private TextBox tbFloor;
        private Label label10;
        private TextBox tbRoomType;
        private Label label11;
        private TextBox tbEquipments;
        private CheckBox checkAvailable;
        private Label label13;
        private TextBox tbDescription;
        private Label label14;
        private TextBox tbNotes;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private Button btnNew2;
    }
}
