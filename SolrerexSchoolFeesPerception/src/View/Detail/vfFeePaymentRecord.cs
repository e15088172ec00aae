/*
 * Shows one paid amount as label lines; the payment, pupil and installment are reached through
 * null-conditional links, so a record without its payment loaded still opens, with dashes on those
 * lines.
 */
using Shared.Common.Extension;
using Shared.DataAccess.Entity;

namespace Solrerex.SchoolFeesPerception.View.Detail
{
    /// <summary>
    /// One amount paid on a fee payment: date, amount, rate, method, payer and notes.
    /// </summary>
    public class vfFeePaymentRecord : DetailForm
    {
        public vfFeePaymentRecord(FeePaymentRecord feePaymentRecord) : base("Versement de frais")
        {
            AddLine("Code", feePaymentRecord.code);
            // vfFeePayment sets FeePayment before opening this view so that these lines are
            // filled.
            AddLine("Paiement", feePaymentRecord.FeePayment?.code);
            AddLine("Élève", feePaymentRecord.FeePayment?.Enrollment?.Student?.ToString());
            AddLine("Tranche", feePaymentRecord.FeePayment?.InstallmentFA?.Designation);
            AddLine("Date", feePaymentRecord.paymentDate.ToString("dd/MM/yyyy"));
            AddLine("Montant", feePaymentRecord.AmountStr);
            AddLine("Taux USD", feePaymentRecord.exchangeRate.FormatDecimal());
            AddLine("Mode de paiement", feePaymentRecord.PaymentMethod.FormatItem());
            AddLine("Versé par", feePaymentRecord.Guardian?.ToString());
            AddLine("Notes", feePaymentRecord.notes);
        }
    }
}
