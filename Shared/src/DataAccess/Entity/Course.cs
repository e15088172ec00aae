/*
 * Entity row for a course with designation, optional abbreviation, category, type and difficulty,
 * and the follow-course records that point at it. Its display text prefers the abbreviation and
 * falls back to the designation. An id of 0 or less marks an empty course for display and
 * comparison.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;

    public class Course
    {
        private bool _isNull;


        public Course()
        {
            FollowCourses = new HashSet<FollowCourse>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string designation { get; set; }
        public string abbreviation { get; set; }
        /// <summary>
        /// Nullable, so a course may have no category.
        /// </summary>
        public long? courseCategoryId { get; set; }
        public string courseType { get; set; }
        public bool isActive { get; set; }
        public string description { get; set; }
        public string difficultyLevel { get; set; }
        public string prerequisites { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }


        public virtual CourseCategory CourseCategory { get; set; }
        public virtual ICollection<FollowCourse> FollowCourses { get; set; }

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
                // Setting true zeroes id, after which DesignationStr and ToString both return
                // "---".
                if (value)
                    this.id = 0;
            }
        }

        public string DesignationStr
        {
            get
            {
                // Produces the same text as ToString. Example: designation "Mathematics" with
                // abbreviation "MATH" gives "MATH"; with an abbreviation that is null or only
                // spaces it gives "Mathematics"; id 0 gives "---".
                if (this.id <= 0) return "---";
                var des = this.designation;
                if (!string.IsNullOrWhiteSpace(this.abbreviation))
                    des = this.abbreviation;
                return des;
            }
        }

        public override string ToString()
        {
            if (this.id > 0)
            {
                var des = this.designation;
                if (!string.IsNullOrWhiteSpace(this.abbreviation))
                    des = this.abbreviation;
                return des;
            }
            else return "---";
        }

        public static bool operator ==(Course course, Object other)
        {
            // A null or unsaved left course equals only null or another unsaved course. A
            // persisted one goes through Equals.
            if (course is null || course.id <= 0)
            {
                if (other == null) return true;
                Course c = other as Course;
                return !(c is null) && !(c.id > 0);
            }
            return course.Equals(other);
        }

        public static bool operator !=(Course course, Object other)
        {
            return !(course == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            Course temp = (Course)obj;
            // Only id is compared; the designation and all other columns play no part.
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        #endregion [Outils]
    }
}
