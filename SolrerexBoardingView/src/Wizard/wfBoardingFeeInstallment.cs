/*
 * Shows one installment of a boarding fee general class and saves the edited values through
 * DbManager.UpdateBoardingFeeInstallment. Load copies the entity into the controls. Valider checks
 * only that the amount is above zero, converts the three optional dates, and sends the values with
 * the installment's id and bfgcId. On success it records the result for
 * ICalledForm.SuccessOperation and closes. The entity object itself is never written to, so it
 * keeps its loaded values after a save.
 */
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.Wizard
{
    /// <summary>
    /// One installment of a boarding fee of a general class: shown, and saved on Valider (an
    /// installment with id 0 is created). It must come with its BoardingFeeGeneralClass
    /// (BoardingFee, GeneralClass).
    /// </summary>
    public class wfBoardingFeeInstallment : Form, ICalledForm
    {
        private readonly BoardingFeeInstallment _boardingFeeInstallment;

        /// <summary>
        /// Set only after a successful save; callers read it through ICalledForm.SuccessOperation
        /// to learn whether anything was stored.
        /// </summary>
        private bool _successOperation = false;
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        public wfBoardingFeeInstallment(BoardingFeeInstallment boardingFeeInstallment)
        {
            InitializeComponent();

            _boardingFeeInstallment = boardingFeeInstallment;
        }

        private void wfBoardingFeeInstallment_Load(object sender, EventArgs e)
        {
            var installment = _boardingFeeInstallment;
            tbCode.Text = installment.code;
            // BoardingFeeGeneralClass is dereferenced here and again for the currency below, so an
            // installment without it fails on Load.
            tbFee.Text = installment.BoardingFeeGeneralClass.ToString();
            nudInstallmentNo.Value = installment.installmentNo;
            tbDesignation.Text = installment.designation;
            nudAmount.Value = installment.amount;
            lCurrency.Text = Currency.GetCurrencySymbol(installment.BoardingFeeGeneralClass.currency);
            // A missing date leaves the box empty, and ParseDate turns that back into null on
            // save.
            mtbStartDate.Text = installment.startDatePeriod?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbEndDate.Text = installment.endDatePeriod?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbDueDate.Text = installment.dueDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            tbDescription.Text = installment.description;
        }

        /// <summary>
        /// Returns null unless the text is a complete date in dd/MM/yyyy form. An empty or partly
        /// typed mask, or an impossible date such as 30/02/2024, is therefore saved as no date
        /// rather than rejected.
        /// </summary>
        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out var date) ? date : (DateTime?)null;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            if (nudAmount.Value <= 0)
            {
                Helper.MsgBox("Montant incorrect.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The number box has no decimals and a maximum of 99,999,999, so Convert.ToInt32
            // always receives a whole value that fits in an int.
            if (DbManager.UpdateBoardingFeeInstallment(_boardingFeeInstallment.id, _boardingFeeInstallment.bfgcId, tbDesignation.Text.Trim(), Convert.ToInt32(nudInstallmentNo.Value), nudAmount.Value,
                ParseDate(mtbStartDate), ParseDate(mtbEndDate), ParseDate(mtbDueDate), tbDescription.Text.Trim()))
            {
                _successOperation = true;

                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                // Setting DialogResult ends a modal dialog by itself, while a modeless form needs
                // the explicit Close. When the update returns false, the form stays open with the
                // entries as typed.
                DialogResult = DialogResult.OK;
                if (!Modal)
                    Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbFee;
        private Label label3;
        private CysaNo.SellaraNumericUpDown nudInstallmentNo;
        private Label label4;
        private TextBox tbDesignation;
        private Label label5;
        private CysaNo.SellaraNumericUpDown nudAmount;
        private Label label6;
        private MaskedTextBox mtbDueDate;
        private Label label7;
        private MaskedTextBox mtbStartDate;
        private Label label8;
        private MaskedTextBox mtbEndDate;
        private Label label9;
        private TextBox tbDescription;
        private Label lCurrency;
        private Panel panel1;
        private Button btnCancel;
        private Button btnValidate;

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
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbFee = new TextBox();
            this.label3 = new Label();
            this.nudInstallmentNo = new CysaNo.SellaraNumericUpDown();
            this.label4 = new Label();
            this.tbDesignation = new TextBox();
            this.label5 = new Label();
            this.nudAmount = new CysaNo.SellaraNumericUpDown();
            this.label6 = new Label();
            this.mtbDueDate = new MaskedTextBox();
            this.label7 = new Label();
            this.mtbStartDate = new MaskedTextBox();
            this.label8 = new Label();
            this.mtbEndDate = new MaskedTextBox();
            this.label9 = new Label();
            this.tbDescription = new TextBox();
            this.lCurrency = new Label();
            this.panel1 = new Panel();
            this.btnCancel = new Button();
            this.btnValidate = new Button();
            ((System.ComponentModel.ISupportInitialize)this.nudInstallmentNo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nudAmount).BeginInit();
            this.panel1.SuspendLayout();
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
            this.label2.Size = new Size(30, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "Frais";
            // 
            // tbFee
            // 
            this.tbFee.Location = new Point(298, 24);
            this.tbFee.Name = "tbFee";
            this.tbFee.Size = new Size(270, 22);
            this.tbFee.TabIndex = 1;
            this.tbFee.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 49);
            this.label3.Name = "label3";
            this.label3.Size = new Size(20, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "No";
            // 
            // nudInstallmentNo
            // 
            this.nudInstallmentNo.Location = new Point(12, 65);
            this.nudInstallmentNo.Name = "nudInstallmentNo";
            this.nudInstallmentNo.Size = new Size(100, 22);
            this.nudInstallmentNo.TabIndex = 2;
            this.nudInstallmentNo.TextAlign = HorizontalAlignment.Right;
            this.nudInstallmentNo.DecimalPlaces = 0;
            this.nudInstallmentNo.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.nudInstallmentNo.ThousandsSeparator = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(295, 49);
            this.label4.Name = "label4";
            this.label4.Size = new Size(66, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Désignation";
            // 
            // tbDesignation
            // 
            this.tbDesignation.Location = new Point(298, 65);
            this.tbDesignation.Name = "tbDesignation";
            this.tbDesignation.Size = new Size(270, 22);
            this.tbDesignation.TabIndex = 3;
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
            // nudAmount
            // 
            this.nudAmount.Location = new Point(12, 106);
            this.nudAmount.Name = "nudAmount";
            this.nudAmount.Size = new Size(130, 22);
            this.nudAmount.TabIndex = 4;
            this.nudAmount.TextAlign = HorizontalAlignment.Right;
            this.nudAmount.DecimalPlaces = 2;
            this.nudAmount.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            this.nudAmount.ThousandsSeparator = true;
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
            // mtbDueDate
            // 
            this.mtbDueDate.Location = new Point(298, 106);
            this.mtbDueDate.Name = "mtbDueDate";
            this.mtbDueDate.Size = new Size(100, 22);
            this.mtbDueDate.TabIndex = 5;
            this.mtbDueDate.Mask = "00/00/0000";
            this.mtbDueDate.ValidatingType = typeof(DateTime);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 131);
            this.label7.Name = "label7";
            this.label7.Size = new Size(78, 13);
            this.label7.TabIndex = 106;
            this.label7.Text = "Début période";
            // 
            // mtbStartDate
            // 
            this.mtbStartDate.Location = new Point(12, 147);
            this.mtbStartDate.Name = "mtbStartDate";
            this.mtbStartDate.Size = new Size(100, 22);
            this.mtbStartDate.TabIndex = 6;
            this.mtbStartDate.Mask = "00/00/0000";
            this.mtbStartDate.ValidatingType = typeof(DateTime);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(295, 131);
            this.label8.Name = "label8";
            this.label8.Size = new Size(66, 13);
            this.label8.TabIndex = 107;
            this.label8.Text = "Fin période";
            // 
            // mtbEndDate
            // 
            this.mtbEndDate.Location = new Point(298, 147);
            this.mtbEndDate.Name = "mtbEndDate";
            this.mtbEndDate.Size = new Size(100, 22);
            this.mtbEndDate.TabIndex = 7;
            this.mtbEndDate.Mask = "00/00/0000";
            this.mtbEndDate.ValidatingType = typeof(DateTime);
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
            // 
            // lCurrency
            // 
            this.lCurrency.AutoSize = true;
            this.lCurrency.Location = new Point(148, 110);
            this.lCurrency.Name = "lCurrency";
            this.lCurrency.Size = new Size(20, 13);
            this.lCurrency.TabIndex = 30;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnValidate);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(580, 28);
            this.panel1.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = DockStyle.Right;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 28);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += btnCancel_Click;
            // 
            // btnValidate
            // 
            this.btnValidate.Dock = DockStyle.Right;
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 28);
            this.btnValidate.TabIndex = 1;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += btnValidate_Click;
            // 
            // wfBoardingFeeInstallment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(580, 280);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.Text = "Tranche de frais :: Internat";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbFee);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudInstallmentNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDesignation);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudAmount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mtbDueDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mtbStartDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mtbEndDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.lCurrency);
            this.Controls.Add(this.panel1);
            this.Name = "wfBoardingFeeInstallment";
            this.Load += wfBoardingFeeInstallment_Load;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nudInstallmentNo).EndInit();
            this.ResumeLayout(false);
        }
    }
}
