/*
 * Describes a kind of boarding affectation: a lookup row with a code, a display title, an active
 * flag and a sort order, plus the affectations that use it. An id that is not positive marks an
 * empty value. For such a value, ToString shows "---" and == treats it as equal to null. Equality
 * and hashing depend on id alone.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BoardingAffectationType
    {
        public BoardingAffectationType()
        {
            this.BoardingAffectations = new HashSet<BoardingAffectation>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public bool active { get; set; }
        public int displayOrder { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual ICollection<BoardingAffectation> BoardingAffectations { get; set; }

        private bool _isNull;
        /// <summary>
        /// Reads false whenever id is positive, whatever was stored. Setting it to true also clears
        /// id to 0, so a later == null check on the object returns true.
        /// </summary>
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
                if (_isNull == true)
                {
                    id = 0;
                }
            }
        }

        public override string ToString()
        {
            if (id > 0)
                return title;
            else
                return "---";
        }

        public static bool operator ==(BoardingAffectationType type, object other)
        {
            if (ReferenceEquals(type, null) || type.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }
                else
                {
                    BoardingAffectationType other_ = other as BoardingAffectationType;
                    // Only another BoardingAffectationType counts here. An unsaved type compared
                    // with any other kind of object, or with one whose id is positive, gives
                    // false.
                    return !ReferenceEquals(other_, null) && !(other_.id > 0);
                }
            }
            else
            {
                return type.Equals(other);
            }
        }

        public static bool operator !=(BoardingAffectationType type, object other)
        {
            return !(type == other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (ReferenceEquals(obj, null)) return false;
            // The runtime types must match exactly, so a derived instance never equals a base
            // instance with the same id.
            if (GetType() != obj.GetType()) return false;

            BoardingAffectationType other = (BoardingAffectationType)obj;
            return id == other.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }
    }
}
