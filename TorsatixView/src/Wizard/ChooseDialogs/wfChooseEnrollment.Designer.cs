using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.ChooseDialogs
{
    partial class wfChooseEnrollment
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvEnrollments = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            panel1 = new Panel();
            label6 = new Label();
            tbSearchTerm = new TextBox();
            cbSchoolClass = new ComboBox();
            label5 = new Label();
            cbGeneralClass = new ComboBox();
            label4 = new Label();
            cbOption = new ComboBox();
            label3 = new Label();
            cbSection = new ComboBox();
            label2 = new Label();
            siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            btnLoadData = new Button();
            cbSchoolYear = new ComboBox();
            label1 = new Label();
            button1 = new Button();
            panel3 = new Panel();
            btnOpen = new Button();
            ((System.ComponentModel.ISupportInitialize)dgvEnrollments).BeginInit();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // dgvEnrollments
            // 
            dgvEnrollments.AllowUserToAddRows = false;
            dgvEnrollments.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvEnrollments.BackgroundColor = SystemColors.Control;
            dgvEnrollments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvEnrollments.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvEnrollments.DefaultCellStyle = dataGridViewCellStyle1;
            dgvEnrollments.Dock = DockStyle.Fill;
            dgvEnrollments.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvEnrollments.GridColor = SystemColors.Control;
            dgvEnrollments.Location = new Point(0, 134);
            dgvEnrollments.MultiSelect = false;
            dgvEnrollments.Name = "dgvEnrollments";
            dgvEnrollments.RowHeadersVisible = false;
            dgvEnrollments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvEnrollments.Size = new Size(571, 196);
            dgvEnrollments.TabIndex = 4;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "RegistNoStudent";
            Column1.HeaderText = "Matricule";
            Column1.Name = "Column1";
            Column1.Width = 80;
            // 
            // Column2
            // 
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "FullNameStudent";
            Column2.HeaderText = "Nom complet";
            Column2.Name = "Column2";
            // 
            // Column3
            // 
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "GenderStudent";
            Column3.HeaderText = "Genre";
            Column3.Name = "Column3";
            Column3.Width = 63;
            // 
            // Column4
            // 
            Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "SchoolClass";
            Column4.HeaderText = "Classe";
            Column4.Name = "Column4";
            Column4.Width = 64;
            // 
            // panel1
            // 
            panel1.Controls.Add(label6);
            panel1.Controls.Add(tbSearchTerm);
            panel1.Controls.Add(cbSchoolClass);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(cbGeneralClass);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(cbOption);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(cbSection);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(siticoneVSeparator1);
            panel1.Controls.Add(btnLoadData);
            panel1.Controls.Add(cbSchoolYear);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(571, 134);
            panel1.TabIndex = 3;
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new Point(171, 88);
            label6.Name = "label6";
            label6.Size = new Size(165, 13);
            label6.TabIndex = 13;
            label6.Text = "Terme de recherche (élève, etc.)";
            // 
            // tbSearchTerm
            // 
            tbSearchTerm.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            tbSearchTerm.Location = new Point(174, 104);
            tbSearchTerm.Name = "tbSearchTerm";
            tbSearchTerm.Size = new Size(191, 22);
            tbSearchTerm.TabIndex = 12;
            // 
            // cbSchoolClass
            // 
            cbSchoolClass.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbSchoolClass.FormattingEnabled = true;
            cbSchoolClass.Location = new Point(371, 64);
            cbSchoolClass.Name = "cbSchoolClass";
            cbSchoolClass.Size = new Size(188, 21);
            cbSchoolClass.TabIndex = 11;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new Point(368, 48);
            label5.Name = "label5";
            label5.Size = new Size(74, 13);
            label5.TabIndex = 10;
            label5.Text = "Classe effect.";
            // 
            // cbGeneralClass
            // 
            cbGeneralClass.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbGeneralClass.FormattingEnabled = true;
            cbGeneralClass.Location = new Point(174, 64);
            cbGeneralClass.Name = "cbGeneralClass";
            cbGeneralClass.Size = new Size(191, 21);
            cbGeneralClass.TabIndex = 9;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new Point(171, 48);
            label4.Name = "label4";
            label4.Size = new Size(65, 13);
            label4.TabIndex = 8;
            label4.Text = "Classe gén.";
            // 
            // cbOption
            // 
            cbOption.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbOption.FormattingEnabled = true;
            cbOption.Location = new Point(322, 24);
            cbOption.Name = "cbOption";
            cbOption.Size = new Size(237, 21);
            cbOption.TabIndex = 7;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new Point(319, 8);
            label3.Name = "label3";
            label3.Size = new Size(44, 13);
            label3.TabIndex = 6;
            label3.Text = "Option";
            // 
            // cbSection
            // 
            cbSection.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbSection.FormattingEnabled = true;
            cbSection.Location = new Point(174, 24);
            cbSection.Name = "cbSection";
            cbSection.Size = new Size(142, 21);
            cbSection.TabIndex = 5;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new Point(171, 8);
            label2.Name = "label2";
            label2.Size = new Size(45, 13);
            label2.TabIndex = 4;
            label2.Text = "Section";
            // 
            // siticoneVSeparator1
            // 
            siticoneVSeparator1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            siticoneVSeparator1.Location = new Point(158, 12);
            siticoneVSeparator1.Name = "siticoneVSeparator1";
            siticoneVSeparator1.Size = new Size(10, 33);
            siticoneVSeparator1.TabIndex = 3;
            // 
            // btnLoadData
            // 
            btnLoadData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnLoadData.Location = new Point(486, 102);
            btnLoadData.Name = "btnLoadData";
            btnLoadData.Size = new Size(73, 23);
            btnLoadData.TabIndex = 2;
            btnLoadData.Text = "Charger";
            btnLoadData.UseVisualStyleBackColor = true;
            btnLoadData.Click += btnLoadData_Click;
            // 
            // cbSchoolYear
            // 
            cbSchoolYear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYear.FormattingEnabled = true;
            cbSchoolYear.Location = new Point(51, 24);
            cbSchoolYear.Name = "cbSchoolYear";
            cbSchoolYear.Size = new Size(101, 21);
            cbSchoolYear.TabIndex = 1;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(48, 8);
            label1.Name = "label1";
            label1.Size = new Size(82, 13);
            label1.TabIndex = 0;
            label1.Text = "Année scolaire";
            // 
            // button1
            // 
            button1.Dock = DockStyle.Right;
            button1.Location = new Point(496, 0);
            button1.Name = "button1";
            button1.Size = new Size(75, 28);
            button1.TabIndex = 0;
            button1.Text = "Poster";
            button1.UseVisualStyleBackColor = true;
            button1.Click += btnPost_Click;
            // 
            // panel3
            // 
            panel3.Controls.Add(btnOpen);
            panel3.Controls.Add(button1);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(0, 330);
            panel3.Name = "panel3";
            panel3.Size = new Size(571, 28);
            panel3.TabIndex = 5;
            // 
            // btnOpen
            // 
            btnOpen.Dock = DockStyle.Left;
            btnOpen.Location = new Point(0, 0);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new Size(75, 28);
            btnOpen.TabIndex = 1;
            btnOpen.Text = "Ouvrir";
            btnOpen.UseVisualStyleBackColor = true;
            btnOpen.Click += btnOpen_Click;
            // 
            // wfChooseEnrollment
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(571, 358);
            Controls.Add(dgvEnrollments);
            Controls.Add(panel1);
            Controls.Add(panel3);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "wfChooseEnrollment";
            ShowIcon = false;
            Text = "Choisir une inscription";
            Load += wfChooseEnrollment_Load;
            ((System.ComponentModel.ISupportInitialize)dgvEnrollments).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DataGridView dgvEnrollments;
        private Panel panel1;
        private Button btnLoadData;
        private ComboBox cbSchoolYear;
        private Label label1;
        private Button button1;
        private Panel panel3;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private ComboBox cbSection;
        private Label label2;
        private ComboBox cbOption;
        private Label label3;
        private ComboBox cbGeneralClass;
        private Label label4;
        private ComboBox cbSchoolClass;
        private Label label5;
        private Label label6;
        private TextBox tbSearchTerm;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Button btnOpen;
    }
}
