/*
 * Maps a school row and gives it id-based identity. Equals and GetHashCode use only the id and the
 * runtime type, and == treats null and any School whose id is 0 or below as the same "none" value.
 * IsNull lets a screen mark a school as none, which resets its id to 0. ToString shows the name,
 * or "---" for none.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// A school: the owner school (isOwner) and the schools pupils come from. Identity is the id
    /// alone, and an id of 0 or below stands for "none".
    /// </summary>
    public class School
    {
        private bool _isNull;

        public School()
        {
            this.Enrollments = new HashSet<Enrollment>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public bool isOwner { get; set; }
        public Nullable<long> countryId { get; set; }
        public Nullable<long> provinceId { get; set; }
        public Nullable<long> responsibleId { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public string accreditations { get; set; }
        public string schoolStatus { get; set; }
        public string geographicalCoordinates { get; set; }
        public byte[] schoolLogo { get; set; }
        public string schoolMotto { get; set; }
        public string schoolSlogan { get; set; }
        public Nullable<System.DateTime> foundationDate { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Country Country { get; set; }
        public virtual Province Province { get; set; }
        public virtual Employee Responsible { get; set; }
        public virtual ICollection<Enrollment> Enrollments { get; set; }

        public bool IsNull
        {
            // For a stored school (id > 0) the getter clears the flag and returns false. Otherwise
            // it returns the flag last set, so a new School reports false until IsNull = true is
            // assigned.
            get => id > 0 ? _isNull = false : _isNull;
            set
            {
                _isNull = value;
                if (_isNull) id = 0;
            }
        }

        public override string ToString() => id > 0 ? this.name : "---";

        /// <summary>
        /// For example, a School with id 0 == null is true, and it also equals another School with
        /// id -1. A School with id 7 falls through to Equals, which needs the same runtime type and
        /// the same id.
        /// </summary>
        public static bool operator ==(School school, object other) => (school is null || school.id <= 0) ? other is null || other is School && !(((School)other).id > 0) : school.Equals(other);

        public static bool operator !=(School school, object other) => !(school == other);

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (obj is null || GetType() != obj.GetType()) return false;
            return this.id == ((School)obj).id;
        }

        public override int GetHashCode() => id.GetHashCode();
    }
}
