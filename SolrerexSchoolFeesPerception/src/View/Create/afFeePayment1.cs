/*
 * Records one fee payment for a student enrolled in the current school year. The student, guardian
 * and fee can each be set by typing a registration number or code, which triggers a database
 * lookup, or through the public Load methods, which set the selection directly. The selections
 * live in shared fields, and they depend on each other: the fee association is looked up from the
 * fee, the current school year and the enrolled class, so changing the enrollment reloads the fee
 * data. Choosing an installment shows what has been paid and what remains, and prefills the
 * payment amount. Validation checks the inputs, inserts the payment, and opens a print form for
 * each payment id returned.
 */
using ComponentFactory.Krypton.Toolkit;
using Solrerex.SchoolFeesPerception.View.Wizard.Choose;
using Shared.Common;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Reporting.Forms;

namespace Solrerex.SchoolFeesPerception.View.Create
{
    public partial class afFeePayment1 : Form, ICalledForm
    {
        private Enrollment _enrollment = null;
        private Guardian _guardian = null;
        private Fee _fee = null;
        private FeeAssociation _feeAssociation = null;
        /// <summary>
        /// Holds the items bound to cbInstallment. When a fee association is found, the first item
        /// is an IsNull placeholder. The installment handler searches this list by id.
        /// </summary>
        private List<InstallmentFA> _installments = null;
        /// <summary>
        /// Set only by the deferred Load callback. Until then, and whenever there is no current
        /// year, enrollment lookups and the enrollment chooser do nothing.
        /// </summary>
        private SchoolYear _currentSchoolYear = null;

        /// <summary>
        /// Becomes true only after InsertFeePayment returns ids. Callers read it through
        /// ICalledForm.SuccessOperation.
        /// </summary>
        private bool _successOperation = false;

        bool ICalledForm.SuccessOperation => _successOperation;

        public afFeePayment1()
        {
            InitializeComponent();

            // Binds to a table with display and value columns and defaults to Cash. LoadFeeInfos
            // may later replace this with the fee association's own method.
            cbPaymentMethod.DataSource = DtSource.PaymentMethodDt;
            cbPaymentMethod.DisplayMember = "display";
            cbPaymentMethod.ValueMember = "value";
            cbPaymentMethod.SelectedValue = PaymentMethod.Cash;

            // Starts as an empty list so that LoadFeeInfos can call Clear before any fee has been
            // chosen.
            _installments = new List<InstallmentFA>();
        }
      
        private void afEnrollmentX_Load(object sender, EventArgs e)

        {
            // BeginInvoke queues this work on the UI thread to run after Load returns. A single
            // placeholder item is bound first so the installment combo is never empty. The date is
            // written as dd/MM/yyyy to match the mask and the exact parse in btnValidate_Click.
            BeginInvoke(new MethodInvoker(() =>
            {
                cbInstallment.DataSource = new List <InstallmentFA> { new InstallmentFA() { IsNull=true} };

                _currentSchoolYear = DbManager.GetCurrentSchoolYear();
                if (_currentSchoolYear != null)
                {
                    lSchoolYear.Text = "Année scolaire : " + _currentSchoolYear;
                }

                mtbPaidDate.Text = DbManager.GetServerDateTime().ToString("dd/MM/yyyy");
            }));
        }

        /// <summary>
        /// The TextChanged handler is detached while the registration number is written. Otherwise
        /// it would query by that number and replace the enrollment just passed in.
        /// LoadEnrollmentInfos does not refresh the relationship, so LoadRelationshipGuardian is
        /// called afterwards.
        /// </summary>
        public void LoadEnrollment(Enrollment enrollment)
        {
            _enrollment = enrollment;

            tbRegistNoStudent.TextChanged -= tbRegistNoStudent_TextChanged;
            tbRegistNoStudent.Text = _enrollment.Student.registrationNumber;
            tbRegistNoStudent.TextChanged += tbRegistNoStudent_TextChanged;

            LoadEnrollmentInfos();
            LoadRelationshipGuardian();
        }

        public void LoadGuardian(Guardian guardian)
        {
            _guardian = guardian;

            tbRegistNoGuardian.TextChanged -= tbRegistNoGuardian_TextChanged;
            tbRegistNoGuardian.Text = _guardian.registrationNumber;
            tbRegistNoGuardian.TextChanged += tbRegistNoGuardian_TextChanged;

            LoadGuardianInfos();
            LoadRelationshipGuardian();
        }

        //Fee
        public void LoadFee(Fee fee)
        {
            _fee = fee;

            tbFeeCode.TextChanged -= tbFeeCode_TextChanged;
            tbFeeCode.Text = _fee.code;
            tbFeeCode.TextChanged += tbFeeCode_TextChanged;

            LoadFeeInfos();
        }

