/*
 * Represents one payment made against a bus subscription, holding the amount, its USD and CDF
 * fields, the exchange rate, and creation and update stamps. The read-only string properties pass
 * through to the linked BusSubscription and its related records, so that navigation must be loaded
 * before any of them is read.
 */
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity
{
    public class BusSubscriptionPay
    {
        public long id { get; set; }
        public string code { get; set; }
        public long subscriptionId { get; set; }
        public decimal amountPaid { get; set; }
        public decimal amountPaidUSD { get; set; }
        public decimal amountPaidCDF { get; set; }
        public decimal exchangeRate { get; set; }
        public System.DateTime paymentDate { get; set; }
        public string paymentMethod { get; set; }
        public string observation { get; set; }
        public System.DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<long> updatedBy { get; set; }


        public virtual BusSubscription BusSubscription { get; set; }
        public virtual User User { get; set; }
        public virtual User User1 { get; set; }

        public string StudentStr
        {
            get
            {
                // Walks BusSubscription and then Enrollment, so reading this throws a
                // NullReferenceException if either one is null.
                return BusSubscription.Enrollment.StudentStr;
            }
        }

        public string BusLineStr
        {
            get
            {
                return BusSubscription.BusLineStr;
            }
        }

        public string PeriodStr
        {
            get
            {
                return BusSubscription.PeriodStr;
            }
        }

        public string AmountPaidStr
        {
            get
            {
                // Formats amountPaid rather than the USD or CDF fields, using the currency of the
                // subscription's fee record, so that record must be loaded as well.
                return amountPaid.FormatCurrency(BusSubscription.BusSubscriptionFeeBusLine.currency);
            }
        }
    }
}
