/*
 * Defines an attendance register tied to a school year, with its detail entries, two users,
 * display helpers and id-based equality. IsNull, ToString, the == operator and GetHashCode all
 * read id, and a non-positive id marks an unsaved or empty register that == treats like null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Policy;

namespace Shared.DataAccess.Entity
{
    public class StudentAttendanceBook
    {
        private bool _isNull;

        public StudentAttendanceBook()
        {
            // Starts as an empty set, so details can be added to a new register without a null
            // check.
            this.StudentAttendanceBookDetails = new HashSet<StudentAttendanceBookDetail>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        public Nullable<System.DateTime> startDate { get; set; }
        public Nullable<System.DateTime> endDate { get; set; }
        public long schoolYearId { get; set; }
        public bool isActive { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<long> updatedBy { get; set; }
        public virtual User User { get; set; }
        public virtual User User1 { get; set; }
        public virtual ICollection<StudentAttendanceBookDetail> StudentAttendanceBookDetails { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }
        /// <summary>
        /// A positive id always gives false and clears the stored flag. With id 0 the stored flag
        /// decides, and that flag is false on a new instance. Setting true also resets id to 0, so
        /// the getter keeps returning true.
        /// </summary>
        public bool IsNull { 
            get {
                if (id > 0)
                    _isNull = false;
                return _isNull;
            }
            set 
            {
                _isNull = value;
                if (_isNull)
                    this.id = 0;
            }
        }
        public string Intervalle
        {
            get
            {
                // Both dates are required; if either is missing, a dash is shown.
                if(startDate.HasValue && endDate.HasValue)
                    return $"{startDate.Value.ToString("ddd, dd MMM")} - {endDate.Value.ToString("ddd, dd MMM")}";
                return "-";
            }
        }
        public override string  ToString()
        {
            // An empty register prints three dashes. Otherwise it prints the title, with a
            // day-month range added only when both dates are set.
            if (!IsNull)
            {
                string intervalle = this.title;
                if(this.startDate.HasValue && this.endDate.HasValue)
                    intervalle += $" ({this.startDate.Value.ToString("dd MMM")} - {this.endDate.Value.ToString("dd MMM")})";
                return intervalle;
            }
            return "---";
        }
        public static bool operator ==(StudentAttendanceBook attendanceBook, object other)
        {
            // Si attendanceBook est null, on retourne true si other est null
            if (attendanceBook is null || attendanceBook.id <= 0)
            {
                // The is-null patterns keep this check from calling the operator again. Example:
                // an id-0 book compared with null or with another id-0 book gives true, and
                // compared with a book of id 4 gives false.
                if (other is null)
                    return true;
                var classroom = other as StudentAttendanceBook;
                return classroom is not null && classroom.id <= 0;
            }

            // Sinon, on vérifie si other est de type StudentAttendanceBook et si les id sont égaux
            return attendanceBook.Equals(other);
        }
        public static bool operator !=(StudentAttendanceBook attendanceBook, object other)
        {
            return !(attendanceBook == other);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            // The runtime types must match exactly; after that only id counts, so two unsaved
            // books with id 0 are equal.
            if (obj is null || this.GetType() != obj.GetType())
                return false;
            var person = (StudentAttendanceBook)obj;
            return id == person.id;
        }

        public override int GetHashCode()
        {
            // The hash follows id, as Equals does, so an instance whose id changes while it is in
            // a hash set is looked up under the wrong hash.
            return this.id.GetHashCode();
        }
    }
}
