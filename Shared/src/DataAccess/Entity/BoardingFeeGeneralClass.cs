/*
 * Holds one fee amount that links a boarding fee, a general class and a school year, together with
 * the instalments that split it. Identity rests only on id: Equals and GetHashCode compare ids,
 * and the == operator treats any instance with an id of 0 or less as equal to null or to another
 * such instance. IsNull and id steer each other, so setting IsNull to true clears id, and a
 * positive id makes IsNull read false. ToString and FeeTypeStr read the BoardingFee and
 * GeneralClass navigations, and the status text is converted to and from the enum through two
 * matching properties.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BoardingFeeGeneralClass
    {
        /// <summary>
        /// Backing flag for IsNull; it starts false, so a fresh instance with id 0 reports IsNull
        /// false until the flag is set.
        /// </summary>
        bool _isNull;

        public BoardingFeeGeneralClass()
        {
            // A list keeps every instalment added, including unsaved ones that share id 0.
            this.BoardingFeeInstallments = new List<BoardingFeeInstallment>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public long boardingFeeId { get; set; }
        public long generalClassId { get; set; }
        public long schoolYearId { get; set; }
        public string status { get; set; }
        public bool active { get; set; }
        public decimal amount { get; set; }
        public string currency { get; set; }
        public DateTime? startDatePeriod { get; set; }
        public DateTime? endDatePeriod { get; set; }
        public DateTime? dueDate { get; set; }
        public string paymentMethod { get; set; }
        public int displayOrder { get; set; }
        public string description { get; set; }
        public string comments { get; set; }
        public long createdBy { get; set; }
        public DateTime createdAt { get; set; }
        public long? updatedBy { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual BoardingFee BoardingFee { get; set; }
        public virtual User User { get; set; }
        public virtual GeneralClass GeneralClass { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }
        public virtual User User1 { get; set; }
        public virtual ICollection<BoardingFeeInstallment> BoardingFeeInstallments { get; set; }

        /// <summary>
        /// A positive id always wins: after IsNull = true, assigning id 5 makes the getter reset
        /// the flag and return false. Setting false leaves id as it was.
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

                if (_isNull) id = 0;
            }
        }

        public override string ToString()
        {
            // For a saved row both BoardingFee and GeneralClass are dereferenced without a null
            // check, so they must be loaded; an unsaved row prints "---" without touching them.
            if (this.id > 0)
                return this.code + " :: " + this.AmountStr + " :: " + this.BoardingFee.ToString() + " :: " + this.GeneralClass.ToString();
            else
                return "---";
        }

        /// <summary>
        /// The right side is object, so comparisons with null or any type compile. Example: left id
        /// 0 and other null gives true; left id 0 and another unsaved instance gives true; left id
        /// 7 goes to Equals and only matches an instance of the same type with id 7.
        /// </summary>
        public static bool operator ==(BoardingFeeGeneralClass boardingFeeGeneralClass, object other)
        {
            if (ReferenceEquals(boardingFeeGeneralClass, null) || (boardingFeeGeneralClass.id <= 0))
            {
                if (other == null)
                    return true;

                var b = other as BoardingFeeGeneralClass;

                // The as cast gives null for other types, so an unsaved left compared with a
                // string or a different entity is false.
                return !ReferenceEquals(b, null) && (!(b.id > 0));
            }
            else
            {
                return boardingFeeGeneralClass.Equals(other);
            }
        }

        public static bool operator !=(BoardingFeeGeneralClass boardingFeeGeneralClass, object other)
        {
            return !(boardingFeeGeneralClass == other);
        }

        /// <summary>
        /// The exact runtime type must match, so a subclass instance with the same id is not equal.
        /// Two unsaved instances are equal here because both ids are 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;

            BoardingFeeGeneralClass other = (BoardingFeeGeneralClass)obj;

            return id == other.id;
        }

        /// <summary>
        /// The hash follows id, so an instance held in a HashSet or used as a dictionary key must
        /// not have its id changed while stored.
        /// </summary>
        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        public string AmountStr
        {
            get
            {
                // N2 gives two decimals with the current culture's group separator, e.g. 1234.5
                // becomes "1,234.50" under en-US, followed by the symbol looked up for currency.
                return ($"{this.amount.ToString("N2") ?? "N/A"} {Currency.GetCurrencySymbol(this.currency) ?? "N/A"}");
            }
        }

        public BoardingFeeGeneralClassStatus FeeStatus
        {
            get
            {
                return EnumExtension.FromDbValue<BoardingFeeGeneralClassStatus>(this.status);
            }
            set
            {
                // If GetDbValue yields null the status column is set to null.
                this.status = EnumExtension.GetDbValue(value)?.ToString();
            }
        }

        public string FeeStatusStr
        {
            get
            {
                return this.FeeStatus.FormatItem();
            }
        }

        /// <summary>
        /// BoardingFee must be loaded; it is not null-checked.
        /// </summary>
        public string FeeTypeStr
        {
            get
            {
                return this.BoardingFee.FeeTypeStr;
            }
        }

        /// <summary>
        /// Status and FeeStatus convert the same status column in the same way, so writing either
        /// changes what both read.
        /// </summary>
        public BoardingFeeGeneralClassStatus Status
        {
            get
            {
                return EnumExtension.FromDbValue<BoardingFeeGeneralClassStatus>(this.status);
            }
            set
            {
                this.status = EnumExtension.GetDbValue(value)?.ToString();
            }
        }
    }
}
