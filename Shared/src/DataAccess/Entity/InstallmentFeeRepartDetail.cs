/*
 * Records one extra amount added to an installment within a repartition, along with its currency
 * id. It formats that amount, and the installment amount plus it, for display.
 */
using Shared.Common;
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity
{
    public class InstallmentFeeRepartDetail
    {
        public long id { get; set; }
        public string code { get; set; }
        public long installmentFeeRepartId { get; set; }
        public long installmentReceptId { get; set; }
        public decimal additionalAmount { get; set; }
        public long currencyId { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        /// <summary>
        /// Two routes reach an installment: this direct navigation, and the one through
        /// InstallmentFeeRepart. The formatters below use both.
        /// </summary>
        public virtual InstallmentFA InstallmentFA { get; set; }
        public virtual InstallmentFeeRepart InstallmentFeeRepart { get; set; }
        public virtual Currency Currency { get; set; }


        public string InstallmentDesignation
        {
            get
            {
                return InstallmentFA.ToString();
            }
        }
        public string InstallmentAmountStr
        {
            get
            {
                return InstallmentFA.AmountDueStr;
            }
        }

        public string AdditionalAmountStr
        {
            get
            {
                // The currency comes from the repartition's installment's fee association, not
                // from currencyId or InstallmentFA.currency.
                return additionalAmount.FormatCurrency(InstallmentFeeRepart.InstallmentFA.FeeAssociation.currency);
            }
        }

        public string TotalAmountStr
        {
            get
            {
                // This adds only this one detail to the installment's amountDue; for 100 due and
                // 20 here it shows 120. InstallmentFA.TotalAmount, by contrast, sums every detail.
                return (InstallmentFA.amountDue + additionalAmount).FormatCurrency(InstallmentFeeRepart.InstallmentFA.FeeAssociation.currency);
            }
        }
    }
}
