/*
 * Records school fee payments. The user picks a paying guardian, then a student whose enrollment
 * in the current school year fills two read-only grids: payments already made and installments
 * still open. Next the user picks a fee by code, and its association with the enrollment's general
 * class yields the open installments and their remaining amounts. Each validated installment and
 * amount goes into a basket keyed by enrollment, which feeds a grid and a total converted into the
 * display currency. The state is chained: guardian, students, enrollment, fee association,
 * installments. Each change resets what follows it, and a guardian change also empties the basket.
 * Saving checks the basket, date and method, stores everything in one database call, opens a
 * receipt for each returned payment id and then closes the form.
 */
using CysaNo;
using Solrerex.SchoolFeesPerception.View.Wizard.Choose;
using Reporting.Forms;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Siticone.UI.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using static Shared.Common.Utility.HelperUtility;

namespace Solrerex.SchoolFeesPerception.View.Wizard
{
    /// <summary>
    /// Form for recording fee payments. Items collect in a basket, and saving stores them all at
    /// once and opens one receipt per stored payment.
    /// </summary>
    public class wfFeePayment : Form, ICalledForm
    {
        /// <summary>
        /// Reported to the caller through ICalledForm. It becomes true only after a save returns at
        /// least one payment id.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;
        bool _successOperation;

        /// <summary>
        /// The paying guardian, or null. With no guardian the student combo holds only its
        /// placeholder, and saving may ask for confirmation before storing a null guardian id.
        /// </summary>
        Guardian _guardian;
        /// <summary>
        /// Enrollment of the selected student in _schoolYear, or null. Adding a basket item
        /// requires it, and fee associations are looked up through its class.
        /// </summary>
        Enrollment _enrollment;
        /// <summary>
        /// Current school year, read once when the form loads. While it is null, every student,
        /// enrollment, payment and fee association lookup is skipped.
        /// </summary>
        SchoolYear _schoolYear;

        /// <summary>
        /// Fee picked by code or from the chooser. Null clears the entry fields and the installment
        /// list.
        /// </summary>
        Fee _fee;
        /// <summary>
        /// Association of _fee with the enrollment's general class for the school year. The
        /// installment list is read from it.
        /// </summary>
        FeeAssociation _feeAssociation;
        /// <summary>
        /// Open installments for the current enrollment and fee association. Each cbInstallment row
        /// carries an installmentId, and a selection is resolved back against this list, so the two
        /// are always rebuilt together.
        /// </summary>
        List<FeePayment_FG> _installments;

        /// <summary>
        /// The basket. Each enrollment maps to its (installment, amount) pairs. An installment
        /// appears at most once per enrollment, and an enrollment is kept only while its list is
        /// non-empty.
        /// </summary>
        Dictionary<Enrollment, List<Tuple<FeePayment_FG, decimal>>> _card;

        /// <summary>
        /// Rate between USD and CDF, used only for the basket total.
        /// </summary>
        decimal? _exchangeRateUSD;
        /// <summary>
        /// Currency code the basket total is shown in, also shown next to the total.
        /// </summary>
        string _displayCurrency;

        private IContainer components;
        private Label label2;
        private GroupBox groupBox3;
        private Button btnChooseGuardian;
        private Label label14;
        private TextBox tbFullNameGuardian;
        private Label label15;
        private TextBox tbRegistNoGuardian;
        private ComboBox cbStudent;
        private Label label1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private SiticoneSeparator siticoneSeparator2;
        private Label lSchoolYear;
        private Button btnValidate;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private GroupBox gbCard;
        private Label label3;
        private Button btnEmptyCard;
        private DataGridView dgvPayments;
        private Label label11;
        private ComboBox cbPaymentMethod;
        private Label label12;
        private MaskedTextBox mtbPaidDate;
        private Label label4;
        private TextBox tbNotes;
        private Label label5;
        private ComboBox cbInstallment;
        private Label label8;
        private TextBox tbAdvancePayment;
        private Label label9;
        private TextBox tbAmountInstallment;
        private Button btnChooseFee;
        private Label label6;
        private TextBox tbFee;
        private Label label7;
        private TextBox tbFeeCode;
        private SiticoneVSeparator siticoneVSeparator1;
        private Label label10;
        private Button btnValidateCard;
        private Button btnEmptyItemCard;
        private Panel panel1;
        private Panel panel2;
        private DataGridView dgvPaymentsNotInOrder;
        private CheckBox checkConsiderDeadline;
        private Button btnChooseStudent;
        private DataGridView dgvPaymentsMade;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Button btnRefreshPaymentsMade;
        private Button btnRefreshPaymentsNotInOrder;
        private Label lSchoolClass;
        private SiticoneVSeparator siticoneVSeparator2;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private PictureBox pbRefreshStudents;
        private Panel panel3;
        private Label lCurrency;
        private SellaraNumericUpDown nudTotalAmount;
        private SellaraNumericUpDown nudAmountPaid;
        private Button btnDropFeePayment;

        /// <summary>
        /// Creates the controls, the empty installment list and the empty basket, then binds the
        /// payment methods with Cash preselected. Data loading waits for the Load handler.
        /// </summary>
        public wfFeePayment()
        {
            InitializeComponent();

            _installments = new List<FeePayment_FG>();
            _card = new Dictionary<Enrollment, List<Tuple<FeePayment_FG, decimal>>>();

            cbPaymentMethod.DataSource = Shared.Common.DataTables.DtSource.PaymentMethodDt;
            cbPaymentMethod.DisplayMember = "display";
            cbPaymentMethod.ValueMember = "value";
            // LoadFeeInfos may later replace this with the fee association's own method.
            cbPaymentMethod.SelectedValue = PaymentMethod.Cash;
        }

        private void dgvPayments_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Runs on every text change, so each keystroke queries guardians by registration number
        /// and keeps the first result.
        /// </summary>
        private void tbRegistNoGuardian_TextChanged(object sender, EventArgs e)
        {
            string text = tbRegistNoGuardian.Text.Trim();

            Guardian guardian = null;
            if (text != string.Empty)
            {
                guardian = DbManager.GetGuardians(registrationNumber: text).FirstOrDefault();
            }

            // Blank or unmatched text leaves no guardian, which also clears the student list and
            // the basket.
            this._guardian = guardian;
            this.LoadGuardianInfos();
        }

        /// <summary>
        /// Shows the guardian's name, or clears it, and rebuilds the student list for that
        /// guardian.
        /// </summary>
        void LoadGuardianInfos()
        {
            if (this._guardian != null)
            {
                tbFullNameGuardian.Text = _guardian.fullName;
            }
            else
            {
                tbFullNameGuardian.Clear();
            }

            this.LoadCbStudent();
            // Changing the guardian discards the basket, so items chosen for one guardian are
            // never saved under another.
            this.EmptyCard();
        }

        /// <summary>
        /// The chooser receives this form and the current guardian. LoadGuardian is the public
        /// method that accepts a guardian from outside.
        /// </summary>
        private void btnChooseGuardian_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenChooseGuardian(AppUI.PaymentWizard, this, _guardian, null);
        }

