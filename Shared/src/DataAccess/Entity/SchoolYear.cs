/*
 * Models a school year with its year bounds, dates, enrollment window and the many rows attached
 * to it, such as enrollments, fee associations and attendance books. Like the other entities, it
 * has a null-object mode through IsNull, which ToString, Designation and the == and != operators
 * respect. It compares and hashes on id only. It also implements IComparable<SchoolYear>, so the
 * default comparer orders years by startYear.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class SchoolYear : IComparable<SchoolYear>
    {
        private bool _isNull;

        public SchoolYear()
        {
            this.BusSubscriptionFeePeriods = new HashSet<BusSubscriptionFeePeriod>();
            this.CourseSchedules = new HashSet<CourseSchedule>();
            this.EmployeeAttendanceLogs = new HashSet<EmployeeAttendanceLog>();
            this.Enrollments = new HashSet<Enrollment>();
            this.FeeAssociations = new HashSet<FeeAssociation>();
            this.FollowCourses = new HashSet<FollowCourse>();
            this.OccupationClassConfigs = new HashSet<OccupationClassConfig>();
            this.SchoolEvents = new HashSet<SchoolEvent>();
            this.SchoolYearSchoolYearSubdivisions = new HashSet<SchoolYearSchoolYearSubdivision>();
            this.StudentAttendanceBooks = new HashSet<StudentAttendanceBook>();
            this.BoardingFeeGeneralClasses = new HashSet<BoardingFeeGeneralClass>();
        }

        // Les propriétés de la table SchoolYear sont automatiquement mappées par EF
        public long id { get; set; }
        public string code { get; set; }
        public short startYear { get; set; }
        public short endYear { get; set; }
        public System.DateTime startDate { get; set; }
        public System.DateTime endDate { get; set; }
        public string status { get; set; }
        public string description { get; set; }
        public Nullable<bool> isActive { get; set; }
        public Nullable<System.DateTime> enrollmentStartDate { get; set; }
        public Nullable<System.DateTime> enrollmentEndDate { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public virtual ICollection<BusSubscriptionFeePeriod> BusSubscriptionFeePeriods { get; set; }
        public virtual ICollection<CourseSchedule> CourseSchedules { get; set; }
        public virtual ICollection<EmployeeAttendanceLog> EmployeeAttendanceLogs { get; set; }
        public virtual ICollection<Enrollment> Enrollments { get; set; }
        public virtual ICollection<FeeAssociation> FeeAssociations { get; set; }
        public virtual ICollection<FollowCourse> FollowCourses { get; set; }
        public virtual ICollection<OccupationClassConfig> OccupationClassConfigs { get; set; }
        public virtual ICollection<SchoolEvent> SchoolEvents { get; set; }
        public virtual ICollection<SchoolYearSchoolYearSubdivision> SchoolYearSchoolYearSubdivisions { get; set; }
        public virtual ICollection<StudentAttendanceBook> StudentAttendanceBooks { get; set; }
        public virtual ICollection<BoardingFeeGeneralClass> BoardingFeeGeneralClasses { get; set; }

        //non persistant
        public bool IsNull
        {
            get
            {
                // Any positive id overrides the flag, so a year with a positive id never reports
                // IsNull.
                if (id > 0) { _isNull = false; }
                return _isNull;
            }
            set
            {
                _isNull = value;
                // Clearing id makes the flag stick until a positive id is assigned.
                if (_isNull) { id = 0; }
            }
        }
        /// <summary>
        /// Alias of ToString: startYear 10 and endYear 11 give "10 - 11", and an IsNull year gives
        /// "---".
        /// </summary>
        public string Designation => ToString();
        public override string ToString()
        {
            return this.IsNull ? "---" : string.Format("{0} - {1}", this.startYear, this.endYear);
        }

        public static bool operator ==(SchoolYear sy, object other)
        {
            // A null reference or an IsNull year equals only null or another IsNull year.
            // Otherwise the comparison is delegated to Equals.
            if (ReferenceEquals(sy, null) || sy.IsNull)
            {
                if (ReferenceEquals(other, null)) { return true; }

                SchoolYear otherSchooYear = other as SchoolYear;
                return ((!ReferenceEquals(otherSchooYear, null)) && (otherSchooYear.IsNull));
            }
            else { return (sy.Equals(other)); }
        }

        public static bool operator !=(SchoolYear sy, object other)
        {
            return (!(sy == other));
        }

        public override bool Equals(object obj)
        {
            // Vérifier si les deux pointeurs sont identiques et c'est exact si viennent tous les deux d'être créés = juste après un new
            if (ReferenceEquals(this, obj)) { return true; }

            // Gérer le cas ou ce n'est pas la bonne entité
            if (obj == null || GetType() != obj.GetType()) { return false; }

            // Comparaison dans le vrai sens de equals...
            SchoolYear other = (SchoolYear)obj;
            // Objects of different runtime types never compare equal, even with the same id. With
            // the same type only id counts, so two new years with id 0 and IsNull false are equal.
            return (this.id == other.id);
        }
        public override int GetHashCode()
        {
            // Hash follows id so equal years share a hash. Changing id while the year is in a
            // HashSet or is a dictionary key would leave it in the wrong bucket.
            return this.id.GetHashCode();
        }

        /// <summary>
        /// Explicit implementation: reachable through IComparable&lt;SchoolYear&gt;, which
        /// Comparer&lt;SchoolYear&gt;.Default and List.Sort use, not as a public method.
        /// </summary>
        int IComparable<SchoolYear>.CompareTo(SchoolYear other)
        {
            // This == calls the overloaded operator, so a non-null year with IsNull set also
            // returns 1 and sorts before this one.
            if (other == null) return 1;
            // Order is by startYear only. Years sharing a startYear compare as 0, whatever their
            // endYear or id.
            return this.startYear.CompareTo(other.startYear);
        }

    }
}
