/*
 * Represents one attendance day for employees, with its expected entry and exit times, holiday and
 * closure flags, and the users who created, updated or closed it. It groups
 * EmployeeAttendanceRecord rows under one date. It uses the same id-based null and equality rules
 * as the employee record: an id above zero is a saved log, and unsaved logs compare equal to null
 * and to each other. The time properties format the expected times for display.
 */
#region Using
using System;
using System.Collections.Generic;
#endregion

namespace Shared.DataAccess.Entity
{
    public class EmployeeAttendanceLog
    {
        private bool _isNull;

        #region Constructor
        /// <summary>
        /// Starts with an empty records set, so records can be added before any are loaded.
        /// </summary>
        public EmployeeAttendanceLog()
        {
            EmployeeAttendanceRecords = new HashSet<EmployeeAttendanceRecord>();
        }
        #endregion

        #region Properties
        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        public DateTime attendanceDate { get; set; }
        public TimeSpan? expectedEntryTime { get; set; }
        public TimeSpan? expectedExitTime { get; set; }
        public bool holiday { get; set; }
        public bool? weekend { get; set; }
        public long? schoolYearId { get; set; }
        public long? departmentId { get; set; }
        public bool closed { get; set; }
        public string description { get; set; }
        public string notes { get; set; }
        public DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public long? closedBy { get; set; }
        public DateTime? closedAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public long? updatedBy { get; set; }

        public virtual Department Department { get; set; }
        public virtual User ClosedByUser { get; set; }
        public virtual User CreatedByUser { get; set; }
        public virtual User UpdatedByUser { get; set; }
        public virtual ICollection<EmployeeAttendanceRecord> EmployeeAttendanceRecords { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }
        #endregion

        #region GetData

        /// <summary>
        /// A positive id clears the flag on read. Setting it to true resets id to 0, which makes
        /// the equality operators treat the log as empty.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if (this.id > 0)
                {
                    _isNull = false;
                }
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull) this.id = 0;
            }
        }

        /// <summary>
        /// Only IsNull is checked here, so an unsaved log with IsNull false still formats its
        /// fields. The result is like "L1 - 05/03/2020 :: N/A" when title is null, with the date
        /// written in the current culture's short format.
        /// </summary>
        public override string ToString()
        {
            if (this.IsNull) return "---";

            return code + " - " + attendanceDate.ToShortDateString() + " :: " + (title ?? "N/A");
        }

        /// <summary>
        /// A null or id-0 left operand equals null or another log with id 0 or less. Any other case
        /// is decided by Equals.
        /// </summary>
        public static bool operator ==(EmployeeAttendanceLog log, object other)
        {
            if ((object)log == null || log.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }
                EmployeeAttendanceLog log2 = other as EmployeeAttendanceLog;
                return (((object)log2 != null) && (log2.id <= 0));
            }

            return log.Equals(other);
        }

        public static bool operator !=(EmployeeAttendanceLog log, object other)
        {
            return !(log == other);
        }


        /// <summary>
        /// Equal when the exact runtime type and the id both match.
        /// </summary>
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

            var preInscription = (EmployeeAttendanceLog)obj;

            return id == preInscription.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        /// <summary>
        /// Gives null when no time is set. The "hh" format shows only the hours component, so 08:30
        /// gives "08:30", while a span of one day and two hours gives "02:00".
        /// </summary>
        public string ExpectedEntryTimeStr => expectedEntryTime?.ToString(@"hh\:mm");

        public string ExpectedExitTimeStr => expectedExitTime?.ToString(@"hh\:mm");

        #endregion
    }
}
