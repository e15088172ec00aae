/*
 * Links one employee to one work schedule through employeeId and scheduleId, with optional notes
 * and timestamps; the Employee and WorkSchedule navigations give access to the linked records.
 */
using System;
using Shared.DataAccess.Entity;

namespace Shared.DataAccess.Entity
{
    public class EmployeeWorkSchedule
    {
        public long id { get; set; }
        public string code { get; set; }
        public long employeeId { get; set; }
        public long scheduleId { get; set; }
        public string notes { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        #region Relationships
        public virtual Employee Employee { get; set; }
        public virtual WorkSchedule WorkSchedule { get; set; }
        #endregion
    }
}
