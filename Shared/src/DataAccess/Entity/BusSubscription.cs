/*
 * Subscribes a student enrollment to a bus line fee, linked through bsfblId, with the subscription
 * date, the amount paid and a status stored as a database string. The display properties read the
 * student and class from Enrollment, and the line, period, fee amount and currency from
 * BusSubscriptionFeeBusLine, so those must be loaded first. Payments against the subscription
 * collect in BusSubscriptionPays.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BusSubscription
    {
        public BusSubscription()
        {
            // Starts with an empty set so payments can be added without a null check.
            this.BusSubscriptionPays = new HashSet<BusSubscriptionPay>();
        }
        public long id { get; set; }
        public string code { get; set; }
        public long enrollmentId { get; set; }
        public long bsfblId { get; set; }
        public DateTime subscriptionDate { get; set; }
        /// <summary>
        /// Null means no payment is recorded, which is shown differently from a zero amount.
        /// </summary>
        public decimal? amountPaid { get; set; }
        public string subscriptionStatus { get; set; }
        public string observation { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public long createdBy { get; set; }
        public long? updatedBy { get; set; }

        public virtual BusSubscriptionFeeBusLine BusSubscriptionFeeBusLine { get; set; }
        public virtual User User { get; set; }
        public virtual Enrollment Enrollment { get; set; }
        public virtual User User1 { get; set; }
        public virtual ICollection<BusSubscriptionPay> BusSubscriptionPays { get; set; }

        /// <summary>
        /// A student with no registration number shows "N/A".
        /// </summary>
        public string StudentRegistNo { get => this.Enrollment.Student.registrationNumber ?? "N/A";}
        public string StudentFullName { get => this.Enrollment.Student.FullName; }
        public string StudentStr { get => this.Enrollment.Student.ToString(); }
        public string SchoolClassStr { get => this.Enrollment.SchoolClass.ToString(); }
        public BusSubscriptionStatus SubscriptionStatus 
        {
            set { 
                // As with the other status properties, the value is cast to nullable for
                // GetDbValue, and a missing value stores null.
                this.subscriptionStatus = ((BusSubscriptionStatus?)value).GetDbValue()?.ToString();
            }
            get => subscriptionStatus.FromDbValue<BusSubscriptionStatus>(); 
        }

        public string StatusStr { get => SubscriptionStatus.FormatItem(false); }
        public string BusLineStr { get => this.BusSubscriptionFeeBusLine.BusLine.ToString(); }
        public string PeriodStr { get => this.BusSubscriptionFeeBusLine.BusSubscriptionFeePeriod.ToString(); }
        public string AmountFeeStr { get => this.BusSubscriptionFeeBusLine.AmountStr; }
        /// <summary>
        /// A null amount shows "-"; otherwise it is formatted in the currency of the linked fee
        /// line, not a currency of its own.
        /// </summary>
        public string AmountPaidStr { get => this.amountPaid == null ? "-" : this.amountPaid.Value.FormatCurrency(this.BusSubscriptionFeeBusLine.currency); }
    }
}