        /// <summary>
        /// Accepts a guardian handed in from another form. The guardian must not be null, because
        /// its registration number is read directly.
        /// </summary>
        public void LoadGuardian(Guardian guardian)
        {
            this._guardian = guardian;

            // Detached so that setting the text does not run a second registration-number lookup
            // that could replace the guardian just passed in.
            tbRegistNoGuardian.TextChanged -= tbRegistNoGuardian_TextChanged;
            tbRegistNoGuardian.Text = _guardian.registrationNumber;
            tbRegistNoGuardian.TextChanged += tbRegistNoGuardian_TextChanged;

            this.LoadGuardianInfos();
        }

        /// <summary>
        /// Reads the school year, the USD rate, the display currency and the server date. Nothing
        /// else in the form sets these fields, so they stay fixed for the form's lifetime.
        /// </summary>
        private void wfFeePayment_Load(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke, so the database lookups run after Load returns.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                LoadCbStudent();

                _schoolYear = DbManager.GetCurrentSchoolYear();
                if (_schoolYear != null)
                {
                    lSchoolYear.Text = $"Année scolaire : {this._schoolYear}";
                }

                _exchangeRateUSD = DbManager.GetCurrentExchangeRateUSD();
                // With no configured display currency, totals are shown in CDF.
                _displayCurrency = Helper.GetDisplayCurrencyCode() ?? "CDF";
                lCurrency.Text = $"({_displayCurrency})";

                // The server date fills the field in the same "dd/MM/yyyy" format that
                // btnValidate_Click parses.
                this.mtbPaidDate.Text = DbManager.GetServerDateTime().ToString("dd/MM/yyyy");
            }));
        }

        /// <summary>
        /// Builds the student list for the guardian in the current school year. Without a guardian
        /// or a school year, the list holds only the placeholder.
        /// </summary>
        private void LoadCbStudent()
        {
            var students = new List<Student>();
            if (_guardian != null && _schoolYear != null)
            {
                var guardianId = (long?)_guardian.id;
                var schoolYearId = (long?)_schoolYear.id;
                students = DbManager.GetStudents(schoolYearId: schoolYearId, guardianId: guardianId);
            }

            // A placeholder entry is added when there are zero or several students. A guardian
            // with exactly one student gets that student selected directly.
            if (students.Count == 0 || students.Count > 1)
            {
                students.Insert(0, new Student() { IsNull = true });
            }
            cbStudent.DataSource = students;
        }

        /// <summary>
        /// Opens the student chooser only while no guardian is set. With a guardian the click does
        /// nothing, because the combo already lists that guardian's students.
        /// </summary>
        private void btnChooseStudent_Click(object sender, EventArgs e)
        {
            if (_guardian != null)
            {
                return;
            }
            ((IMyFormHandler)Session.MainForm).OpenChooseStudent(AppUI.PaymentWizard, this, null, _schoolYear, _guardian);
        }

        /// <summary>
        /// Replaces the combo's list with the single given student. The guardian is left unchanged.
        /// When the selection changes, cbStudent_SelectedIndexChanged loads the student's
        /// enrollment, both grids and a blank fee entry.
        /// </summary>
        public void LoadStudent(Student student)
        {
            cbStudent.DataSource = new List<Student>() { student };
            cbStudent.SelectedItem = student;
        }

        /// <summary>
        /// Fills the grid of payments already recorded for the selected student in the current
        /// school year. Rows are cleared first, so an empty result leaves the grid empty.
        /// </summary>
        private void LoadDgvPaymentsMade()
        {
            var list = new List<FeePayment>();
            var student = cbStudent.SelectedItem as Student;
            if (student != null && _schoolYear != null)
            {
                long? schoolYearId = (long?)this._schoolYear.id;
                long? studentId = (long?)student.id;
                list = DbManager.GetFeePayments(schoolYearId: schoolYearId, studentId: studentId);
            }

            dgvPaymentsMade.Rows.Clear();
            if (list.Count > 0)
            {
                // Rows were just cleared, so this counter matches the index of each added row, and
                // each tag lands on the right row.
                int i = 0;
                string strAmountPaidRemainig = null;
                dgvPaymentsMade.SuspendLayout();
                foreach (var payment in list)
                {
                    strAmountPaidRemainig = payment.totalPaid.FormatCurrency(payment.currency);
                    if (payment.HasRemainingAmount)
                    {
                        strAmountPaidRemainig += " (avance)";
                    }

                    // Column order matches the designer: code, receipt number or "-", installment,
                    // amount paid, and the date of the last payment record or "-".
                    dgvPaymentsMade.Rows.Add(new object[]
                    {
                        payment.code,
                        !string.IsNullOrEmpty(payment.payReceiptNo) ? payment.payReceiptNo : "-",
                        payment.InstallmentFA.ToString(),
                        strAmountPaidRemainig,
                        payment.FeePaymentRecords.LastOrDefault()?.paymentDate.ToString("d") ?? "-"
                    });
                    // The row tag keeps the payment id.
                    dgvPaymentsMade.Rows[i].Tag = payment.id;
                    i++;
                }
                dgvPaymentsMade.ResumeLayout();
            }
        }

        /// <summary>
        /// Changing the student does not touch the basket. A single save can therefore hold items
        /// for several enrollments, which is why _card is keyed by enrollment.
        /// </summary>
        private void cbStudent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reset first, so a failed lookup never leaves the previous student's enrollment in
            // place.
            this._enrollment = null;

            var student = cbStudent.SelectedItem as Student;
            if (student != null)
            {
                if (_schoolYear != null)
                {
                    // Only the first enrollment for this student and year is used.
                    _enrollment = DbManager.GetEnrollments(schoolYearId: _schoolYear.id, studentId: (long?)student.id).FirstOrDefault();
                }
            }

            // Shows "-" when there is no enrollment or the enrollment has no class.
            lSchoolClass.Text = $"* Classe : {_enrollment?.SchoolClass?.ToString() ?? "-"}";

            LoadDgvPaymentsMade();
            LoadDgvPaymentsNotInOrder();
            // The fee entry is cleared because fee associations depend on the enrollment's class.
            LoadFee(null);
        }

        private void btnRefreshPaymentsMade_Click(object sender, EventArgs e)
        {
            LoadDgvPaymentsMade();
        }

        private void btnRefreshPaymentsNotInOrder_Click(object sender, EventArgs e)
        {
            LoadDgvPaymentsNotInOrder();
        }

        /// <summary>
        /// Lists the selected student's unpaid installments, passing the checkbox state as the
        /// deadline option. Each row's tag holds the installment id so the row can be traced back.
        /// </summary>
        private void LoadDgvPaymentsNotInOrder()
        {
            var list = new List<FeePayment_FG>();
            var student = cbStudent.SelectedItem as Student;
            if (student != null && _schoolYear != null)
            {
                long? studentId = (long?)student.id;
                long? schoolYearId = (long?)_schoolYear.id;
                bool? considerDeadline = checkConsiderDeadline.Checked;
                list = DbManager.GetPaymentsNotInOrder(studentId: studentId, schoolYearId: schoolYearId, considerDeadline: considerDeadline);
            }

            dgvPaymentsNotInOrder.Rows.Clear();
            if (list.Count > 0)
            {
                int i = 0;
                dgvPaymentsNotInOrder.SuspendLayout();
                foreach (var fnio in list)
                {
                    dgvPaymentsNotInOrder.Rows.Add(new object[]
                    {
                        fnio.installmentCode,
                        string.Format("{0} :: Tranche No {1} :: {2}", fnio.installmentCode, fnio.installmentNumber, fnio.feeDesignation),
                        fnio.dueDate?.ToShortDateString(),
                        fnio.amountDue?.FormatCurrency(fnio.currency),
                        fnio.totalPaid.GetValueOrDefault().FormatCurrency(fnio.currency),
                        fnio.AmountRemainingWithAdditionalAmount.FormatCurrency(fnio.currency)
                    });
                    dgvPaymentsNotInOrder.Rows[i].Tag = fnio.installmentId;
                    i++;
                }
                dgvPaymentsNotInOrder.ResumeLayout();
            }
        }

        /// <summary>
        /// Toggling the option reloads the list at once.
        /// </summary>
        private void checkConsiderDeadline_CheckedChanged(object sender, EventArgs e)
        {
            LoadDgvPaymentsNotInOrder();
        }

        /// <summary>
        /// Each text change runs a lookup by code. Blank text gives a null fee, and otherwise the
        /// first fee returned is kept.
        /// </summary>
        private void tbFeeCode_TextChanged(object sender, EventArgs e)
        {
            string text = tbFeeCode.Text.Trim();

            Fee fee = null;
            if (text != string.Empty)
            {
                fee = DbManager.GetFees(feeCode: text).FirstOrDefault();
            }

            this._fee = fee;
            this.LoadFeeInfos();
        }

        /// <summary>
        /// Resets the association, the installment list and the fee fields before looking anything
        /// up, so a failed or partial lookup keeps nothing from the previous fee. A lookup needs a
        /// fee, an enrollment and a school year. Otherwise the installment combo ends with only its
        /// placeholder.
        /// </summary>
        void LoadFeeInfos()
        {
            _feeAssociation = null;
            _installments.Clear();

            tbFee.Clear();
            tbAdvancePayment.Clear();

            if (_fee != null && _enrollment != null && _schoolYear != null)
            {
                long? feeId = (long?)this._fee.id;
                long? schoolYearId = (long?)this._schoolYear.id;
                // Fee associations are looked up by the class's generalClassId, not by the class
                // itself.
                long? schoolClassId = (long?)this._enrollment.SchoolClass.generalClassId;
                // Only the first matching association is used.
                _feeAssociation = DbManager.GetFeesAssociations(feeId: feeId, schoolYearId: schoolYearId, generalClassId: schoolClassId).FirstOrDefault();
                if (_feeAssociation != null)
                {
                    tbFee.Text = $"{_fee.designation} ({_feeAssociation?.AmountStr ?? "N/A"})";
                    tbAdvancePayment.Text = _feeAssociation?.FormatAdvancePayment(true) ?? string.Empty;
                    // The association's default payment method replaces the current choice only
                    // while the first entry is selected. Any other choice the user made is kept.
                    if (cbPaymentMethod.SelectedIndex == 0)
                    {
                        if(_feeAssociation.PaymentMethod.HasValue)
                        {
                            cbPaymentMethod.SelectedValue = _feeAssociation.PaymentMethod.Value;
                        }
                    }
                }
            }

            LoadCbInstallments();
        }

        /// <summary>
        /// The fee chooser receives this form and the current fee. LoadFee is the public method
        /// that takes a fee from outside.
        /// </summary>
        private void btnChooseFee_Click(object sender, EventArgs e)
        {
            OFH.OpenShowForm(() => new wfChooseFee(AppUI.PaymentWizard, this, this._fee));
        }

        /// <summary>
        /// Passing null clears the code, the fee fields and the installment list. Several handlers
        /// call it that way to reset the entry group.
        /// </summary>
        public void LoadFee(Fee fee)
        {
            this._fee = fee;

            // Detached so that showing the code does not trigger another fee lookup by code.
            tbFeeCode.TextChanged -= tbFeeCode_TextChanged;
            tbFeeCode.Text = this._fee?.code ?? string.Empty;
            tbFeeCode.TextChanged += tbFeeCode_TextChanged;

            LoadFeeInfos();

            // Restores the entry group's caption.
            this.gbCard.Text = "Ajout";
        }

        /// <summary>
        /// Shows the chosen installment's remaining amount and prefills the amount paid with it.
        /// </summary>
        private void cbInstallmentNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FeePayment_FG installment = null;
            try
            {
                // A null SelectedValue, or one that is not a boxed long, makes the cast throw. The
                // catch then leaves the installment null, which empties the amount text and sets
                // the amount paid to 0.
                long installmentId = (long)cbInstallment.SelectedValue;
                installment = this._installments.FirstOrDefault(i => i.installmentId == installmentId);
            }
            catch
            {
            }

            tbAmountInstallment.Text = installment?.AmountRemainingWithAdditionalAmount.FormatCurrency(installment.currency) ?? string.Empty;

            // Prefilled with the full remaining amount, including the additional amount.
            nudAmountPaid.Value = installment?.AmountRemainingWithAdditionalAmount ?? 0;
            // Focus moves to the amount so the user can type over the prefilled value.
            nudAmountPaid.Focus();
            nudAmountPaid.Select();
        }

        void LoadCbInstallments()
        {
            // Cleared for the case where no lookup runs below. When a lookup does run, the list is
            // replaced.
            this._installments.Clear();

            if (_enrollment != null && _feeAssociation != null)
            {
                // The list is replaced here, not filled. The combo below is built from whatever
                // this returns.
                this._installments = DbManager.GetPaymentsNotInOrder(enrollmentId: _enrollment.id, feeAssociationId: this._feeAssociation.id);
            }

            // The column names match the ValueMember "value" and DisplayMember "display" set in
            // InitializeComponent.
            var dt = new DataTable();
            dt.Columns.Add("value", typeof(long));
            dt.Columns.Add("display", typeof(string));

            // Placeholder row at index 0 with value 0.
            dt.Rows.Add(0, "---");

            foreach (var _i in _installments)
            {
                // A row reads "Tranche 2 :: " followed by the remaining amount in the
                // installment's own currency.
                dt.Rows.Add(_i.installmentId, $"Tranche {_i.installmentNumber} :: {_i.AmountRemainingWithAdditionalAmount.FormatCurrency(_i.currency)}");
            }

            cbInstallment.DataSource = dt;
        }

        /// <summary>
        /// Clears only the entry group. The basket is untouched.
        /// </summary>
        private void btnEmptyItemCard_Click(object sender, EventArgs e)
        {
            LoadFee(null);
        }

        /// <summary>
        /// Adds the selected installment and amount to the current enrollment's basket. Without an
        /// enrollment the click does nothing.
        /// </summary>
        private void btnValidateCard_Click(object sender, EventArgs e)
        {
            if (_enrollment == null)
            {
                return;
            }

            FeePayment_FG installment = null;
            try
            {
                // Same resolution as in the selection handler. A failed cast leaves the
                // installment null, and the item is refused below.
                long installmentId = (long)cbInstallment.SelectedValue;
                installment = _installments.FirstOrDefault(i => i.installmentId == installmentId);
            }
            catch
            {
            }

            // The amount must be above 0 and no more than the remaining amount including the
            // additional amount. With 50,000 remaining, 0 and 60,000 are refused and 50,000 is
            // accepted. Amounts are in the installment's own currency.
            var amountPaid = nudAmountPaid.Value;
            string msg = null;
            if (installment == null)
            {
                msg = "Tranche de frais incorrecte.";
            }
            else if (amountPaid <= 0 || amountPaid > installment.AmountRemainingWithAdditionalAmount)
            {
                msg = "Montant incorrect.";
            }

            if (msg != null)
            {
                Helper.MsgBox(msg);
                return;
            }

            // The first item for an enrollment creates its list.
            if (!_card.ContainsKey(_enrollment))
            {
                _card[_enrollment] = new List<Tuple<FeePayment_FG, decimal>>();
            }
            else
            {
                // Adding the same installment again replaces its amount instead of adding a second
                // line. btnDropFeePayment_Click removes only one match per installment and relies
                // on this.
                var _i = _card[_enrollment].Where(x => x.Item1.installmentId == installment.installmentId).FirstOrDefault();
                if (_i != null)
                {
                    _card[_enrollment].Remove(_i);
                }
            }
            // The installment object from _installments is stored itself. The basket row and the
            // total read its remaining amount and currency from this object.
            _card[_enrollment].Add(Tuple.Create(installment, amountPaid));

            LoadDgvPayments();
            // Clears the entry fields so the next item starts blank.
            LoadFee(null);
        }

        /// <summary>
        /// Rebuilds the basket grid from _card, one row per item grouped by enrollment, and
        /// recomputes the total. It is called after every change to the basket.
        /// </summary>
        private void LoadDgvPayments()
        {
            dgvPayments.Rows.Clear();

            decimal totalAmount = 0;
            if (_card.Count > 0)
            {
                dgvPayments.SuspendLayout();
                // The grid was cleared above, so this counter follows the row index across all
                // enrollments.
                int i = 0;
                foreach (var pair in _card)
                {
                    foreach (var installment in pair.Value)
                    {
                        dgvPayments.Rows.Add(installment.Item1.registrationNumber + " :: " + installment.Item1.FullName,
                            string.Format("Tranche {0} :: {1}", installment.Item1.installmentNumber, installment.Item1.AmountRemainingWithAdditionalAmount.FormatCurrency(installment.Item1.currency)),
                            installment.Item2.FormatCurrency(installment.Item1.currency));

                        // The tag holds (enrollment id, installment id), which
                        // btnDropFeePayment_Click reads back to find the basket item.
                        dgvPayments.Rows[i].Tag = Tuple.Create(pair.Key.id, installment.Item1.installmentId.Value);

                        i++;
                    }
                }
                dgvPayments.ResumeLayout();

                // With no rate, a zero rate, or a display currency other than CDF or USD, the
                // total stays 0. The zero check also keeps the USD branch from dividing by zero.
                if (_exchangeRateUSD.HasValue && _exchangeRateUSD.Value != 0)
                {
                    if (!string.IsNullOrWhiteSpace(_displayCurrency))
                    {
                        switch (_displayCurrency)
                        {
                            case "CDF":
                                // USD items are multiplied by the rate. At a rate of 2,800, 10 USD
                                // plus 5,000 CDF gives 28,000 + 5,000 = 33,000 CDF.
                                totalAmount = _card.Values.SelectMany(tuples => tuples).DefaultIfEmpty().Sum(tuple => tuple.Item1.currency == "USD" ? tuple.Item2 * _exchangeRateUSD.Value : tuple.Item2);
                                break;

                            case "USD":
                                // CDF items are divided by the rate. At 2,800, 5,000 CDF plus 10
                                // USD gives about 1.7857 + 10, shown as 11.79 USD.
                                totalAmount = _card.Values.SelectMany(tuples => tuples).DefaultIfEmpty().Sum(tuple => tuple.Item1.currency == "CDF" ? tuple.Item2 / _exchangeRateUSD.Value : tuple.Item2);
                                break;
                        }
                    }
                }
            }

            // An empty basket shows 0.
            nudTotalAmount.Value = totalAmount;
        }

        /// <summary>
        /// Reloads the student list for the current guardian. The basket is kept.
        /// </summary>
        private void pbRefreshStudents_Click(object sender, EventArgs e)
        {
            LoadCbStudent();
        }

        private void btnEmptyCard_Click(object sender, EventArgs e)
        {
            this.EmptyCard();
        }

        void EmptyCard()
        {
            // The fee entry is reset before the basket is cleared and the grid and total are
            // rebuilt from the empty basket.
            LoadFee(null);

            _card.Clear();
            LoadDgvPayments();
        }

        /// <summary>
        /// Saves the whole basket with a single date, method, guardian and notes. Checks run in
        /// order (basket, then date, then method), and the first one that fails shows its message
        /// and stops the save.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            DateTime? paymentDate = null;
            // In the format, "/" stands for the current culture's date separator. Load writes the
            // date with the same culture, so the two agree.
            if(DateTime.TryParseExact(mtbPaidDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out var _d))
            {
                paymentDate = _d;
            }

            PaymentMethod? paymentMethod = null;
            try
            {
                // Any cast failure leaves the method null, and the save is refused below.
                paymentMethod = (PaymentMethod)cbPaymentMethod.SelectedValue;
            }
            catch
            {
            }

            // Notes are trimmed and may be empty.
            string notes = tbNotes.Text.Trim();

            string msg = null;
            // The basket counts as empty when no enrollment has at least one item.
            if(!_card.Values.Any(l => l != null && l.Count > 0))
            {
                msg = "Panier de paiements vide.";
            }
            else if (!paymentDate.HasValue)
            {
                msg = "Date de paiement invalide.";
            }
            else if (!paymentMethod.HasValue)
            {
                msg = "Méthode de paiement invalide.";
            }
            if (msg != null)
            {
                Helper.MsgBox(msg);
                return;
            }

            // Confirmation is asked only when no guardian is chosen and the setting requires it.
            // Otherwise the save goes ahead with a null guardian id.
            bool noGuardianChoosenConf = this._guardian == null && Helper.GetNoGuardianChoosenConf();
            if (noGuardianChoosenConf && Helper.MsgBox("Aucun tuteur de l'élève n'a été sélectionné comme personne ayant effectué le paiement des frais. Voulez-vous continuer ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // All basket items are stored in one call, which returns the ids of the stored
            // payments.
            List<long> paymentIds = DbManager.InsertFeePayments(_card, paymentDate.Value, paymentMethod.Value, guardianId: _guardian?.id, notes: notes);
            // If no ids come back, the form stays open with the basket intact and no message is
            // shown.
            if (paymentIds.Count > 0)
            {
                foreach (var paymentId in paymentIds)
                {
                    // When no payment is found for an id, its receipt is skipped and success is
                    // still reported.
                    var fp = DbManager.GetFeePayment(paymentId);
                    if(fp != null)
                    {
                        // Each receipt is reloaded from the database by id before printing.
                        OFH.OpenPrintForm(() => new pfFeePayment(fp));
                    }
                }

                // Set once ids have come back, whether or not every receipt opened, so the caller
                // sees the save through ICalledForm.
                this._successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.");
                // On a modal form, setting DialogResult closes it. A non-modal form must be closed
                // explicitly.
                this.DialogResult = DialogResult.OK;
                
                if (!this.Modal)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Removes the basket item for the selected row, found through its (enrollment id,
        /// installment id) tag.
        /// </summary>
        private void btnDropFeePayment_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used. The grid allows one selected row at a time.
            if (dgvPayments.SelectedRows.Count > 0 && dgvPayments.SelectedRows[0].Tag != null)
            {
                Tuple<long, long> ids = null;
                try
                {
                    // A tag of any other type makes the cast throw, and the click does nothing.
                    ids = (Tuple<long, long>)dgvPayments.SelectedRows[0].Tag;
                }
                catch
                {
                }

                if (ids != null)
                {
                    // The enrollment is matched by id and must also hold the installment being
                    // removed.
                    var feeCard = _card.FirstOrDefault(x => x.Key.id == ids.Item1 && x.Value.Any(y => y.Item1.installmentId == ids.Item2));
                    // FirstOrDefault on a dictionary yields a default pair with a null key when
                    // nothing matches. Comparing with default detects that case.
                    if (!feeCard.Equals(default(KeyValuePair<Enrollment, List<Tuple<FeePayment_FG, decimal>>>)))
                    {
                        var feeItem = feeCard.Value.FirstOrDefault(x => x.Item1.installmentId == ids.Item2);
                        if (feeItem != null)
                        {
                            feeCard.Value.Remove(feeItem);
                            if (feeCard.Value.Count == 0)
                            {
                                // An enrollment with no items left is dropped to keep the basket
                                // rule that every listed enrollment has items.
                                _card.Remove(feeCard.Key);
                            }
                        }
                        
                        // The grid and total are rebuilt from the basket whenever a matching
                        // enrollment was found, so both stay in step with it.
                        LoadDgvPayments();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form. The first tab holds the payments made and the unpaid fees, the second
        /// holds the entry group and the basket, and the date, method, notes and save button sit
        /// below. It also wires every event handler, including TextChanged on both code boxes,
        /// which is why LoadGuardian and LoadFee detach that handler while they set text. The date
        /// mask "00/00/0000" lines up with the "dd/MM/yyyy" format the save parses.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.label2 = new Label();
            this.groupBox3 = new GroupBox();
            this.btnChooseGuardian = new Button();
            this.label14 = new Label();
            this.tbFullNameGuardian = new TextBox();
            this.label15 = new Label();
            this.tbRegistNoGuardian = new TextBox();
            this.cbStudent = new ComboBox();
            this.label1 = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabControl2 = new TabControl();
            this.tabPage3 = new TabPage();
            this.panel1 = new Panel();
            this.btnRefreshPaymentsMade = new Button();
            this.dgvPaymentsMade = new DataGridView();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.tabPage4 = new TabPage();
            this.panel2 = new Panel();
            this.btnRefreshPaymentsNotInOrder = new Button();
            this.checkConsiderDeadline = new CheckBox();
            this.dgvPaymentsNotInOrder = new DataGridView();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.tabPage2 = new TabPage();
            this.panel3 = new Panel();
            this.btnDropFeePayment = new Button();
            this.lCurrency = new Label();
            this.btnEmptyCard = new Button();
            this.dgvPayments = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.label3 = new Label();
            this.nudTotalAmount = new SellaraNumericUpDown();
            this.gbCard = new GroupBox();
            this.btnValidateCard = new Button();
            this.siticoneVSeparator2 = new SiticoneVSeparator();
            this.btnEmptyItemCard = new Button();
            this.label10 = new Label();
            this.nudAmountPaid = new SellaraNumericUpDown();
            this.siticoneVSeparator1 = new SiticoneVSeparator();
            this.label5 = new Label();
            this.cbInstallment = new ComboBox();
            this.label8 = new Label();
            this.tbAdvancePayment = new TextBox();
            this.label9 = new Label();
            this.tbAmountInstallment = new TextBox();
            this.btnChooseFee = new Button();
            this.label6 = new Label();
            this.tbFee = new TextBox();
            this.label7 = new Label();
            this.tbFeeCode = new TextBox();
            this.siticoneSeparator2 = new SiticoneSeparator();
            this.lSchoolYear = new Label();
            this.btnValidate = new Button();
            this.label11 = new Label();
            this.cbPaymentMethod = new ComboBox();
            this.label12 = new Label();
            this.mtbPaidDate = new MaskedTextBox();
            this.label4 = new Label();
            this.tbNotes = new TextBox();
            this.btnChooseStudent = new Button();
            this.lSchoolClass = new Label();
            this.pbRefreshStudents = new PictureBox();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dgvPaymentsMade)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgvPaymentsNotInOrder)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.dgvPayments)).BeginInit();
            ((ISupportInitialize)(this.nudTotalAmount)).BeginInit();
            this.gbCard.SuspendLayout();
            ((ISupportInitialize)(this.nudAmountPaid)).BeginInit();
            ((ISupportInitialize)(this.pbRefreshStudents)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(116, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "Paiement frais";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnChooseGuardian);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.tbFullNameGuardian);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.tbRegistNoGuardian);
            this.groupBox3.Location = new Point(12, 31);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(651, 66);
            this.groupBox3.TabIndex = 129;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tuteur/tutrice";
            // 
            // btnChooseGuardian
            // 
            this.btnChooseGuardian.Location = new Point(159, 33);
            this.btnChooseGuardian.Name = "btnChooseGuardian";
            this.btnChooseGuardian.Size = new Size(26, 23);
            this.btnChooseGuardian.TabIndex = 127;
            this.btnChooseGuardian.Text = "...";
            this.btnChooseGuardian.UseVisualStyleBackColor = true;
            this.btnChooseGuardian.Click += new EventHandler(this.btnChooseGuardian_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(188, 18);
            this.label14.Name = "label14";
            this.label14.Size = new Size(75, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Nom complet";
            // 
            // tbFullNameGuardian
            // 
            this.tbFullNameGuardian.Location = new Point(191, 34);
            this.tbFullNameGuardian.Name = "tbFullNameGuardian";
            this.tbFullNameGuardian.ReadOnly = true;
            this.tbFullNameGuardian.Size = new Size(316, 22);
            this.tbFullNameGuardian.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(3, 18);
            this.label15.Name = "label15";
            this.label15.Size = new Size(55, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Matricule";
            // 
            // tbRegistNoGuardian
            // 
            this.tbRegistNoGuardian.Location = new Point(6, 34);
            this.tbRegistNoGuardian.Name = "tbRegistNoGuardian";
            this.tbRegistNoGuardian.Size = new Size(147, 22);
            this.tbRegistNoGuardian.TabIndex = 0;
            this.tbRegistNoGuardian.TextChanged += new EventHandler(this.tbRegistNoGuardian_TextChanged);
            // 
            // cbStudent
            // 
            this.cbStudent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStudent.FormattingEnabled = true;
            this.cbStudent.Location = new Point(12, 116);
            this.cbStudent.Name = "cbStudent";
            this.cbStudent.Size = new Size(336, 21);
            this.cbStudent.TabIndex = 130;
            this.cbStudent.SelectedIndexChanged += new EventHandler(this.cbStudent_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 100);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 13);
            this.label1.TabIndex = 131;
            this.label1.Text = "Elève";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(12, 156);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(651, 256);
            this.tabControl1.TabIndex = 133;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(643, 230);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informations";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.Location = new Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(637, 224);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(629, 198);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Paiements effectués";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefreshPaymentsMade);
            this.panel1.Controls.Add(this.dgvPaymentsMade);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(623, 192);
            this.panel1.TabIndex = 0;
            // 
            // btnRefreshPaymentsMade
            // 
            this.btnRefreshPaymentsMade.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnRefreshPaymentsMade.Location = new Point(545, 166);
            this.btnRefreshPaymentsMade.Name = "btnRefreshPaymentsMade";
            this.btnRefreshPaymentsMade.Size = new Size(75, 23);
            this.btnRefreshPaymentsMade.TabIndex = 146;
            this.btnRefreshPaymentsMade.Text = "Actualiser";
            this.btnRefreshPaymentsMade.UseVisualStyleBackColor = true;
            this.btnRefreshPaymentsMade.Click += new EventHandler(this.btnRefreshPaymentsMade_Click);
            // 
            // dgvPaymentsMade
            // 
            this.dgvPaymentsMade.AllowUserToAddRows = false;
            this.dgvPaymentsMade.AllowUserToDeleteRows = false;
            this.dgvPaymentsMade.AllowUserToResizeRows = false;
            this.dgvPaymentsMade.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvPaymentsMade.BackgroundColor = Color.White;
            this.dgvPaymentsMade.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvPaymentsMade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPaymentsMade.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPaymentsMade.Columns.AddRange(new DataGridViewColumn[] {
            this.Column5,
            this.Column4,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvPaymentsMade.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPaymentsMade.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvPaymentsMade.Location = new Point(3, 3);
            this.dgvPaymentsMade.MultiSelect = false;
            this.dgvPaymentsMade.Name = "dgvPaymentsMade";
            this.dgvPaymentsMade.RowHeadersVisible = false;
            this.dgvPaymentsMade.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPaymentsMade.Size = new Size(617, 157);
            this.dgvPaymentsMade.TabIndex = 145;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.HeaderText = "Code";
            this.Column5.Name = "Column5";
            this.Column5.Width = 59;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.HeaderText = "N° Reçu";
            this.Column4.Name = "Column4";
            this.Column4.Width = 67;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Frais";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn3.HeaderText = "Montant payé";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 96;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn4.HeaderText = "Date paiement";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 98;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel2);
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(629, 180);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Frais non en ordre";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnRefreshPaymentsNotInOrder);
            this.panel2.Controls.Add(this.checkConsiderDeadline);
            this.panel2.Controls.Add(this.dgvPaymentsNotInOrder);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(623, 174);
            this.panel2.TabIndex = 0;
            // 
            // btnRefreshPaymentsNotInOrder
            // 
            this.btnRefreshPaymentsNotInOrder.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnRefreshPaymentsNotInOrder.Location = new Point(545, 148);
            this.btnRefreshPaymentsNotInOrder.Name = "btnRefreshPaymentsNotInOrder";
            this.btnRefreshPaymentsNotInOrder.Size = new Size(75, 23);
            this.btnRefreshPaymentsNotInOrder.TabIndex = 148;
            this.btnRefreshPaymentsNotInOrder.Text = "Actualiser";
            this.btnRefreshPaymentsNotInOrder.UseVisualStyleBackColor = true;
            this.btnRefreshPaymentsNotInOrder.Click += new EventHandler(this.btnRefreshPaymentsNotInOrder_Click);
            // 
            // checkConsiderDeadline
            // 
            this.checkConsiderDeadline.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.checkConsiderDeadline.AutoSize = true;
            this.checkConsiderDeadline.Location = new Point(3, 148);
            this.checkConsiderDeadline.Name = "checkConsiderDeadline";
            this.checkConsiderDeadline.Size = new Size(155, 17);
            this.checkConsiderDeadline.TabIndex = 147;
            this.checkConsiderDeadline.Text = "Considérer la date butoir";
            this.checkConsiderDeadline.UseVisualStyleBackColor = true;
            this.checkConsiderDeadline.CheckedChanged += new EventHandler(this.checkConsiderDeadline_CheckedChanged);
            // 
            // dgvPaymentsNotInOrder
            // 
            this.dgvPaymentsNotInOrder.AllowUserToAddRows = false;
            this.dgvPaymentsNotInOrder.AllowUserToDeleteRows = false;
            this.dgvPaymentsNotInOrder.AllowUserToResizeRows = false;
            this.dgvPaymentsNotInOrder.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvPaymentsNotInOrder.BackgroundColor = Color.White;
            this.dgvPaymentsNotInOrder.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvPaymentsNotInOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPaymentsNotInOrder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPaymentsNotInOrder.Columns.AddRange(new DataGridViewColumn[] {
            this.Column9,
            this.Column6,
            this.Column11,
            this.Column8,
            this.Column10,
            this.Column7});
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Window;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            this.dgvPaymentsNotInOrder.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPaymentsNotInOrder.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvPaymentsNotInOrder.Location = new Point(3, 3);
            this.dgvPaymentsNotInOrder.MultiSelect = false;
            this.dgvPaymentsNotInOrder.Name = "dgvPaymentsNotInOrder";
            this.dgvPaymentsNotInOrder.RowHeadersVisible = false;
            this.dgvPaymentsNotInOrder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPaymentsNotInOrder.Size = new Size(617, 139);
            this.dgvPaymentsNotInOrder.TabIndex = 146;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column9.HeaderText = "Code";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 40;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.HeaderText = "Frais";
            this.Column6.MinimumWidth = 100;
            this.Column6.Name = "Column6";
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column11.HeaderText = "Date butoir";
            this.Column11.Name = "Column11";
            this.Column11.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column11.Width = 65;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column8.HeaderText = "Montant dû";
            this.Column8.Name = "Column8";
            this.Column8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column8.Width = 68;
            // 
            // Column10
            // 
            this.Column10.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column10.HeaderText = "Montant payé";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 77;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column7.HeaderText = "Montant restant";
            this.Column7.Name = "Column7";
            this.Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column7.Width = 87;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.gbCard);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(643, 230);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Paiement";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnDropFeePayment);
            this.panel3.Controls.Add(this.lCurrency);
            this.panel3.Controls.Add(this.btnEmptyCard);
            this.panel3.Controls.Add(this.dgvPayments);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.nudTotalAmount);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 108);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(637, 119);
            this.panel3.TabIndex = 139;
            // 
            // btnDropFeePayment
            // 
            this.btnDropFeePayment.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnDropFeePayment.Location = new Point(478, 93);
            this.btnDropFeePayment.Name = "btnDropFeePayment";
            this.btnDropFeePayment.Size = new Size(69, 23);
            this.btnDropFeePayment.TabIndex = 140;
            this.btnDropFeePayment.Text = "Retirer";
            this.btnDropFeePayment.UseVisualStyleBackColor = true;
            this.btnDropFeePayment.Click += new EventHandler(this.btnDropFeePayment_Click);
            // 
            // lCurrency
            // 
            this.lCurrency.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lCurrency.AutoSize = true;
            this.lCurrency.Location = new Point(214, 98);
            this.lCurrency.Name = "lCurrency";
            this.lCurrency.Size = new Size(11, 13);
            this.lCurrency.TabIndex = 139;
            this.lCurrency.Text = "-";
            // 
            // btnEmptyCard
            // 
            this.btnEmptyCard.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnEmptyCard.Location = new Point(553, 93);
            this.btnEmptyCard.Name = "btnEmptyCard";
            this.btnEmptyCard.Size = new Size(81, 23);
            this.btnEmptyCard.TabIndex = 137;
            this.btnEmptyCard.Text = "Vider panier";
            this.btnEmptyCard.UseVisualStyleBackColor = true;
            this.btnEmptyCard.Click += new EventHandler(this.btnEmptyCard_Click);
            // 
            // dgvPayments
            // 
            this.dgvPayments.AllowUserToAddRows = false;
            this.dgvPayments.AllowUserToDeleteRows = false;
            this.dgvPayments.AllowUserToResizeColumns = false;
            this.dgvPayments.AllowUserToResizeRows = false;
            this.dgvPayments.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvPayments.BackgroundColor = Color.White;
            this.dgvPayments.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgvPayments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvPayments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayments.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvPayments.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPayments.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvPayments.Location = new Point(3, 3);
            this.dgvPayments.MultiSelect = false;
            this.dgvPayments.Name = "dgvPayments";
            this.dgvPayments.RowHeadersVisible = false;
            this.dgvPayments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayments.Size = new Size(631, 84);
            this.dgvPayments.TabIndex = 138;
            this.dgvPayments.CellContentClick += new DataGridViewCellEventHandler(this.dgvPayments_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Elève";
            this.Column1.MinimumWidth = 100;
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Frais (montant dû / restant)";
            this.Column2.MinimumWidth = 100;
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column3.HeaderText = "Montant payé";
            this.Column3.Name = "Column3";
            this.Column3.Resizable = DataGridViewTriState.True;
            this.Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 77;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 98);
            this.label3.Name = "label3";
            this.label3.Size = new Size(79, 13);
            this.label3.TabIndex = 132;
            this.label3.Text = "Montant total";
            // 
            // nudTotalAmount
            // 
            this.nudTotalAmount.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.nudTotalAmount.DecimalPlaces = 2;
            this.nudTotalAmount.Font = new Font("Segoe UI", 9F);
            this.nudTotalAmount.Location = new Point(88, 93);
            this.nudTotalAmount.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.nudTotalAmount.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudTotalAmount.Name = "nudTotalAmount";
            this.nudTotalAmount.ReadOnly = true;
            this.nudTotalAmount.Size = new Size(120, 23);
            this.nudTotalAmount.TabIndex = 1;
            this.nudTotalAmount.TextAlign = HorizontalAlignment.Right;
            this.nudTotalAmount.ThousandsSeparator = true;
            // 
            // gbCard
            // 
            this.gbCard.Controls.Add(this.btnValidateCard);
            this.gbCard.Controls.Add(this.siticoneVSeparator2);
            this.gbCard.Controls.Add(this.btnEmptyItemCard);
            this.gbCard.Controls.Add(this.label10);
            this.gbCard.Controls.Add(this.nudAmountPaid);
            this.gbCard.Controls.Add(this.siticoneVSeparator1);
            this.gbCard.Controls.Add(this.label5);
            this.gbCard.Controls.Add(this.cbInstallment);
            this.gbCard.Controls.Add(this.label8);
            this.gbCard.Controls.Add(this.tbAdvancePayment);
            this.gbCard.Controls.Add(this.label9);
            this.gbCard.Controls.Add(this.tbAmountInstallment);
            this.gbCard.Controls.Add(this.btnChooseFee);
            this.gbCard.Controls.Add(this.label6);
            this.gbCard.Controls.Add(this.tbFee);
            this.gbCard.Controls.Add(this.label7);
            this.gbCard.Controls.Add(this.tbFeeCode);
            this.gbCard.Dock = DockStyle.Top;
            this.gbCard.Location = new Point(3, 3);
            this.gbCard.Name = "gbCard";
            this.gbCard.Size = new Size(637, 105);
            this.gbCard.TabIndex = 0;
            this.gbCard.TabStop = false;
            this.gbCard.Text = "Ajout";
            // 
            // btnValidateCard
            // 
            this.btnValidateCard.Anchor = AnchorStyles.Top;
            this.btnValidateCard.Location = new Point(570, 72);
            this.btnValidateCard.Name = "btnValidateCard";
            this.btnValidateCard.Size = new Size(58, 23);
            this.btnValidateCard.TabIndex = 149;
            this.btnValidateCard.Text = "Valider";
            this.btnValidateCard.UseVisualStyleBackColor = true;
            this.btnValidateCard.Click += new EventHandler(this.btnValidateCard_Click);
            // 
            // siticoneVSeparator2
            // 
            this.siticoneVSeparator2.Anchor = AnchorStyles.Top;
            this.siticoneVSeparator2.Location = new Point(367, 62);
            this.siticoneVSeparator2.Name = "siticoneVSeparator2";
            this.siticoneVSeparator2.Size = new Size(10, 34);
            this.siticoneVSeparator2.TabIndex = 151;
            // 
            // btnEmptyItemCard
            // 
            this.btnEmptyItemCard.Anchor = AnchorStyles.Top;
            this.btnEmptyItemCard.Location = new Point(506, 72);
            this.btnEmptyItemCard.Name = "btnEmptyItemCard";
            this.btnEmptyItemCard.Size = new Size(58, 23);
            this.btnEmptyItemCard.TabIndex = 150;
            this.btnEmptyItemCard.Text = "Vider";
            this.btnEmptyItemCard.UseVisualStyleBackColor = true;
            this.btnEmptyItemCard.Click += new EventHandler(this.btnEmptyItemCard_Click);
            // 
            // label10
            // 
            this.label10.Anchor = AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new Point(503, 18);
            this.label10.Name = "label10";
            this.label10.Size = new Size(103, 13);
            this.label10.TabIndex = 148;
            this.label10.Text = "Montant paiement";
            // 
            // nudAmountPaid
            // 
            this.nudAmountPaid.Anchor = AnchorStyles.Top;
            this.nudAmountPaid.DecimalPlaces = 2;
            this.nudAmountPaid.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudAmountPaid.Location = new Point(506, 34);
            this.nudAmountPaid.Maximum = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nudAmountPaid.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudAmountPaid.Name = "nudAmountPaid";
            this.nudAmountPaid.Size = new Size(122, 32);
            this.nudAmountPaid.TabIndex = 147;
            this.nudAmountPaid.TextAlign = HorizontalAlignment.Right;
            this.nudAmountPaid.ThousandsSeparator = true;
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = AnchorStyles.Top;
            this.siticoneVSeparator1.Location = new Point(490, 18);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new Size(10, 78);
            this.siticoneVSeparator1.TabIndex = 146;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 59);
            this.label5.Name = "label5";
            this.label5.Size = new Size(47, 13);
            this.label5.TabIndex = 145;
            this.label5.Text = "Tranche";
            // 
            // cbInstallment
            // 
            this.cbInstallment.Anchor = AnchorStyles.Top;
            this.cbInstallment.DisplayMember = "display";
            this.cbInstallment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbInstallment.FormattingEnabled = true;
            this.cbInstallment.Location = new Point(9, 75);
            this.cbInstallment.Name = "cbInstallment";
            this.cbInstallment.Size = new Size(236, 21);
            this.cbInstallment.TabIndex = 144;
            this.cbInstallment.ValueMember = "value";
            this.cbInstallment.SelectedIndexChanged += new EventHandler(this.cbInstallmentNo_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(380, 59);
            this.label8.Name = "label8";
            this.label8.Size = new Size(92, 13);
            this.label8.TabIndex = 143;
            this.label8.Text = "Paiement avance";
            // 
            // tbAdvancePayment
            // 
            this.tbAdvancePayment.Anchor = AnchorStyles.Top;
            this.tbAdvancePayment.Location = new Point(383, 74);
            this.tbAdvancePayment.Name = "tbAdvancePayment";
            this.tbAdvancePayment.ReadOnly = true;
            this.tbAdvancePayment.Size = new Size(100, 22);
            this.tbAdvancePayment.TabIndex = 142;
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(249, 59);
            this.label9.Name = "label9";
            this.label9.Size = new Size(69, 13);
            this.label9.TabIndex = 141;
            this.label9.Text = "Montant dû";
            // 
            // tbAmountInstallment
            // 
            this.tbAmountInstallment.Anchor = AnchorStyles.Top;
            this.tbAmountInstallment.Location = new Point(251, 74);
            this.tbAmountInstallment.Name = "tbAmountInstallment";
            this.tbAmountInstallment.ReadOnly = true;
            this.tbAmountInstallment.Size = new Size(110, 22);
            this.tbAmountInstallment.TabIndex = 140;
            this.tbAmountInstallment.TextAlign = HorizontalAlignment.Right;
            // 
            // btnChooseFee
            // 
            this.btnChooseFee.Anchor = AnchorStyles.Top;
            this.btnChooseFee.Location = new Point(152, 34);
            this.btnChooseFee.Name = "btnChooseFee";
            this.btnChooseFee.Size = new Size(26, 23);
            this.btnChooseFee.TabIndex = 139;
            this.btnChooseFee.Text = "...";
            this.btnChooseFee.UseVisualStyleBackColor = true;
            this.btnChooseFee.Click += new EventHandler(this.btnChooseFee_Click);
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(181, 18);
            this.label6.Name = "label6";
            this.label6.Size = new Size(31, 13);
            this.label6.TabIndex = 138;
            this.label6.Text = "Frais";
            // 
            // tbFee
            // 
            this.tbFee.Anchor = AnchorStyles.Top;
            this.tbFee.Location = new Point(184, 34);
            this.tbFee.Name = "tbFee";
            this.tbFee.ReadOnly = true;
            this.tbFee.Size = new Size(300, 22);
            this.tbFee.TabIndex = 137;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 18);
            this.label7.Name = "label7";
            this.label7.Size = new Size(34, 13);
            this.label7.TabIndex = 136;
            this.label7.Text = "Code";
            // 
            // tbFeeCode
            // 
            this.tbFeeCode.Anchor = AnchorStyles.Top;
            this.tbFeeCode.Location = new Point(9, 34);
            this.tbFeeCode.Name = "tbFeeCode";
            this.tbFeeCode.Size = new Size(137, 22);
            this.tbFeeCode.TabIndex = 135;
            this.tbFeeCode.TextChanged += new EventHandler(this.tbFeeCode_TextChanged);
            // 
            // siticoneSeparator2
            // 
            this.siticoneSeparator2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.siticoneSeparator2.Location = new Point(12, 458);
            this.siticoneSeparator2.Name = "siticoneSeparator2";
            this.siticoneSeparator2.Size = new Size(156, 10);
            this.siticoneSeparator2.TabIndex = 135;
            // 
            // lSchoolYear
            // 
            this.lSchoolYear.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lSchoolYear.AutoSize = true;
            this.lSchoolYear.Location = new Point(9, 471);
            this.lSchoolYear.Name = "lSchoolYear";
            this.lSchoolYear.Size = new Size(95, 13);
            this.lSchoolYear.TabIndex = 134;
            this.lSchoolYear.Text = "Année scolaire : -";
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnValidate.Location = new Point(588, 456);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 25);
            this.btnValidate.TabIndex = 136;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // label11
            // 
            this.label11.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new Point(95, 415);
            this.label11.Name = "label11";
            this.label11.Size = new Size(121, 13);
            this.label11.TabIndex = 138;
            this.label11.Text = "Méthode de paiement";
            // 
            // cbPaymentMethod
            // 
            this.cbPaymentMethod.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cbPaymentMethod.FormattingEnabled = true;
            this.cbPaymentMethod.Location = new Point(98, 431);
            this.cbPaymentMethod.Name = "cbPaymentMethod";
            this.cbPaymentMethod.Size = new Size(166, 21);
            this.cbPaymentMethod.TabIndex = 137;
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new Point(9, 415);
            this.label12.Name = "label12";
            this.label12.Size = new Size(82, 13);
            this.label12.TabIndex = 140;
            this.label12.Text = "Date paiement";
            // 
            // mtbPaidDate
            // 
            this.mtbPaidDate.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.mtbPaidDate.Location = new Point(12, 430);
            this.mtbPaidDate.Mask = "00/00/0000";
            this.mtbPaidDate.Name = "mtbPaidDate";
            this.mtbPaidDate.Size = new Size(80, 22);
            this.mtbPaidDate.TabIndex = 139;
            this.mtbPaidDate.ValidatingType = typeof(DateTime);
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new Point(267, 414);
            this.label4.Name = "label4";
            this.label4.Size = new Size(37, 13);
            this.label4.TabIndex = 142;
            this.label4.Text = "Notes";
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.tbNotes.Location = new Point(270, 430);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new Size(249, 22);
            this.tbNotes.TabIndex = 141;
            // 
            // btnChooseStudent
            // 
            this.btnChooseStudent.Location = new Point(354, 115);
            this.btnChooseStudent.Name = "btnChooseStudent";
            this.btnChooseStudent.Size = new Size(26, 23);
            this.btnChooseStudent.TabIndex = 144;
            this.btnChooseStudent.Text = "...";
            this.btnChooseStudent.UseVisualStyleBackColor = true;
            this.btnChooseStudent.Click += new EventHandler(this.btnChooseStudent_Click);
            // 
            // lSchoolClass
            // 
            this.lSchoolClass.AutoSize = true;
            this.lSchoolClass.Location = new Point(9, 140);
            this.lSchoolClass.Name = "lSchoolClass";
            this.lSchoolClass.Size = new Size(60, 13);
            this.lSchoolClass.TabIndex = 145;
            this.lSchoolClass.Text = "* Classe : -";
            // 
            // pbRefreshStudents
            // 
            this.pbRefreshStudents.Image = Properties.Resources.refresh_30px;
            this.pbRefreshStudents.Location = new Point(386, 115);
            this.pbRefreshStudents.Name = "pbRefreshStudents";
            this.pbRefreshStudents.Size = new Size(23, 23);
            this.pbRefreshStudents.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbRefreshStudents.TabIndex = 146;
            this.pbRefreshStudents.TabStop = false;
            this.pbRefreshStudents.Click += new EventHandler(this.pbRefreshStudents_Click);
            // 
            // wfFeePayment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(675, 493);
            this.Controls.Add(this.pbRefreshStudents);
            this.Controls.Add(this.lSchoolClass);
            this.Controls.Add(this.btnChooseStudent);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mtbPaidDate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbPaymentMethod);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.siticoneSeparator2);
            this.Controls.Add(this.lSchoolYear);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbStudent);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label2);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new Size(691, 514);
            this.Name = "wfFeePayment";
            this.ShowIcon = false;
            this.Text = "Paiement frais";
            this.Load += new EventHandler(this.wfFeePayment_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPaymentsMade)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.dgvPaymentsNotInOrder)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)(this.dgvPayments)).EndInit();
            ((ISupportInitialize)(this.nudTotalAmount)).EndInit();
            this.gbCard.ResumeLayout(false);
            this.gbCard.PerformLayout();
            ((ISupportInitialize)(this.nudAmountPaid)).EndInit();
            ((ISupportInitialize)(this.pbRefreshStudents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
