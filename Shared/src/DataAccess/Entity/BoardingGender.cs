/*
 * Describes a boarding gender category by code and title, linked to the dormitories and dormitory
 * rooms assigned to it. Identity rests only on id: Equals, GetHashCode and the == operator compare
 * ids, any id of 0 or less counts as null, and setting IsNull to true clears id.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class BoardingGender
    {
        bool _isNull;

        /// <summary>
        /// Both collections start empty so callers can add to them without null checks.
        /// </summary>
        public BoardingGender()
        {
            this.Dormitories = new HashSet<Dormitory>();
            this.DormitoryRooms = new HashSet<DormitoryRoom>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public bool active { get; set; }
        public string description { get; set; }
        public int displayOrder { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual ICollection<Dormitory> Dormitories { get; set; }
        public virtual ICollection<DormitoryRoom> DormitoryRooms { get; set; }

        public bool IsNull
        {
            get
            {
                // A positive id clears the flag, so IsNull can be true only while id is 0 or less.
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
            // Code X and title Y print as "X :: Y"; ids of 0 or less print "---".
            if (id > 0)
                return this.code + " :: " + this.title;
            else
                return "---";
        }

        /// <summary>
        /// Only the left side's id decides the null test: a saved left with an unsaved right goes
        /// to Equals and returns false, while the reverse order returns false through the as cast.
        /// </summary>
        public static bool operator ==(BoardingGender gender, object other)
        {
            if (ReferenceEquals(gender, null) || (gender.id <= 0))
            {
                if (other == null)
                    return true;

                var b = other as BoardingGender;

                return !ReferenceEquals(b, null) && (!(b.id > 0));
            }
            else
            {
                return gender.Equals(other);
            }
        }

        public static bool operator !=(BoardingGender gender, object other)
        {
            return !(gender == other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;

            BoardingGender other = (BoardingGender)obj;

            return id == other.id;
        }

        public override int GetHashCode()
        {
            // Hash follows id, so id must stay fixed while the instance is stored in a hashed
            // collection.
            return id.GetHashCode();
        }
    }
}
