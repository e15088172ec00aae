/*
 * Shows one boarding fee of a general class in a fixed dialog whose fields are all read-only or
 * disabled. The constructor builds the controls and keeps the entity. On Load the entity's values
 * are copied into text boxes. A queued call then fetches the installment DTOs by the entity's id
 * and binds them to the grid through its four designer columns.
 */
using Shared.Business.Service;
using Shared.DataAccess.Entity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.Detail
{
    /// <summary>
    /// Read-only view of a boarding fee of a general class and its installments. It must come with
    /// BoardingFee, GeneralClass and SchoolYear loaded.
    /// </summary>
    public class vfBoardingFeeGeneralClass : Form
    {
        private readonly BoardingFeeGeneralClass _boardingFeeGeneralClass;

        public vfBoardingFeeGeneralClass(BoardingFeeGeneralClass boardingFeeGeneralClass)
        {
            InitializeComponent();

            _boardingFeeGeneralClass = boardingFeeGeneralClass;
            // Turned off so the grid shows only the designer columns, which pick properties by
            // DataPropertyName; it is set here, before the DataSource is assigned on load.
            dgvInstallments.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Copies the entity into the fields; a null BoardingFee, GeneralClass or SchoolYear leaves
        /// its box empty instead of throwing.
        /// </summary>
        private void vfBoardingFeeGeneralClass_Load(object sender, EventArgs e)
        {
            var bfgc = _boardingFeeGeneralClass;
            tbCode.Text = bfgc.code;
            tbFee.Text = bfgc.BoardingFee?.ToString();
            tbClass.Text = bfgc.GeneralClass?.ToString();
            tbSchoolYear.Text = bfgc.SchoolYear?.ToString();
            tbAmount.Text = bfgc.AmountStr;
            // Each missing bound becomes "N/A", so a period with only an end date shows "N/A - "
            // followed by that date as day/month/year.
            tbPeriod.Text = (bfgc.startDatePeriod?.ToString("dd/MM/yyyy") ?? "N/A") + " - " + (bfgc.endDatePeriod?.ToString("dd/MM/yyyy") ?? "N/A");
            tbDueDate.Text = bfgc.dueDate?.ToString("dd/MM/yyyy");
            checkActive.Checked = bfgc.active;
            tbDescription.Text = bfgc.description;

            // Queued through BeginInvoke so the installment query runs on the UI thread after the
            // Load handler returns, letting the text fields fill first.
            BeginInvoke(new MethodInvoker(() =>
            {
                dgvInstallments.DataSource = BLL.GetBoardingFeeInstallmentDTOs(bfgc.id);
            }));
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbSchoolYear;
        private Label label3;
        private TextBox tbFee;
        private Label label4;
        private TextBox tbClass;
        private Label label5;
        private TextBox tbAmount;
        private Label label6;
        private TextBox tbDueDate;
        private Label label7;
        private TextBox tbPeriod;
        private CheckBox checkActive;
        private Label label9;
        private TextBox tbDescription;
        private Label label20;
        private DataGridView dgvInstallments;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbSchoolYear = new TextBox();
            this.label3 = new Label();
            this.tbFee = new TextBox();
            this.label4 = new Label();
            this.tbClass = new TextBox();
            this.label5 = new Label();
            this.tbAmount = new TextBox();
            this.label6 = new Label();
            this.tbDueDate = new TextBox();
            this.label7 = new Label();
            this.tbPeriod = new TextBox();
            this.checkActive = new CheckBox();
            this.label9 = new Label();
            this.tbDescription = new TextBox();
            this.label20 = new Label();
            this.dgvInstallments = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)this.dgvInstallments).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(24, 13);
            this.label1.TabIndex = 100;
            this.label1.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(12, 24);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new Size(270, 22);
            this.tbCode.TabIndex = 0;
            this.tbCode.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(295, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(84, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "Année scolaire";
            // 
            // tbSchoolYear
            // 
            this.tbSchoolYear.Location = new Point(298, 24);
            this.tbSchoolYear.Name = "tbSchoolYear";
            this.tbSchoolYear.Size = new Size(270, 22);
            this.tbSchoolYear.TabIndex = 1;
            this.tbSchoolYear.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 49);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Frais";
            // 
            // tbFee
            // 
            this.tbFee.Location = new Point(12, 65);
            this.tbFee.Name = "tbFee";
            this.tbFee.Size = new Size(270, 22);
            this.tbFee.TabIndex = 2;
            this.tbFee.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(295, 49);
            this.label4.Name = "label4";
            this.label4.Size = new Size(36, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Classe";
            // 
            // tbClass
            // 
            this.tbClass.Location = new Point(298, 65);
            this.tbClass.Name = "tbClass";
            this.tbClass.Size = new Size(270, 22);
            this.tbClass.TabIndex = 3;
            this.tbClass.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(9, 90);
            this.label5.Name = "label5";
            this.label5.Size = new Size(42, 13);
            this.label5.TabIndex = 104;
            this.label5.Text = "Montant";
            // 
            // tbAmount
            // 
            this.tbAmount.Location = new Point(12, 106);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Size = new Size(270, 22);
            this.tbAmount.TabIndex = 4;
            this.tbAmount.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(295, 90);
            this.label6.Name = "label6";
            this.label6.Size = new Size(48, 13);
            this.label6.TabIndex = 105;
            this.label6.Text = "Échéance";
            // 
            // tbDueDate
            // 
            this.tbDueDate.Location = new Point(298, 106);
            this.tbDueDate.Name = "tbDueDate";
            this.tbDueDate.Size = new Size(270, 22);
            this.tbDueDate.TabIndex = 5;
            this.tbDueDate.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 131);
            this.label7.Name = "label7";
            this.label7.Size = new Size(42, 13);
            this.label7.TabIndex = 106;
            this.label7.Text = "Période";
            // 
            // tbPeriod
            // 
            this.tbPeriod.Location = new Point(12, 147);
            this.tbPeriod.Name = "tbPeriod";
            this.tbPeriod.Size = new Size(270, 22);
            this.tbPeriod.TabIndex = 6;
            this.tbPeriod.ReadOnly = true;
            // 
            // checkActive
            // 
            this.checkActive.AutoSize = true;
            this.checkActive.Location = new Point(298, 149);
            this.checkActive.Name = "checkActive";
            this.checkActive.Size = new Size(50, 17);
            this.checkActive.TabIndex = 7;
            this.checkActive.Text = "Actif";
            this.checkActive.UseVisualStyleBackColor = true;
            this.checkActive.Enabled = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(9, 172);
            this.label9.Name = "label9";
            this.label9.Size = new Size(66, 13);
            this.label9.TabIndex = 108;
            this.label9.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new Point(12, 188);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(556, 40);
            this.tbDescription.TabIndex = 8;
            this.tbDescription.Multiline = true;
            this.tbDescription.ReadOnly = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(9, 232);
            this.label20.Name = "label20";
            this.label20.Size = new Size(48, 13);
            this.label20.TabIndex = 120;
            this.label20.Text = "Tranches";
            // 
            // dgvInstallments
            // 
            this.dgvInstallments.AllowUserToAddRows = false;
            this.dgvInstallments.AllowUserToDeleteRows = false;
            this.dgvInstallments.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInstallments.BackgroundColor = SystemColors.Control;
            this.dgvInstallments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstallments.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvInstallments.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInstallments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvInstallments.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvInstallments.GridColor = SystemColors.Control;
            this.dgvInstallments.Location = new Point(12, 248);
            this.dgvInstallments.MultiSelect = false;
            this.dgvInstallments.Name = "dgvInstallments";
            this.dgvInstallments.ReadOnly = true;
            this.dgvInstallments.RowHeadersVisible = false;
            this.dgvInstallments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvInstallments.Size = new Size(556, 130);
            this.dgvInstallments.TabIndex = 1;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "InstallmentNo";
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "AmountStr";
            this.Column2.HeaderText = "Montant";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "PeriodStr";
            this.Column3.HeaderText = "Période";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "DueDate";
            this.Column4.HeaderText = "Échéance";
            this.Column4.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column4.Name = "Column4";
            // 
            // vfBoardingFeeGeneralClass
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(580, 390);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.Text = "Frais - Classe :: Internat";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbSchoolYear);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbFee);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbClass);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbAmount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbDueDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbPeriod);
            this.Controls.Add(this.checkActive);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.dgvInstallments);
            this.Name = "vfBoardingFeeGeneralClass";
            this.Load += vfBoardingFeeGeneralClass_Load;
            ((System.ComponentModel.ISupportInitialize)this.dgvInstallments).EndInit();
            this.ResumeLayout(false);
        }
    }
}
