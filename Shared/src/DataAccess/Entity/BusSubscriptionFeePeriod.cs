/*
 * Entity row for a bus subscription fee period tied to a school year, holding optional start, end
 * and due dates and the fee lines priced within it. A positive id marks a persisted row.
 * Empty-state handling and equality key off that id.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;

    public class BusSubscriptionFeePeriod
    {
        /// <summary>
        /// Read only while id is not positive, because the IsNull getter overwrites it with false
        /// once id is above zero.
        /// </summary>
        private bool _isNull;


        public BusSubscriptionFeePeriod()
        {
            // An empty set, so fee lines can be attached to a new period before it is saved.
            BusSubscriptionFeeBusLines = new HashSet<BusSubscriptionFeeBusLine>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string period { get; set; }
        public long schoolYearId { get; set; }
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
        public DateTime? dueDate { get; set; }
        public bool active { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public DateTime? updatedAt { get; set; }
        public long? updatedBy { get; set; }


        public virtual ICollection<BusSubscriptionFeeBusLine> BusSubscriptionFeeBusLines { get; set; }
        public virtual User User { get; set; }
        public virtual User User1 { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }

        #region [Outils]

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
                // Marking the period empty forces id back to 0, which also makes ToString return
                // "---".
                if (value)
                    this.id = 0;
            }
        }

        public override string ToString()
        {
            if (this.id > 0)
            {
                // Example: code "P1" and period "Term 1" give "P1 :: Term 1".
                return $"{code} :: {period}";
            }
            else return "---";
        }

        public static bool operator ==(BusSubscriptionFeePeriod period, Object other)
        {
            // A null or id ≤ 0 left operand matches only null or another unsaved period. Otherwise
            // the call goes to Equals, which compares exact type and id.
            if (period is null || period.id <= 0)
            {
                if (other == null) return true;
                BusSubscriptionFeePeriod c = other as BusSubscriptionFeePeriod;
                return !(c is null) && !(c.id > 0);
            }
            return period.Equals(other);
        }

        public static bool operator !=(BusSubscriptionFeePeriod period, Object other)
        {
            return !(period == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            BusSubscriptionFeePeriod temp = (BusSubscriptionFeePeriod)obj;
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            // The hash comes from id only, matching Equals, which ignores every other column.
            return this.id.GetHashCode();
        }

        #endregion [Outils]
    }
}
