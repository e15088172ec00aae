/*
 * Records one payment against a bus subscription. On load, the form fills read-only fields from
 * the subscription and proposes the remaining balance, the next payment code, the server date and
 * the current USD rate. On Valider, it checks the amount and date, inserts the payment, reprints
 * the subscription and closes with DialogResult.OK. The caller can read
 * ICalledForm.SuccessOperation to learn whether a payment was saved.
 */
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using CysaNo;
using Siticone.UI.WinForms;
using Reporting.Forms;

namespace Solrerex.Transport.View.Create
{
    public class afBusSubscriptionPay : Form, ICalledForm
    {
        /// <summary>
        /// Returns true only after InsertBusSubscriptionPay has succeeded in btnValidate_Click.
        /// Stays false if the user cancels or the insert fails.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }
        #region Fields
        private bool _successOperation;
        /// <summary>
        /// The Load handler dereferences Enrollment, Student, SchoolClass, SchoolYear and
        /// BusSubscriptionFeeBusLine, so these must be loaded on the entity passed in.
        /// </summary>
        private Shared.DataAccess.Entity.BusSubscription _busSubscription;
        #endregion
        #region Constuctor
        public afBusSubscriptionPay(Shared.DataAccess.Entity.BusSubscription busSubscription)
        {
            InitializeComponent();
            _busSubscription = busSubscription;
        }
        #endregion
        #region Event Handler
        private void afBusSubscriptionPay_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the filling on the UI message loop, so it runs after the Load
            // handler returns rather than inside it.
            BeginInvoke(new MethodInvoker(delegate
            {
                tbCode.Text = _busSubscription.code;
                tbStudent.Text = _busSubscription.Enrollment.Student.ToString();
                tbSchoolClass.Text = _busSubscription.Enrollment.SchoolClass.ToString();
                tbBusLine.Text = _busSubscription.BusLineStr;
                tbBsfPeriod.Text = _busSubscription.PeriodStr + " :: " + _busSubscription.BusSubscriptionFeeBusLine.AmountStr;
                tbAmountPaid.Text = _busSubscription.AmountPaidStr;
                lSchoolYear.Text = _busSubscription.Enrollment.SchoolYear.ToString();
                tbCodeSubscriptPay.Text = DbManager.GetNextCode(DbTableName.BusSubscriptionPay);
                // Proposes the unpaid balance; a null fee or a null paid total counts as 0.
                // Example: a fee of 100 with 30 already paid proposes 70. A fully paid
                // subscription proposes 0 or less, which validation rejects unless the user edits
                // the value.
                nudAmountPaid.Value = _busSubscription.BusSubscriptionFeeBusLine.amount.GetValueOrDefault() - DbManager.GetAmountPaidBusSubscription(_busSubscription.id).GetValueOrDefault();
                mtbPayDate.Text = DbManager.GetServerDateTime().ToString("dd/MM/yyyy");
                // The rate is shown only; the control is read-only and the rate is not passed to
                // the insert.
                nudExchangeRate.Value = DbManager.GetCurrentExchangeRateUSD().GetValueOrDefault();
            }));
        }
        private void btnValidate_Click(object sender, EventArgs e)
        {
            decimal amountPaid = nudAmountPaid.Value;
            // payDate stays null if the box is blank or the text doesn't parse as dd/MM/yyyy, for
            // example a day that doesn't exist in that month. Either case leads to the date error
            // below.
            DateTime? payDate = null;
            if (mtbPayDate.Text.Trim() != string.Empty)
            {
                try
                {
                    DateTime dt;
                    if (DateTime.TryParseExact(mtbPayDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                    {
                        payDate = dt;
                    }
                }
                catch { }
            }
            string error = null;
            // The amount is checked before the date, so only the first problem is reported.
            if (amountPaid <= 0)
            {
                error = "Montant payé incorrect.";
            }
            else if (!payDate.HasValue)
            {
                error = "Date de paiement incorrecte.";
            }
            if (error != null)
            {
                Helper.MsgBox(error, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // If the insert returns false, nothing else happens here: the form stays open and the
            // flag stays false.
            if (DbManager.InsertBusSubscriptionPay(_busSubscription.id, amountPaid, payDate.Value))
            {
                try
                {
                    // Reloads the subscription so the printed form includes the payment just
                    // inserted. Print failures are swallowed so they don't stop the success path.
                    var busSubscription = DbManager.GetBusSubscription(_busSubscription.id);
                    if (busSubscription != null) HelperUtility.OFH.OpenPrintForm<pfBusSubscription>(() => new pfBusSubscription(busSubscription));
                }
                catch { }
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                // Setting DialogResult already closes a modal form; Close is needed only when the
                // form was shown modelessly.
                if (!Modal) Close();
            }
        }
        #endregion
        #region Designer
        private IContainer components = null;
        private Label lHead;
        private GroupBox groupBox1;
        private Label label6;
        private TextBox tbCode;
        private Label label1;
        private TextBox tbStudent;
        private Label label7;
        private TextBox tbBsfPeriod;
        private Label label4;
        private TextBox tbBusLine;
        private Label label8;
        private TextBox tbAmountPaid;
        private SiticoneSeparator siticoneSeparator1;
        private Label label11;
        private Label label3;
        private Label label2;
        private MaskedTextBox mtbPayDate;
        private Button btnValidate;
        private SiticoneSeparator siticoneSeparator2;
        private Label lSchoolYear;
        private Label label5;
        private Label label9;
        private TextBox tbSchoolClass;
        private Label label10;
        private TextBox tbCodeSubscriptPay;
        private SellaraNumericUpDown nudExchangeRate;
        private SellaraNumericUpDown nudAmountPaid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load and Click handlers that drive the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lHead = new Label();
            this.groupBox1 = new GroupBox();
            this.label9 = new Label();
            this.tbSchoolClass = new TextBox();
            this.label8 = new Label();
            this.tbAmountPaid = new TextBox();
            this.label7 = new Label();
            this.tbBsfPeriod = new TextBox();
            this.label4 = new Label();
            this.tbBusLine = new TextBox();
            this.label1 = new Label();
            this.tbStudent = new TextBox();
            this.label6 = new Label();
            this.tbCode = new TextBox();
            this.siticoneSeparator1 = new SiticoneSeparator();
            this.label11 = new Label();
            this.nudExchangeRate = new SellaraNumericUpDown();
            this.label3 = new Label();
            this.nudAmountPaid = new SellaraNumericUpDown();
            this.label2 = new Label();
            this.mtbPayDate = new MaskedTextBox();
            this.btnValidate = new Button();
            this.siticoneSeparator2 = new SiticoneSeparator();
            this.lSchoolYear = new Label();
            this.label5 = new Label();
            this.label10 = new Label();
            this.tbCodeSubscriptPay = new TextBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.nudExchangeRate)).BeginInit();
            ((ISupportInitialize)(this.nudAmountPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new System.Drawing.Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new System.Drawing.Size(213, 19);
            this.lHead.TabIndex = 5;
            this.lHead.Text = "Paiement frais souscription";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbSchoolClass);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbAmountPaid);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbBsfPeriod);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbBusLine);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbStudent);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(386, 191);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Souscription";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 71;
            this.label9.Text = "Classe";
            // 
            // tbSchoolClass
            // 
            this.tbSchoolClass.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbSchoolClass.Location = new System.Drawing.Point(115, 77);
            this.tbSchoolClass.Name = "tbSchoolClass";
            this.tbSchoolClass.ReadOnly = true;
            this.tbSchoolClass.Size = new System.Drawing.Size(265, 22);
            this.tbSchoolClass.TabIndex = 70;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 69;
            this.label8.Text = "Montant payé";
            // 
            // tbAmountPaid
            // 
            this.tbAmountPaid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbAmountPaid.Location = new System.Drawing.Point(115, 161);
            this.tbAmountPaid.Name = "tbAmountPaid";
            this.tbAmountPaid.ReadOnly = true;
            this.tbAmountPaid.Size = new System.Drawing.Size(140, 22);
            this.tbAmountPaid.TabIndex = 68;
            this.tbAmountPaid.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 136);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 67;
            this.label7.Text = "Période frais";
            // 
            // tbBsfPeriod
            // 
            this.tbBsfPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbBsfPeriod.Location = new System.Drawing.Point(115, 133);
            this.tbBsfPeriod.Name = "tbBsfPeriod";
            this.tbBsfPeriod.ReadOnly = true;
            this.tbBsfPeriod.Size = new System.Drawing.Size(265, 22);
            this.tbBsfPeriod.TabIndex = 66;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "Ligne de bus";
            // 
            // tbBusLine
            // 
            this.tbBusLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbBusLine.Location = new System.Drawing.Point(115, 105);
            this.tbBusLine.Name = "tbBusLine";
            this.tbBusLine.ReadOnly = true;
            this.tbBusLine.Size = new System.Drawing.Size(265, 22);
            this.tbBusLine.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Elève";
            // 
            // tbStudent
            // 
            this.tbStudent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbStudent.Location = new System.Drawing.Point(115, 49);
            this.tbStudent.Name = "tbStudent";
            this.tbStudent.ReadOnly = true;
            this.tbStudent.Size = new System.Drawing.Size(265, 22);
            this.tbStudent.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 61;
            this.label6.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbCode.Location = new System.Drawing.Point(115, 21);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(265, 22);
            this.tbCode.TabIndex = 60;
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.siticoneSeparator1.FillThickness = 2;
            this.siticoneSeparator1.Location = new System.Drawing.Point(12, 228);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new System.Drawing.Size(386, 10);
            this.siticoneSeparator1.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(250, 274);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 88;
            this.label11.Text = "Taux";
            // 
            // nudExchangeRate
            // 
            this.nudExchangeRate.Anchor = AnchorStyles.Top;
            this.nudExchangeRate.DecimalPlaces = 2;
            this.nudExchangeRate.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudExchangeRate.Location = new System.Drawing.Point(286, 272);
            this.nudExchangeRate.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            this.nudExchangeRate.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.nudExchangeRate.Name = "nudExchangeRate";
            this.nudExchangeRate.ReadOnly = true;
            this.nudExchangeRate.Size = new System.Drawing.Size(106, 22);
            this.nudExchangeRate.TabIndex = 87;
            this.nudExchangeRate.TextAlign = HorizontalAlignment.Right;
            this.nudExchangeRate.ThousandsSeparator = true;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 86;
            this.label3.Text = "Montant paiement";
            // 
            // nudAmountPaid
            // 
            this.nudAmountPaid.Anchor = AnchorStyles.Top;
            this.nudAmountPaid.DecimalPlaces = 2;
            this.nudAmountPaid.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudAmountPaid.Location = new System.Drawing.Point(127, 272);
            this.nudAmountPaid.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            this.nudAmountPaid.Minimum = new decimal(new int[] { -559939585, 902409669, 54, -2147483648 });
            this.nudAmountPaid.Name = "nudAmountPaid";
            this.nudAmountPaid.Size = new System.Drawing.Size(113, 22);
            this.nudAmountPaid.TabIndex = 85;
            this.nudAmountPaid.TextAlign = HorizontalAlignment.Right;
            this.nudAmountPaid.ThousandsSeparator = true;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 303);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 90;
            this.label2.Text = "Date paiement";
            // 
            // mtbPayDate
            // 
            this.mtbPayDate.Anchor = AnchorStyles.Top;
            this.mtbPayDate.Location = new System.Drawing.Point(127, 300);
            this.mtbPayDate.Mask = "00/00/0000";
            this.mtbPayDate.Name = "mtbPayDate";
            this.mtbPayDate.Size = new System.Drawing.Size(81, 22);
            this.mtbPayDate.TabIndex = 89;
            this.mtbPayDate.ValidatingType = typeof(DateTime);
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnValidate.Location = new System.Drawing.Point(323, 329);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(75, 26);
            this.btnValidate.TabIndex = 91;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // siticoneSeparator2
            // 
            this.siticoneSeparator2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.siticoneSeparator2.Location = new System.Drawing.Point(12, 332);
            this.siticoneSeparator2.Name = "siticoneSeparator2";
            this.siticoneSeparator2.Size = new System.Drawing.Size(166, 10);
            this.siticoneSeparator2.TabIndex = 94;
            // 
            // lSchoolYear
            // 
            this.lSchoolYear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lSchoolYear.AutoSize = true;
            this.lSchoolYear.Location = new System.Drawing.Point(103, 345);
            this.lSchoolYear.Name = "lSchoolYear";
            this.lSchoolYear.Size = new System.Drawing.Size(11, 13);
            this.lSchoolYear.TabIndex = 93;
            this.lSchoolYear.Text = "-";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 345);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 92;
            this.label5.Text = "Année scolaire :";
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 247);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 96;
            this.label10.Text = "Code";
            // 
            // tbCodeSubscriptPay
            // 
            this.tbCodeSubscriptPay.Anchor = AnchorStyles.Top;
            this.tbCodeSubscriptPay.Location = new System.Drawing.Point(127, 244);
            this.tbCodeSubscriptPay.Name = "tbCodeSubscriptPay";
            this.tbCodeSubscriptPay.ReadOnly = true;
            this.tbCodeSubscriptPay.Size = new System.Drawing.Size(265, 22);
            this.tbCodeSubscriptPay.TabIndex = 95;
            // 
            // afBusSubscriptionPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 367);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbCodeSubscriptPay);
            this.Controls.Add(this.siticoneSeparator2);
            this.Controls.Add(this.lSchoolYear);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mtbPayDate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.nudExchangeRate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudAmountPaid);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lHead);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(426, 406);
            this.MinimumSize = new System.Drawing.Size(426, 406);
            this.Name = "afBusSubscriptionPay";
            this.ShowIcon = false;
            this.Text = "Paiement frais souscription :: Transport";
            this.Load += new EventHandler(this.afBusSubscriptionPay_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.nudExchangeRate)).EndInit();
            ((ISupportInitialize)(this.nudAmountPaid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
