/*
 * Entity row pricing one bus line within a bus subscription fee period, with key columns mirrored
 * by navigation properties to the line, the period, the subscriptions and the users. A positive id
 * marks a persisted row. IsNull, ToString, equality and the display helpers branch on that id, so
 * an unsaved instance renders as "---" or "N/A".
 */
namespace Shared.DataAccess.Entity
{
    using Shared.Common.Extension;
    using System;
    using System.Collections.Generic;

    public class BusSubscriptionFeeBusLine
    {
        private bool _isNull;


        public BusSubscriptionFeeBusLine()
        {
            // Starts with an empty set, so subscriptions can be attached to a new instance before
            // it is saved.
            BusSubscriptions = new HashSet<BusSubscription>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public long bsfPeriodId { get; set; }
        public long busLineId { get; set; }
        public decimal? amount { get; set; }
        public string currency { get; set; }
        public bool active { get; set; }
        public string paymentMethod { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public long createdBy { get; set; }
        public long? updatedBy { get; set; }


        public virtual BusLine BusLine { get; set; }
        public virtual ICollection<BusSubscription> BusSubscriptions { get; set; }
        public virtual BusSubscriptionFeePeriod BusSubscriptionFeePeriod { get; set; }
        public virtual User UserCreatedBy { get; set; }
        public virtual User UserUpdatedBy { get; set; }

        #region [Outils]

        /// <summary>
        /// Setting true also resets id to 0, while setting false leaves id alone. Example: IsNull =
        /// true gives id 0, and assigning id = 7 afterwards makes the getter return false and clear
        /// the flag.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if (this.id > 0) _isNull = false;
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (value)
                    this.id = 0;
            }
        }

        public override string ToString()
        {
            // For a persisted row the period, its SchoolYear and the BusLine are dereferenced
            // directly, so all three must be loaded. A null amount shows as "N/A".
            if (this.id > 0)
            {
                return string.Join(" :: ",
                    this.BusSubscriptionFeePeriod.period,
                    this.BusLine.name,
                    amount?.FormatCurrency(currency) ?? "N/A",
                    this.BusSubscriptionFeePeriod.SchoolYear.ToString());
            }
            else
                return "---";
        }

        public static bool operator ==(BusSubscriptionFeeBusLine bsfbl, Object other)
        {
            // A null or unsaved left operand counts as empty. For a with id 0, a == null and a ==
            // another id-0 instance are true, while a == an instance with id 3 is false.
            if (bsfbl is null || bsfbl.id <= 0)
            {
                if (other == null) return true;
                BusSubscriptionFeeBusLine c = other as BusSubscriptionFeeBusLine;
                return !(c is null) && !(c.id > 0);
            }
            return bsfbl.Equals(other);
        }

        public static bool operator !=(BusSubscriptionFeeBusLine bsfbl, Object other)
        {
            return !(bsfbl == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            // The exact runtime type plus id decides equality, so two distinct unsaved instances
            // with id 0 are Equal.
            if (obj == null || GetType() != obj.GetType())
                return false;

            BusSubscriptionFeeBusLine temp = (BusSubscriptionFeeBusLine)obj;
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        public string AmountStr => this.id > 0 ? amount?.FormatCurrency(currency) ?? "N/A" : "N/A";
        /// <summary>
        /// Tests IsNull rather than id. An id-0 instance whose flag was never set therefore yields
        /// "code :: N/A" (or "N/A :: N/A" without a code) instead of plain "N/A".
        /// </summary>
        public string DescriptionStr => IsNull ? "N/A" : $"{(code ?? "N/A")} :: {AmountStr}";
        public string BsfPeriodName => this.BusSubscriptionFeePeriod.period;

        #endregion [Outils]
    }
}
