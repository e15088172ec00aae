/*
 * Kinds of employee pay deduction, from income tax and social security to advances, credit and
 * reimbursement. Each is tagged with a camelCase DbValue string and a French Description label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum EmployeeTaxDeductionType
    {
        [DbValue("incomeTax")]
        [Description("Impôt sur le revenu")]
        IncomeTax,
        [DbValue("taxDeductions")]
        [Description("Déductions fiscales")]
        TaxDeductions,
        [DbValue("taxRate")]
        [Description("Taux d'imposition")]
        TaxRate,
        /// <summary>
        /// Employee and employer social security are separate members with distinct DbValue
        /// strings, so each share has a value of its own.
        /// </summary>
        [DbValue("employeeSocialSecurity")]
        [Description("Sécurité sociale de l'employé")]
        EmployeeSocialSecurity,
        [DbValue("employerSocialSecurity")]
        [Description("Sécurité sociale de l'employeur")]
        EmployerSocialSecurity,
        [DbValue("advance")]
        [Description("Avance")]
        Advance,
        [DbValue("credit")]
        [Description("Crédit")]
        Credit,
        [DbValue("otherDeductions")]
        [Description("Autres déductions")]
        OtherDeductions,
        [DbValue("otherDiscounts")]
        [Description("Autres remises")]
        OtherDiscounts,
        [DbValue("reimbursementDeduction")]
        [Description("Déduction de remboursement")]
        ReimbursementDeduction,
    }
}