        /// <summary>
        /// Resets the association and installments first, so a missing fee, enrollment or school
        /// year leaves the installment combo empty. The association is the first match on fee id,
        /// current school year and the enrolled class's general class id.
        /// </summary>
        private void LoadFeeInfos()
        {
            _feeAssociation = null;
            _installments.Clear();

            if (_fee != null)
            {
                tbFee.Text = _fee.designation;

                if (_enrollment != null && _currentSchoolYear != null)
                {
                    _feeAssociation = DbManager.GetFeesAssociations(feeId: _fee.id, schoolYearId: _currentSchoolYear.id, generalClassId: _enrollment.SchoolClass.generalClassId).FirstOrDefault();
                    if (_feeAssociation != null)
                    {
                        // The database list replaces the cleared one, and a placeholder is put at
                        // index 0.
                        _installments = DbManager.GetInstallmentFAs(feeAssociationId: _feeAssociation.id);
                        _installments.Insert(0, new InstallmentFA { IsNull = true });
                    }
                }
            }
            else
            {
                tbFee.Clear();
            }
            // Binds a copy, so later calls to Clear or Insert on _installments do not alter the
            // combo's list in place.
            cbInstallment.DataSource = _installments.ToList();
            cbInstallment.DisplayMember = "DesignationWithTotalAmount";
            cbInstallment.ValueMember = "id";
            tbAmountFee.Text = _feeAssociation?.AmountStr ?? string.Empty;
            tbAdvancePayment.Text = _feeAssociation?.FormatAdvancePayment(true) ?? string.Empty;

            // The association's payment method is applied only while the first entry is selected.
            // A method the user picked elsewhere is kept.
            if (_feeAssociation != null && cbPaymentMethod.SelectedIndex == 0)
            {
                if (_feeAssociation.PaymentMethod.HasValue)
                {
                    cbPaymentMethod.SelectedValue = _feeAssociation.PaymentMethod.Value;
                }
            }
        }

        private void LoadGuardianInfos()
        {
            if (_guardian != null)
            {
                tbFullNameGuardian.Text = _guardian.fullName;
            }
            else
            {
                tbFullNameGuardian.Clear();
            }
            LoadRelationshipGuardian();
        }

        /// <summary>
        /// Looks up the student–guardian assignment. If the enrollment or guardian is missing, or
        /// no assignment exists, the relationship box is emptied.
        /// </summary>
        private void LoadRelationshipGuardian()
        {
            GuardianAssignment ga = null;
            if (_enrollment != null && _guardian != null)
            {
                ga = DbManager.GetGuardianAssignment(_enrollment.Student.id, _guardian.id);
            }
            tbRelationshipGuardian.Text = ga?.relationship;
        }

        /// <summary>
        /// Runs a query on every text change. Input that is empty after trimming clears the
        /// guardian without a query.
        /// </summary>
        private void tbRegistNoGuardian_TextChanged(object sender, EventArgs e)
        {
            string registNo = tbRegistNoGuardian.Text.Trim();
            Guardian guardian = null;

            if (registNo != string.Empty)
            {
                guardian = DbManager.GetGuardians(registrationNumber: registNo).FirstOrDefault();
            }
            _guardian = guardian;
            LoadGuardianInfos();
        }

        /// <summary>
        /// The query is filtered by the current school year as well as the number, so a student
        /// with no enrollment this year resolves to null.
        /// </summary>
        private void tbRegistNoStudent_TextChanged(object sender, EventArgs e)
        {
            string registNo = tbRegistNoStudent.Text.Trim();
            Enrollment enrollment = null;
            if (registNo != string.Empty && _currentSchoolYear != null)
            {
                enrollment = DbManager.GetEnrollments(schoolYearId: _currentSchoolYear.id, registrationNumber: registNo).FirstOrDefault();
            }
            _enrollment = enrollment;
            LoadEnrollmentInfos();
        }

        /// <summary>
        /// Fee data is reloaded here because the fee association depends on the enrollment's class.
        /// </summary>
        private void LoadEnrollmentInfos()
        {
            if (_enrollment != null)
            {
                tbStudent.Text = _enrollment.Student.FullName;
                tbSchoolClass.Text = _enrollment.SchoolClass.ToString();
            }
            else
            {
                tbStudent.Clear();
                tbSchoolClass.Clear();
            }
            if (_fee != null)
            {
                LoadFeeInfos();
            }
        }

        private void btnChooseEnrollment_Click(object sender, EventArgs e)
        {
            if (_currentSchoolYear == null)
                return;

            ((IMyFormHandler)Session.MainForm).OpenChooseEnrollment(AppUI.afFeePayment1, this, _enrollment, _currentSchoolYear);
        }

        /// <summary>
        /// Passes the current guardian and the enrolled student, or null when there is no
        /// enrollment.
        /// </summary>
        private void btnChooseGuardian_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenChooseGuardian(AppUI.afFeePayment1, this, _guardian, _enrollment?.Student);
        }

