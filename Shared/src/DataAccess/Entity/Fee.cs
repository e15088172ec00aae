/*
 * Describes a fee with its type, amount, currency and status. It exposes the stored status and
 * payment-method strings as enumeration values through the FromDbValue and GetDbValue extensions.
 * Unlike the id checks in the sibling entities, emptiness here goes through IsNull, which both
 * ToString and == use. An instance therefore counts as empty only after IsNull was set to true and
 * while id is not positive.
 */
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class Fee
    {
        bool _isNull;

        public long id { get; set; }
        public string code { get; set; }
        public string designation { get; set; }
        public string abbreviation { get; set; }
        public long feeTypeId { get; set; }
        public Nullable<decimal> amount { get; set; }
        public string currency { get; set; }
        public string paymentMethod { get; set; }
        public string status { get; set; }
        public string description { get; set; }
        public int displayOrder { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        
        public virtual ICollection<FeeAssociation> FeeAssociations { get; set; }
        public virtual FeeType FeeType { get; set; }
        public Fee()
        {
            this.FeeAssociations = new HashSet<FeeAssociation>();
        }

        public bool IsNull
        {
            get
            {
                // A positive id resets the flag, so IsNull is true only while id <= 0 and the flag
                // was set.
                if(this.id > 0) this._isNull = false;
                return _isNull;
            }
            set 
            { 
                this._isNull = value;
                if (this._isNull) this.id = 0;
            }
        }

        public override string ToString()
        {
            if (this.IsNull)
            {
                return "---";
            }

            // The abbreviation is preferred when present. Example: code "F01" with abbreviation
            // "INS" gives "F01 - INS"; with an empty abbreviation it gives "F01 - " followed by
            // the designation.
            if(string.IsNullOrEmpty(this.abbreviation) == false)
            {
                return $"{this.code} - {this.abbreviation}";
            }

            return $"{this.code} - {this.designation}";
        }

        public static bool operator ==(Fee fee, object other)
        {
            // A fresh Fee with id 0 is not empty here unless IsNull was set. It goes to Equals, so
            // it matches other Fee objects with id 0 but not null.
            if ((object)fee == null || fee.IsNull)
            {
                if(other == null)
                {
                    return true;
                }

                Fee fee1 = other as Fee;
                return (object)fee1 != null && fee1.IsNull;
            }
            return fee.Equals(other);
        }

        public static bool operator !=(Fee fee, object other) => !(fee == other);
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

            Fee fee = (Fee)obj;
            return this.id == fee.id;
        }

        public override int GetHashCode() => this.id.GetHashCode();

        public Shared.Common.Enumeration.FeeStatus Status
        {
            // Status passes the raw status string to FromDbValue without the empty check that
            // PaymentMethod below makes.
            get => status.FromDbValue<Shared.Common.Enumeration.FeeStatus>();
            set => status = value.GetDbValue()?.ToString();
        }
        public Shared.Common.Enumeration.PaymentMethod? PaymentMethod
        {
            // A null or empty string maps to no method, and assigning null stores null, so "not
            // set" survives the round trip.
            get => string.IsNullOrEmpty(this.paymentMethod) ? default(Shared.Common.Enumeration.PaymentMethod?) : this.paymentMethod.FromDbValue<Shared.Common.Enumeration.PaymentMethod>();
            set => paymentMethod = value.HasValue ? value.Value.GetDbValue()?.ToString() : null;
        }
    }
}
