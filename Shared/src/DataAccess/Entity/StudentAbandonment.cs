using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// A pupil leaving the school during the year: one row per abandoned enrollment.
    /// </summary>
    public class StudentAbandonment
    {
        public long id { get; set; }
        public long enrollmentId { get; set; }
        public System.DateTime abandonmentDate { get; set; }
        public string reason { get; set; }
        public string notes { get; set; }
        public long userId { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Enrollment Enrollment { get; set; }
        public virtual User User { get; set; }
    }
}
