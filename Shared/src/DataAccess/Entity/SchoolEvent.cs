/*
 * Maps a school event. Dates and times sit in separate nullable columns, so an event may have a
 * day without hours, or no dates at all.
 */
using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// An event of a school year, with its optional dates, times and responsible employee.
    /// </summary>
    public class SchoolEvent
    {
        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public Nullable<System.DateTime> startDate { get; set; }
        public Nullable<System.DateTime> endDate { get; set; }
        public Nullable<System.TimeSpan> startTime { get; set; }
        public Nullable<System.TimeSpan> endTime { get; set; }
        public string location { get; set; }
        public Nullable<long> responsibleId { get; set; }
        public string organizer { get; set; }
        public string additionnalInfos { get; set; }
        /// <summary>
        /// Nullable, so an event need not belong to a school year; SchoolYear is the navigation for
        /// this key.
        /// </summary>
        public Nullable<long> schoolYearId { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Employee Responsible { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }
    }
}
