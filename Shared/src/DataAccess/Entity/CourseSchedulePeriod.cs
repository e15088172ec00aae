/*
 * Entity row for a timed teaching period with start and end times, shift and notes. Its status is
 * kept as a string column but exposed as an enum. It has no IsNull flag, yet ToString and equality
 * still treat an id of 0 or less as empty.
 */
namespace Shared.DataAccess.Entity
{
    using Shared.Common.Enumeration;
    using Shared.Common.Extension;
    using System;
    using System.Collections.Generic;

    public class CourseSchedulePeriod
    {
        public CourseSchedulePeriod()
        {
            TeachingSchedules = new HashSet<TeachingSchedule>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public TimeSpan startTime { get; set; }
        public TimeSpan endTime { get; set; }
        public bool isActive { get; set; }
        public string periodName { get; set; }
        public string shift { get; set; }
        public string status { get; set; }
        public string notes { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }


        public virtual ICollection<TeachingSchedule> TeachingSchedules { get; set; }


        public override string ToString()
        {
            if (this.id > 0)
            {
                // The h\:mm pattern writes hours without a leading zero and ignores whole days.
                // Example: 08:05 and 09:30 give "8:05 - 9:30".
                string startTimeStr = startTime.ToString(@"h\:mm");
                string endTimeStr = endTime.ToString(@"h\:mm");
                return $"{startTimeStr} - {endTimeStr}";
            }
            else
                return "---";
        }

        public static bool operator ==(CourseSchedulePeriod schedulePeriod, Object other)
        {
            // Null or unsaved on the left matches only null or another unsaved period. A persisted
            // period is compared by Equals on type and id.
            if (schedulePeriod is null || schedulePeriod.id <= 0)
            {
                if (other == null) return true;
                CourseSchedulePeriod c = other as CourseSchedulePeriod;
                return !(c is null) && !(c.id > 0);
            }
            return schedulePeriod.Equals(other);
        }

        public static bool operator !=(CourseSchedulePeriod schedulePeriod, Object other)
        {
            return !(schedulePeriod == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            CourseSchedulePeriod temp = (CourseSchedulePeriod)obj;
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        /// <summary>
        /// Converts between the raw status string and the enum through the FromDbValue and
        /// GetDbValue extensions. If GetDbValue yields null, the setter leaves status null.
        /// </summary>
        public CourseSchedulePeriodStatus Status
        {
            get
            {
                return status.FromDbValue<CourseSchedulePeriodStatus>();
            }
            set
            {
                this.status = value.GetDbValue()?.ToString();
            }
        }

        /// <summary>
        /// Recomputed from Status on each read, so it always follows the string column.
        /// </summary>
        public string StatusStr => this.Status.FormatItem(false);
    }
}
