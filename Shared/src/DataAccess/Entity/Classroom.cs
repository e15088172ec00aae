/*
 * Entity row for a classroom with capacity, floor, type, status and an optional school building.
 * It is linked to lessons, school classes, teaching courses and teaching schedules, and the
 * constructor readies all four collections. An id of 0 or less is treated as an empty classroom in
 * IsNull, ToString and the equality operators.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;

    public class Classroom
    {
        private bool _isNull;


        public Classroom()
        {
            Lessons = new HashSet<Lesson>();
            SchoolClasses = new HashSet<SchoolClass>();
            TeachingCourses = new HashSet<TeachingCourse>();
            TeachingSchedules = new HashSet<TeachingSchedule>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public int capacity { get; set; }
        public string classroomType { get; set; }
        public string status { get; set; }
        public bool isAvailable { get; set; }
        /// <summary>
        /// Nullable key, so a classroom need not belong to a school building.
        /// </summary>
        public Int64? schoolBuildingId { get; set; }
        public int floor { get; set; }
        public string resources { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }


        public virtual ICollection<Lesson> Lessons { get; set; }
        public virtual ICollection<SchoolClass> SchoolClasses { get; set; }
        public virtual ICollection<TeachingCourse> TeachingCourses { get; set; }
        public virtual ICollection<TeachingSchedule> TeachingSchedules { get; set; }
        public virtual SchoolBuilding SchoolBuilding { get; set; }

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
                // Marking the classroom empty zeroes id, so every id-based check below sees it as
                // unsaved.
                if (value)
                    this.id = 0;
            }
        }

        public override string ToString()
        {
            // A missing code becomes "N/A". Example: code null and name "Lab" give "N/A - Lab".
            if (this.id > 0)
                return $"{code ?? "N/A"} - {name}";
            else return "---";
        }

        public static bool operator ==(Classroom classroom, Object other)
        {
            // An unsaved left operand equals null or another unsaved Classroom and nothing else. A
            // saved one is compared through Equals by type and id.
            if (classroom is null || classroom.id <= 0)
            {
                if (other == null) return true;
                Classroom c = other as Classroom;
                return !(c is null) && !(c.id > 0);
            }
            return classroom.Equals(other);
        }

        public static bool operator !=(Classroom classroom, Object other)
        {
            return !(classroom == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            Classroom temp = (Classroom)obj;
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            // Only id feeds the hash, in line with Equals.
            return this.id.GetHashCode();
        }

        #endregion [Outils]
    }
}
