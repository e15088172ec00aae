/*
 * Describes a fee category with an optional default amount and currency, an ordering position, a
 * system flag and the fees that belong to it. It follows the id-based identity scheme: id > 0
 * marks a stored row, and == treats null and non-positive ids as one empty value. Equals and
 * GetHashCode go by runtime type and id.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class FeeType
    {
        bool _isNull;

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public Nullable<decimal> defaultAmount { get; set; }
        public Nullable<long> defaultCurrencyId { get; set; }
        public int displayOrder { get; set; }
        public string description { get; set; }
        public Nullable<System.DateTime> createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public bool isSystem { get; set; }


        public virtual ICollection<Fee> Fees { get; set; }
        public virtual Currency Currency { get; set; }
        public FeeType()
        {
            // Fees starts empty, so a new type can be enumerated without a null check.
            this.Fees = new HashSet<Fee>();
        }
        public bool IsNull
        {
            get
            {
                if (id > 0)
                {
                    this._isNull = false;
                }
                return this._isNull;
            }
            set
            {
                this._isNull = value;
                // Setting true zeroes id; setting false does not bring back any earlier id.
                if (this._isNull)
                {
                    this.id = 0;
                }
            }
        }

        public override string ToString()
        {
            if (this.id > 0)
            {
                // A null code shows as "N/A" and an empty one as nothing. Example: code "T1" with
                // title "Tuition" gives "T1 - Tuition"; a null code gives "N/A - Tuition".
                return $"{this.code?? "N/A"} - {this.title}";
            }

            return "---";
        }


        public static bool operator ==(FeeType feeType, object other)
        {
            // A FeeType with id 0 equals null and any FeeType with id <= 0, whatever IsNull says.
            if ((object)feeType == null || feeType.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }

                FeeType feeType1 = other as FeeType;
                return (object)feeType1 != null && feeType1.id <= 0;
            }
            return feeType.Equals(other);
        }

        public static bool operator !=(FeeType feeType, object other) => !(feeType == other);
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }

            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            FeeType feeType = (FeeType)obj;
            return this.id == feeType.id;
        }

        /// <summary>
        /// The hash follows id, so id must stay fixed while the object is used as a key in a hashed
        /// collection.
        /// </summary>
        public override int GetHashCode() => this.id.GetHashCode();
    }

}