        /// <summary>
        /// Gathers the inputs and checks them in order. Only the first failure is reported: with no
        /// enrollment and an amount of 0, only "Inscription introuvable." is shown.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            long? installmentFAId = null;
            try
            {
                // If SelectedValue is null or not a boxed long, the cast throws and
                // installmentFAId stays null, which the check below rejects.
                installmentFAId = (long)cbInstallment.SelectedValue;
            }
            catch
            {
            }

            decimal paymentAmount = nudPaymentAmount.Value;

            DateTime? paidDate = null;
            // Anything that does not parse exactly as dd/MM/yyyy, such as a partly filled mask,
            // leaves paidDate null.
            if (DateTime.TryParseExact(mtbPaidDate.Text, "dd/MM/yyyy", CultureInfo.CurrentCulture, DateTimeStyles.None, out var tmpDate))
            {
                paidDate = tmpDate;
            }

            PaymentMethod? paymentMethod = null;
            try
            {
                // If the cast fails, paymentMethod stays null and the payment is still inserted
                // without a method.
                paymentMethod = (PaymentMethod)cbPaymentMethod.SelectedValue;
            }
            catch
            {
            }
            string notes = tbNotes.Text.Trim();
            string message = null;

            if (_enrollment == null)
            {
                message = "Inscription introuvable.";
            }
            else if (installmentFAId == null)
            {
                message = "Tranche de frais invalide.";
            }
            else if (paymentAmount <= 0)
            {
                message = "Montant payé incorrect.";
            } else if (paidDate == null)
            {
                message = "Date de paiement invalide.";
            }

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A guardian is optional. The confirmation is asked only when the Helper setting
            // returns true.
            if (_guardian == null && Helper.GetNoGuardianChoosenConf())
            {
                if (Helper.MsgBox("Aucun tuteur de l’élève n’a été sélectionné comme responsable du paiement des frais. Voulez-vous continuer ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }


            // The insert may return several ids. Each id is reloaded and printed. If null comes
            // back, the form stays open and shows no message.
            var lFeePaymentIds = DbManager.InsertFeePayment(_enrollment.id, installmentFAId.Value, paymentAmount, paidDate.Value, paymentMethod, _guardian?.id, notes);
            if (lFeePaymentIds != null)
            {
                foreach (var feePaymentId in lFeePaymentIds)
                {
                    var feePayment = DbManager.GetFeePayment(feePaymentId);
                    if (feePayment != null)
                    {
                        HelperUtility.OFH.OpenPrintForm<pfFeePayment>(() => new pfFeePayment(feePayment));
                    }
                }

                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes a modal form. A modeless form has to be closed
                // explicitly.
                DialogResult = DialogResult.OK;
                if (!Modal)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Opens the fee chooser, passing this form and the current fee.
        /// </summary>
        private void btnChooseFee_Click(object sender, EventArgs e)
        {
            HelperUtility.OFH.OpenShowForm(() => new wfChooseFee(AppUI.afFeePayment1, this, _fee));
        }


        /// <summary>
        /// Runs a query on every text change. An empty code clears the fee, and LoadFeeInfos then
        /// clears the fee data.
        /// </summary>
        private void tbFeeCode_TextChanged(object sender, EventArgs e)
        {
            string feeCode = tbFeeCode.Text.Trim();
            Fee fee = null;

            if (feeCode != string.Empty)
            {
                fee = DbManager.GetFees(code:feeCode).FirstOrDefault();
            }
            _fee = fee;
            LoadFeeInfos();
        }

        /// <summary>
        /// Finds the selected installment by id and takes the first existing payment for that
        /// installment and enrollment. For example, with TotalAmount 50000 and AmountPaid 20000,
        /// the form shows 20000 paid and 30000 remaining, and prefills 30000. If the cast fails or
        /// no installment matches, all three amounts become 0.
        /// </summary>
        private void cbInstallmentNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            InstallmentFA installmentFA = null;

            FeePayment feePayment = null;
            try
            {
                long installmentId = (long)cbInstallment.SelectedValue;
                installmentFA = _installments.FirstOrDefault(i => i.id == installmentId);
            }
            catch
            {
            }

            if (installmentFA != null && _enrollment != null)
            {
                feePayment = DbManager.GetFeePayments(installmentFAId: installmentFA.id, enrollmentId: _enrollment.id).FirstOrDefault();
            }

            nudAmountPaid.Value = (feePayment?.AmountPaid) ?? 0;
            nudAmountRemaining.Value = (installmentFA?.TotalAmount ?? 0) - (feePayment?.AmountPaid ?? 0);
            nudPaymentAmount.Value = nudAmountRemaining.Value;
            nudPaymentAmount.Focus();
            nudPaymentAmount.Select();
        }


    }
}
