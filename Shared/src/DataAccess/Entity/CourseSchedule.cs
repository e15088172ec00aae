/*
 * Entity row for a dated course schedule within a school year. It records who last updated it, an
 * optional deletion time and the teaching schedules attached to it. An id of 0 or less marks an
 * empty schedule for display and comparison.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;

    public class CourseSchedule
    {
        private bool _isNull;


        public CourseSchedule()
        {
            TeachingSchedules = new HashSet<TeachingSchedule>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public DateTime scheduleDate { get; set; }
        public bool isActive { get; set; }
        public Int64 schoolYearId { get; set; }
        public long updatedBy { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        /// <summary>
        /// Nullable deletion timestamp kept on the row. Nothing in this class filters on it.
        /// </summary>
        public DateTime? deletedAt { get; set; }


        public virtual User User { get; set; }
        public virtual ICollection<TeachingSchedule> TeachingSchedules { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }

        #region [Outils]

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
                // Marking the schedule empty zeroes id, which ToString then renders as "---".
                if (value)
                    this.id = 0;
            }
        }

        public override string ToString()
        {
            if (this.id > 0)
            {
                // The short date follows the current thread culture, so the same row reads
                // differently across cultures.
                return $"{scheduleDate.ToShortDateString()} :: {code}";
            }
            else return "---";
        }

        public static bool operator ==(CourseSchedule courseSchedule, Object other)
        {
            // For a null or unsaved left operand, the result is true only against null or another
            // unsaved schedule. Otherwise Equals compares runtime type and id.
            if (courseSchedule is null || courseSchedule.id <= 0)
            {
                if (other == null) return true;
                CourseSchedule c = other as CourseSchedule;
                return !(c is null) && !(c.id > 0);
            }
            return courseSchedule.Equals(other);
        }

        public static bool operator !=(CourseSchedule courseSchedule, Object other)
        {
            return !(courseSchedule == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            CourseSchedule temp = (CourseSchedule)obj;
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        #endregion [Outils]
    }
}
