/*
 * Defines one dated entry of an attendance register, with arrival and departure times, links to
 * its register, pointings, school classes and two users, plus display helpers and equality.
 * IsNull, ToString and the equality members all read id, and a non-positive id stands for an
 * unsaved or empty entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Policy;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// One dated entry of a register. Equality depends only on a positive id; an unsaved entry equals only itself.
    /// </summary>
    public  class StudentAttendanceBookDetail
    {
        private bool _isNull;

        public StudentAttendanceBookDetail()
        {
            // Both collections start empty, so pointings and classes can be added to a new entry
            // without a null check.
            this.PresenceStudentPointings = new HashSet<PresenceStudentPointing>();
            this.StudentAttendanceSchoolClasses = new HashSet<StudentAttendanceSchoolClass>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        public System.DateTime attendanceDate { get; set; }
        public Nullable<System.TimeSpan> arrivalTime { get; set; }
        public Nullable<System.TimeSpan> departureTime { get; set; }
        public long attendanceBookId { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<long> updatedBy { get; set; }
        public virtual ICollection<PresenceStudentPointing> PresenceStudentPointings { get; set; }
        public virtual StudentAttendanceBook StudentAttendanceBook { get; set; }
        public virtual ICollection<StudentAttendanceSchoolClass> StudentAttendanceSchoolClasses { get; set; }
        public virtual User User { get; set; }
        public virtual User User1 { get; set; }
        public bool IsNull { 
            get {
                // A positive id always gives false and clears the stored flag. With id 0 the
                // stored flag decides, and that flag starts false. Setting true also resets id to
                // 0.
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
        public string ArrivalTime
        {
            get
            {
                // When no arrival time is set, a dash is shown instead.
                if (this.arrivalTime.HasValue)
                    return this.arrivalTime.Value.ToString("t");
                return "-";
            }
        }
        public string DepartureTime
        {
            get
            {
                // When no departure time is set, a dash is shown, as for the arrival time.
                if (this.departureTime.HasValue)
                    return this.departureTime.Value.ToString("t");
                return "-";
            }
        }

        public override string ToString()
        {
            // Checks id directly rather than IsNull; an entry marked empty has id 0, so it also
            // prints three dashes. A saved entry shows its title and short date, or only the date
            // when the title is blank.
            if(id > 0)
            {
                if (!string.IsNullOrWhiteSpace(this.title))
                    return $"{title} (Date : {this.attendanceDate.ToShortDateString()})";
                else
                    return $"{attendanceDate.ToShortDateString()}";
            }
            return "---";
        }
        public static bool operator ==(StudentAttendanceBookDetail attendanceBook, object other)
        {
            // Si attendanceBook est null, on retourne true si other est null
            if (attendanceBook is null || attendanceBook.id <= 0)
            {
                // Here two entries with id 0 compare equal, while Equals below gives false for
                // them unless they are the same instance. With a saved left side, the result comes
                // from Equals.
                if (other is null)
                    return true;
                var classroom = other as StudentAttendanceBookDetail;
                return classroom is not null && classroom.id <= 0;
            }

            // Sinon, on vérifie si other est de type StudentAttendanceBookDetail et si les id sont égaux
            return attendanceBook.Equals(other);
        }
        public static bool operator !=(StudentAttendanceBookDetail attendanceBook, object other)
        {
            return !(attendanceBook == other);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            if (obj is null || this.GetType() != obj.GetType())
                return false;
            var person = (StudentAttendanceBookDetail)obj;
            // The id > 0 test means distinct unsaved entries never match. Example: ids 7 and 7
            // give true, ids 0 and 0 give false, and the same instance always gives true through
            // the reference check.
            return id > 0 && id == person.id;
        }

        public override int GetHashCode()
        {
            // All unsaved entries share the hash of 0, which still agrees with Equals, since equal
            // entries always have the same id.
            return this.id.GetHashCode();
        }
    }
}
