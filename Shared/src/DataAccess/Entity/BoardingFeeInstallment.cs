/*
 * Represents one numbered instalment of a BoardingFeeGeneralClass, with its amount, period, due
 * date and the payments recorded against it. Identity rests only on id: Equals and GetHashCode
 * compare ids, the == operator treats ids of 0 or less as null, and setting IsNull to true clears
 * id. ToString and AmountStr read the parent BoardingFeeGeneralClass, whose currency supplies the
 * symbol, so that navigation must be loaded for saved rows.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BoardingFeeInstallment
    {
        /// <summary>
        /// Starts false; a positive id overrides it in the getter.
        /// </summary>
        bool _isNull;

        public BoardingFeeInstallment()
        {
            this.BoardingFeePays = new HashSet<BoardingFeePay>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string designation { get; set; }
        public int installmentNo { get; set; }
        public long bfgcId { get; set; }
        public decimal amount { get; set; }
        public DateTime? startDatePeriod { get; set; }
        public DateTime? endDatePeriod { get; set; }
        public DateTime? dueDate { get; set; }
        public string paymentMethod { get; set; }
        public string description { get; set; }
        public string comments { get; set; }
        public long createdBy { get; set; }
        public DateTime createdAt { get; set; }
        public long? updatedBy { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual User User { get; set; }
        public virtual User User1 { get; set; }
        public virtual ICollection<BoardingFeePay> BoardingFeePays { get; set; }
        public virtual BoardingFeeGeneralClass BoardingFeeGeneralClass { get; set; }

        public bool IsNull
        {
            get
            {
                if (id > 0) _isNull = false;

                return _isNull;
            }
            set
            {
                _isNull = value;

                if (_isNull) id = 0;
            }
        }

        public override string ToString()
        {
            // Example output shape: code, then "No : 3", then the amount text, then the parent's
            // own ToString, which in turn needs the parent's BoardingFee and GeneralClass loaded.
            if (id > 0)
                return string.Format("{0} :: No : {1} :: {2} :: {3}", code, installmentNo, AmountStr, BoardingFeeGeneralClass.ToString());
            else
                return "---";
        }

        /// <summary>
        /// An unsaved instalment compared with null is true, so a test written as "instalment ==
        /// null" also treats new, unsaved instalments as absent.
        /// </summary>
        public static bool operator ==(BoardingFeeInstallment boardingFeeInstallment, object other)
        {
            if (ReferenceEquals(boardingFeeInstallment, null) || (boardingFeeInstallment.id <= 0))
            {
                if (other == null)
                    return true;

                var b = other as BoardingFeeInstallment;

                // True only for another BoardingFeeInstallment (or subclass) whose id is not
                // positive.
                return !ReferenceEquals(b, null) && (!(b.id > 0));
            }
            else
            {
                return boardingFeeInstallment.Equals(other);
            }
        }

        public static bool operator !=(BoardingFeeInstallment boardingFeeInstallment, object other)
        {
            return !(boardingFeeInstallment == other);
        }

        /// <summary>
        /// Same-type instances with equal ids match; two unsaved ones both carry id 0 and therefore
        /// match each other.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;

            BoardingFeeInstallment other = (BoardingFeeInstallment)obj;

            return id == other.id;
        }

        public override int GetHashCode()
        {
            // Changing id while the instalment sits in a hashed collection moves its hash and
            // breaks lookups.
            return id.GetHashCode();
        }

        public string AmountStr
        {
            get
            {
                // The currency comes from the parent, so a null BoardingFeeGeneralClass throws
                // here. No "N/A" fallback is applied to the symbol.
                return ($"{this.amount.ToString("N2") ?? "N/A"} {Currency.GetCurrencySymbol(this.BoardingFeeGeneralClass.currency)}");
            }
        }

        public string DateRangeStr
        {
            get
            {
                // Each missing date shows "N/A"; e.g. a set start and a null end give "<start> -
                // N/A", with dates in the current culture's short format.
                return ($"{this.startDatePeriod?.ToShortDateString() ?? "N/A"} - {this.endDatePeriod?.ToShortDateString() ?? "N/A"}");
            }
        }
    }
}
