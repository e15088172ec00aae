/*
 * Turns a fee payment into rows for the shared print layout. A static helper builds the rows
 * before the base constructor runs. The row for the amount paid in this installment comes from one
 * payment record. The due, paid and remaining totals come from the fee payment itself, formatted
 * in its currency.
 */
using Shared.Common.Extension;
using Shared.DataAccess.Entity;
using System.Collections.Generic;
using System.Linq;

namespace Reporting.Forms
{
    /// <summary>
    /// Receipt of a fee payment: the pupil, the fee and installment, the latest amount paid and
    /// what remains.
    /// </summary>
    public class pfFeePayment : PrintForm
    {
        /// <summary>
        /// Lines is static because it must run before the base constructor, while no instance state
        /// is available.
        /// </summary>
        public pfFeePayment(FeePayment feePayment) : base("Reçu de paiement de frais", Lines(feePayment))
        {
        }

        private static List<KeyValuePair<string, string>> Lines(FeePayment feePayment)
        {
            // "Latest" here means the record with the highest id, not the latest payment date.
            // With no records, record is null and the four record rows print as "-".
            var record = feePayment.FeePaymentRecords.OrderBy(x => x.id).LastOrDefault();
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("N° reçu", feePayment.payReceiptNo),
                new KeyValuePair<string, string>("Code paiement", feePayment.code),
                new KeyValuePair<string, string>("Élève", feePayment.StudentStr),
                new KeyValuePair<string, string>("Classe", feePayment.SchoolClassStr),
                new KeyValuePair<string, string>("Année scolaire", feePayment.Enrollment.SchoolYear?.ToString()),
                new KeyValuePair<string, string>("Frais", feePayment.InstallmentFA.FeeAssociation.Fee.designation),
                new KeyValuePair<string, string>("Tranche", feePayment.InstallmentStr),
                new KeyValuePair<string, string>("Montant versé", record?.AmountStr),
                new KeyValuePair<string, string>("Date du versement", record?.paymentDate.ToString("dd/MM/yyyy")),
                new KeyValuePair<string, string>("Mode de paiement", record?.PaymentMethod.FormatItem()),
                new KeyValuePair<string, string>("Versé par", record?.Guardian?.fullName),
                new KeyValuePair<string, string>("Montant dû", feePayment.amountDue.FormatCurrency(feePayment.currency)),
                new KeyValuePair<string, string>("Total payé", feePayment.totalPaid.FormatCurrency(feePayment.currency)),
                new KeyValuePair<string, string>("Reste à payer", feePayment.RemainingAmount.FormatCurrency(feePayment.currency)),
            };
        }
    }
}
