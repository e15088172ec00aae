/*
 * Shows a derogation's pupil, class, fee, school year, sponsor, dates and reason as label lines,
 * with one button that reloads the derogation by id and opens its print form only if it is found.
 */
using Reporting.Forms;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Solrerex.SchoolFeesPerception.View.Detail
{
    /// <summary>
    /// A fee-payment derogation: pupil, fee, sponsor, period and reason; it can be printed.
    /// </summary>
    public class vfFeePaymentDerogation : DetailForm
    {
        public vfFeePaymentDerogation(FeePaymentDerogation feePaymentDerogation) : base("Dérogation de paiement de frais")
        {
            AddLine("Code", feePaymentDerogation.code);
            AddLine("Élève", feePaymentDerogation.StudentStr);
            AddLine("Classe", feePaymentDerogation.SchoolClassStr);
            AddLine("Frais", feePaymentDerogation.FeeAssociation.ToString());
            // FeeAssociation itself is used without a null check, while a missing school year or
            // sponsor yields null and shows as a dash.
            AddLine("Année scolaire", feePaymentDerogation.FeeAssociation.SchoolYear?.ToString());
            AddLine("Parrain", feePaymentDerogation.Guardian?.ToString());
            AddLine("Date d'approbation", feePaymentDerogation.approvalDate.ToString("dd/MM/yyyy"));
            AddLine("Date d'expiration", feePaymentDerogation.expirationDate.ToString("dd/MM/yyyy"));
            AddLine("Motif", feePaymentDerogation.reason);
            AddButton("Imprimer", (s, e) =>
            {
                // Printing uses this freshly loaded copy, not the instance passed to the
                // constructor.
                var derogation = DbManager.GetFeePaymentDerogation(feePaymentDerogation.id);
                if (derogation != null)
                    HelperUtility.OFH.OpenPrintForm(() => new pfFeePaymentDerogation(derogation));
            });
        }
    }
}
