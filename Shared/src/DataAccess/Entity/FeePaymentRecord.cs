/*
 * Holds one payment made against a FeePayment, with its amount, currency, rate, date, method and
 * the optional paying guardian. FeePayment.AmountPaid sums amountPaid over these records.
 */
using Shared.Common.Extension;
using static Shared.Common.Utility.HelperUtility;
using System;

namespace Shared.DataAccess.Entity
{
    public class FeePaymentRecord
    {
        // Primary key
        public long id { get; set; }

        // Basic information
        public string code { get; set; }

        // Relations
        public long paymentId { get; set; } // fee payment id
                                            // Financial information
        public decimal amountPaid { get; set; }
        public string currency { get; set; }
        public decimal exchangeRate { get; set; }
        public DateTime paymentDate { get; set; }
        public string paymentMethod { get; set; }
        public long? guardianId { get; set; }
        public string notes { get; set; }
        public DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public DateTime? updatedAt { get; set; }
        public long? updatedBy { get; set; }
        public virtual FeePayment FeePayment { get; set; }
        public virtual Guardian Guardian { get; set; }
        public virtual User UserCreatedBy { get; set; }
        public virtual User UserUpdatedBy { get; set; }
        public Shared.Common.Enumeration.PaymentMethod PaymentMethod
        {
            // The method is stored only as the paymentMethod string; both accessors convert
            // through ToOrFromEnumHelper, so reads reflect direct edits to that string.
            get { return ToOrFromEnumHelper.GetPaymentMethod(paymentMethod); }
            set { paymentMethod = ToOrFromEnumHelper.GetPaymentMethodStr(value); }
        }
        /// <summary>
        /// Formats amountPaid with this record's own currency code, not the parent payment's.
        /// </summary>
        public string AmountStr { get { return amountPaid.FormatCurrency(currency); } }
    }
}
