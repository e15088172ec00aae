/*
 * Fills the shared print layout with a fee-payment derogation's fields, under a fixed title.
 */
using Shared.DataAccess.Entity;
using System.Collections.Generic;

namespace Reporting.Forms
{
    /// <summary>
    /// Certificate of a fee-payment derogation: the pupil, the fee, the sponsor, the period and
    /// the reason.
    /// </summary>
    public class pfFeePaymentDerogation : PrintForm
    {
        /// <summary>
        /// FeeAssociation must be loaded because its ToString and SchoolYear are read directly. A
        /// missing school year, guardian or reason prints as "-".
        /// </summary>
        public pfFeePaymentDerogation(FeePaymentDerogation feePaymentDerogation) : base("Dérogation de paiement de frais", new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("Code", feePaymentDerogation.code),
            new KeyValuePair<string, string>("Élève", feePaymentDerogation.StudentStr),
            new KeyValuePair<string, string>("Classe", feePaymentDerogation.SchoolClassStr),
            new KeyValuePair<string, string>("Année scolaire", feePaymentDerogation.FeeAssociation.SchoolYear?.ToString()),
            new KeyValuePair<string, string>("Frais", feePaymentDerogation.FeeAssociation.ToString()),
            new KeyValuePair<string, string>("Parrain", feePaymentDerogation.Guardian?.fullName),
            new KeyValuePair<string, string>("Date d'approbation", feePaymentDerogation.approvalDate.ToString("dd/MM/yyyy")),
            new KeyValuePair<string, string>("Date d'expiration", feePaymentDerogation.expirationDate.ToString("dd/MM/yyyy")),
            new KeyValuePair<string, string>("Motif", feePaymentDerogation.reason),
        })
        {
        }
    }
}
