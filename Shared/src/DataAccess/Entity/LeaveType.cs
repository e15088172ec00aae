/*
 * Maps a leave type record and its collection of leaves, and adds a null-object scheme on top. An
 * instance marked empty through IsNull is equal under == to null or to another empty instance.
 * Other instances compare by runtime type and id alone. Any id at or below zero prints as "---".
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;

    public class LeaveType
    {
        public LeaveType()
        {
            // Starts with an empty set so callers can add leaves without a null check.
            this.Leaves = new HashSet<Leave>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public bool active { get; set; }
        public string description { get; set; }
        public int displayOrder { get; set; }
        public DateTime createdAt { get; set; }
        public Nullable<DateTime> updatedAt { get; set; }

        public virtual ICollection<Leave> Leaves { get; set; }


        #region Fake

        private bool _isNull;

        public bool IsNull
        {
            get
            {
                // A positive id always wins and clears the flag, so a record reads as not empty if
                // IsNull was set and id was later reassigned to 5.
                if (id > 0)
                {
                    _isNull = false;
                }

                return _isNull;
            }
            set
            {
                _isNull = value;

                if (_isNull)
                {
                    // Zeroing the id keeps the getter from clearing the flag again.
                    id = 0;
                }
            }
        }

        public override string ToString()
        {
            if (id <= 0)
            {
                return "---";
            }

            return title;
        }

        public static bool operator ==(LeaveType leaveType, object other)
        {
            // Casting to object avoids recursing into this operator.
            if (((object)leaveType == null) || leaveType.IsNull)
            {
                if (other == null)
                {
                    return true;
                }
                var value = (other as LeaveType);

                return (object)value != null && value.IsNull;
            }


            // A non-empty left side falls through to Equals.
            return leaveType.Equals(other);
        }

        public static bool operator !=(LeaveType leaveType, object other)
        {
            return !(leaveType == other);
        }

        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }
            var leaveType = (LeaveType)obj;

            return ((this.id == leaveType.id)
                 );
        }

        public override int GetHashCode()
        {
            // Hashes on id alone, so equal records share a hash.
            return id.GetHashCode();
        }
        #endregion
    }
}
