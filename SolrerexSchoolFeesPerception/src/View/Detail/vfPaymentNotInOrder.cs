/*
 * Builds a read-only detail form for one fee payment, adding label and value lines through the
 * DetailForm base, with amounts formatted in the payment's own currency.
 */
using Shared.Common.Extension;
using Shared.DataAccess.Entity;
using System;

namespace Solrerex.SchoolFeesPerception.View.Detail
{
    /// <summary>
    /// A payment not in order: what was due by when, what was paid, what remains and the days
    /// of delay.
    /// </summary>
    public class vfPaymentNotInOrder : DetailForm
    {
        public vfPaymentNotInOrder(FeePayment feePayment) : base("Paiement non en ordre")
        {
            // Counts whole calendar days from the due date to today, with the time of day dropped.
            // For example, due on the 3rd and viewed on the 10th gives 7. A due date of today or
            // later gives 0 or less, shown as "Aucun".
            int daysLate = (DateTime.Today - feePayment.dueDate.Date).Days;
            AddLine("Élève", feePayment.StudentStr);
            AddLine("Classe", feePayment.SchoolClassStr);
            AddLine("Frais", feePayment.InstallmentFA.FeeAssociation.Fee.designation);
            AddLine("Tranche", feePayment.InstallmentStr);
            AddLine("Date butoir", feePayment.dueDate.ToString("dd/MM/yyyy"));
            AddLine("Montant dû", feePayment.amountDue.FormatCurrency(feePayment.currency));
            AddLine("Total payé", feePayment.totalPaid.FormatCurrency(feePayment.currency));
            AddLine("Reste à payer", feePayment.RemainingAmount.FormatCurrency(feePayment.currency));
            AddLine("Retard", daysLate > 0 ? $"{daysLate} jour(s)" : "Aucun");
        }
    }
}
