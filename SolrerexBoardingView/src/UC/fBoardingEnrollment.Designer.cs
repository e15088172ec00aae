using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    partial class fBoardingEnrollment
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
            Column7 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            panel7 = new Panel();
            lblFilter1 = new Label();
            cbSchoolYearData = new ComboBox();
            lblFilter2 = new Label();
            tbSearchTermData = new TextBox();
            btnLoadData = new Button();
            panel1 = new Panel();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew1 = new Button();
            panel4 = new Panel();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            cbEnrollment = new ComboBox();
            label3 = new Label();
            mtbEnrollmentDate = new MaskedTextBox();
            label4 = new Label();
            cbStatus = new ComboBox();
            label5 = new Label();
            cbDormitory = new ComboBox();
            label6 = new Label();
            cbDormitoryRoom = new ComboBox();
            label7 = new Label();
            cbBoardingBed = new ComboBox();
            checkActive = new CheckBox();
            label9 = new Label();
            tbComments = new TextBox();
            panel3 = new Panel();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            btnNew2 = new Button();
            btnChooseEnrollment = new Button();
            tabControl.SuspendLayout();
            tpDataClass.SuspendLayout();
            tpForm.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItems).BeginInit();
            panel7.SuspendLayout();
            panel1.SuspendLayout();
            panel4.SuspendLayout();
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
            tpDataClass.Controls.Add(panel7);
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
            panel5.Location = new Point(3, 48);
            panel5.Name = "panel5";
            panel5.Size = new Size(619, 213);
            panel5.TabIndex = 4;
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8 });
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
            dgvItems.Size = new Size(619, 213);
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
            Column2.DataPropertyName = "StudentStr";
            Column2.HeaderText = "Elève";
            Column2.Name = "Column2";
            // 
            // Column3
            // 
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "ClassStr";
            Column3.HeaderText = "Classe";
            Column3.Name = "Column3";
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "enrollmentDate";
            Column4.HeaderText = "Date";
            Column4.DefaultCellStyle.Format = "dd/MM/yyyy";
            Column4.Name = "Column4";
            // 
            // Column5
            // 
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "Dormitory";
            Column5.HeaderText = "Dortoir";
            Column5.Name = "Column5";
            // 
            // Column6
            // 
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column6.DataPropertyName = "DormitoryRoom";
            Column6.HeaderText = "Chambre";
            Column6.Name = "Column6";
            // 
            // Column7
            // 
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column7.DataPropertyName = "BoardingBed";
            Column7.HeaderText = "Lit";
            Column7.Name = "Column7";
            // 
            // Column8
            // 
            Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column8.DataPropertyName = "StatusStr";
            Column8.HeaderText = "Statut";
            Column8.Name = "Column8";
            // 
            // panel7
            // 
            panel7.Controls.Add(lblFilter1);
            panel7.Controls.Add(cbSchoolYearData);
            panel7.Controls.Add(lblFilter2);
            panel7.Controls.Add(tbSearchTermData);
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
            lblFilter2.Size = new Size(108, 13);
            lblFilter2.TabIndex = 21;
            lblFilter2.Text = "Terme de recherche";
            // 
            // tbSearchTermData
            // 
            tbSearchTermData.Location = new Point(106, 17);
            tbSearchTermData.Name = "tbSearchTermData";
            tbSearchTermData.Size = new Size(206, 22);
            tbSearchTermData.TabIndex = 11;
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
            panel4.Controls.Add(cbEnrollment);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(mtbEnrollmentDate);
            panel4.Controls.Add(label4);
            panel4.Controls.Add(cbStatus);
            panel4.Controls.Add(label5);
            panel4.Controls.Add(cbDormitory);
            panel4.Controls.Add(label6);
            panel4.Controls.Add(cbDormitoryRoom);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(cbBoardingBed);
            panel4.Controls.Add(checkActive);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(tbComments);
            panel4.Controls.Add(btnChooseEnrollment);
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
            label2.Size = new Size(66, 13);
            label2.TabIndex = 141;
            label2.Text = "Inscription";
            // 
            // cbEnrollment
            // 
            cbEnrollment.Location = new Point(349, 16);
            cbEnrollment.Name = "cbEnrollment";
            cbEnrollment.Size = new Size(234, 21);
            cbEnrollment.TabIndex = 41;
            cbEnrollment.DropDownStyle = ComboBoxStyle.DropDownList;
            cbEnrollment.FormattingEnabled = true;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(0, 41);
            label3.Name = "label3";
            label3.Size = new Size(120, 13);
            label3.TabIndex = 142;
            label3.Text = "Date de souscription";
            // 
            // mtbEnrollmentDate
            // 
            mtbEnrollmentDate.Location = new Point(3, 57);
            mtbEnrollmentDate.Name = "mtbEnrollmentDate";
            mtbEnrollmentDate.Size = new Size(100, 22);
            mtbEnrollmentDate.TabIndex = 42;
            mtbEnrollmentDate.Mask = "00/00/0000";
            mtbEnrollmentDate.ValidatingType = typeof(DateTime);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(346, 41);
            label4.Name = "label4";
            label4.Size = new Size(36, 13);
            label4.TabIndex = 143;
            label4.Text = "Statut";
            // 
            // cbStatus
            // 
            cbStatus.Location = new Point(349, 57);
            cbStatus.Name = "cbStatus";
            cbStatus.Size = new Size(267, 21);
            cbStatus.TabIndex = 43;
            cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStatus.FormattingEnabled = true;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(0, 82);
            label5.Name = "label5";
            label5.Size = new Size(42, 13);
            label5.TabIndex = 144;
            label5.Text = "Dortoir";
            // 
            // cbDormitory
            // 
            cbDormitory.Location = new Point(3, 98);
            cbDormitory.Name = "cbDormitory";
            cbDormitory.Size = new Size(267, 21);
            cbDormitory.TabIndex = 44;
            cbDormitory.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDormitory.FormattingEnabled = true;
            cbDormitory.SelectedIndexChanged += cbDormitory_SelectedIndexChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(346, 82);
            label6.Name = "label6";
            label6.Size = new Size(42, 13);
            label6.TabIndex = 145;
            label6.Text = "Chambre";
            // 
            // cbDormitoryRoom
            // 
            cbDormitoryRoom.Location = new Point(349, 98);
            cbDormitoryRoom.Name = "cbDormitoryRoom";
            cbDormitoryRoom.Size = new Size(267, 21);
            cbDormitoryRoom.TabIndex = 45;
            cbDormitoryRoom.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDormitoryRoom.FormattingEnabled = true;
            cbDormitoryRoom.SelectedIndexChanged += cbDormitoryRoom_SelectedIndexChanged;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(0, 123);
            label7.Name = "label7";
            label7.Size = new Size(20, 13);
            label7.TabIndex = 146;
            label7.Text = "Lit";
            // 
            // cbBoardingBed
            // 
            cbBoardingBed.Location = new Point(3, 139);
            cbBoardingBed.Name = "cbBoardingBed";
            cbBoardingBed.Size = new Size(267, 21);
            cbBoardingBed.TabIndex = 46;
            cbBoardingBed.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBoardingBed.FormattingEnabled = true;
            // 
            // checkActive
            // 
            checkActive.AutoSize = true;
            checkActive.Location = new Point(349, 141);
            checkActive.Name = "checkActive";
            checkActive.Size = new Size(50, 17);
            checkActive.TabIndex = 47;
            checkActive.Text = "Actif";
            checkActive.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(0, 164);
            label9.Name = "label9";
            label9.Size = new Size(72, 13);
            label9.TabIndex = 148;
            label9.Text = "Commentaires";
            // 
            // tbComments
            // 
            tbComments.Location = new Point(3, 180);
            tbComments.Name = "tbComments";
            tbComments.Size = new Size(613, 50);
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
            // btnChooseEnrollment
            // 
            btnChooseEnrollment.Location = new Point(586, 15);
            btnChooseEnrollment.Name = "btnChooseEnrollment";
            btnChooseEnrollment.Size = new Size(30, 23);
            btnChooseEnrollment.TabIndex = 70;
            btnChooseEnrollment.Text = "...";
            btnChooseEnrollment.UseVisualStyleBackColor = true;
            btnChooseEnrollment.Click += btnChooseEnrollment_Click;
            // 
            // fBoardingEnrollment
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(654, 298);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ShowIcon = false;
            Text = "Souscription :: Internat";
            Controls.Add(tabControl);
            Name = "fBoardingEnrollment";
            Load += fBoardingEnrollment_Load;
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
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
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private Panel panel7;
        private Label lblFilter1;
        private ComboBox cbSchoolYearData;
        private Label lblFilter2;
        private TextBox tbSearchTermData;
        private Button btnLoadData;
        private Panel panel1;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew1;
        private Panel panel4;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private ComboBox cbEnrollment;
        private Label label3;
        private MaskedTextBox mtbEnrollmentDate;
        private Label label4;
        private ComboBox cbStatus;
        private Label label5;
        private ComboBox cbDormitory;
        private Label label6;
        private ComboBox cbDormitoryRoom;
        private Label label7;
        private ComboBox cbBoardingBed;
        private CheckBox checkActive;
        private Label label9;
        private TextBox tbComments;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private Button btnNew2;
        private Button btnChooseEnrollment;
    }
}
