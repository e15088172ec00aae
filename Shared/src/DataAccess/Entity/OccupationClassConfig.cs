using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// Number of places of a school class for a school year.
    /// </summary>
    public class OccupationClassConfig
    {
        public long id { get; set; }
        public long schoolClassId { get; set; }
        public long schoolYearId { get; set; }
        public int studentsMaxNumber { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual SchoolClass SchoolClass { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }
    }
}
