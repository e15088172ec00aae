/*
 * Edits one payment line in a small fixed dialog. Load puts the line's fields into the controls,
 * and Valider checks the amount and then the date before writing them back to the same object. The
 * object changes only after both checks pass, so Annuler or a failed check leaves it as it was.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Solrerex.Boarding.View.UC;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.Wizard.Others
{
    /// <summary>
    /// One payment line of a boarding fee payment (amount, date, comments), new or edited. Valider
    /// hands the line back to the owner fBoardingFeePay through LoadBoardingFeePayDetail; nothing is
    /// saved here (the payment saves its lines).
    /// </summary>
    public class wfBoardingFeePayDetail : Form
    {
        /// <summary>
        /// The same instance the caller passed in, so the changes made on Valider also appear in
        /// the caller's object.
        /// </summary>
        private readonly BoardingFeePayDetail _boardingFeePayDetail;

        /// <summary>
        /// A new line (id 0) of the payment, which only needs its currency.
        /// </summary>
        public wfBoardingFeePayDetail(BoardingFeePay boardingFeePay) : this(new BoardingFeePayDetail { BoardingFeePay = boardingFeePay, payDate = DateTime.Today })
        {
        }

        /// <summary>
        /// An existing line, saved or not; it is changed in place and handed back.
        /// </summary>
        public wfBoardingFeePayDetail(BoardingFeePayDetail boardingFeePayDetail)
        {
            InitializeComponent();

            _boardingFeePayDetail = boardingFeePayDetail;
        }

        private void wfBoardingFeePayDetail_Load(object sender, EventArgs e)
        {
            tbCode.Text = _boardingFeePayDetail.code;
            nudAmountPaid.Value = _boardingFeePayDetail.amountPaid;
            // A line with no BoardingFeePay passes a null currency to GetCurrencySymbol.
            lCurrency.Text = Currency.GetCurrencySymbol(_boardingFeePayDetail.BoardingFeePay?.currency);
            mtbPayDate.Text = _boardingFeePayDetail.payDate.ToString("dd/MM/yyyy");
            tbComments.Text = _boardingFeePayDetail.comments;
            // Focus starts on the amount; the code box above it is read-only.
            ActiveControl = nudAmountPaid;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string message = null;

            // Checks run in order and only the first failure is reported. An amount of 0 gives the
            // amount message without the date being checked. "31/02/2024" fits the mask but fails
            // the exact parse, so it gives the date message.
            if (nudAmountPaid.Value <= 0)
                message = "Montant payé incorrect.";
            else if (!DateTime.TryParseExact(mtbPayDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out var payDate))
                message = "Date de paiement incorrecte.";
            else
            {
                // Written only here, after both checks have passed, so the object never holds
                // values that failed validation.
                _boardingFeePayDetail.amountPaid = nudAmountPaid.Value;
                _boardingFeePayDetail.payDate = payDate;
                // Comments are stored trimmed, and the read-only code is not written back. The
                // hand-back below casts Owner, so the dialog must be shown with its
                // fBoardingFeePay as owner.
                _boardingFeePayDetail.comments = tbComments.Text.Trim();

                ((fBoardingFeePay)Owner).LoadBoardingFeePayDetail(_boardingFeePayDetail);
                Close();
                return;
            }

            Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private CysaNo.SellaraNumericUpDown nudAmountPaid;
        private Label lCurrency;
        private Label label3;
        private MaskedTextBox mtbPayDate;
        private Label label4;
        private TextBox tbComments;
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
            this.nudAmountPaid = new CysaNo.SellaraNumericUpDown();
            this.lCurrency = new Label();
            this.label3 = new Label();
            this.mtbPayDate = new MaskedTextBox();
            this.label4 = new Label();
            this.tbComments = new TextBox();
            this.panel1 = new Panel();
            this.btnCancel = new Button();
            this.btnValidate = new Button();
            ((System.ComponentModel.ISupportInitialize)this.nudAmountPaid).BeginInit();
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
            this.tbCode.Size = new Size(130, 22);
            this.tbCode.TabIndex = 0;
            this.tbCode.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(72, 13);
            this.label2.TabIndex = 101;
            this.label2.Text = "Montant payé";
            // 
            // nudAmountPaid
            // 
            this.nudAmountPaid.Location = new Point(12, 65);
            this.nudAmountPaid.Name = "nudAmountPaid";
            this.nudAmountPaid.Size = new Size(130, 22);
            this.nudAmountPaid.TabIndex = 1;
            this.nudAmountPaid.TextAlign = HorizontalAlignment.Right;
            this.nudAmountPaid.DecimalPlaces = 2;
            this.nudAmountPaid.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            this.nudAmountPaid.ThousandsSeparator = true;
            // 
            // lCurrency
            // 
            this.lCurrency.AutoSize = true;
            this.lCurrency.Location = new Point(148, 69);
            this.lCurrency.Name = "lCurrency";
            this.lCurrency.Size = new Size(20, 13);
            this.lCurrency.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(9, 90);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 13);
            this.label3.TabIndex = 102;
            this.label3.Text = "Date paiement";
            // 
            // mtbPayDate
            // 
            this.mtbPayDate.Location = new Point(12, 106);
            this.mtbPayDate.Name = "mtbPayDate";
            this.mtbPayDate.Size = new Size(100, 22);
            this.mtbPayDate.TabIndex = 2;
            this.mtbPayDate.Mask = "00/00/0000";
            this.mtbPayDate.ValidatingType = typeof(DateTime);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(9, 131);
            this.label4.Name = "label4";
            this.label4.Size = new Size(72, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Commentaires";
            // 
            // tbComments
            // 
            this.tbComments.Location = new Point(12, 147);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new Size(290, 50);
            this.tbComments.TabIndex = 3;
            this.tbComments.Multiline = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnValidate);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(314, 28);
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
            // wfBoardingFeePayDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(314, 250);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowIcon = false;
            this.Text = "Détail paiement :: Internat";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudAmountPaid);
            this.Controls.Add(this.lCurrency);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.mtbPayDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbComments);
            this.Controls.Add(this.panel1);
            this.Name = "wfBoardingFeePayDetail";
            this.Load += wfBoardingFeePayDetail_Load;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudAmountPaid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
