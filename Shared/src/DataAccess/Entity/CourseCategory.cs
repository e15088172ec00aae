/*
 * Entity row for a course category with title, type, display order and an optional parent of the
 * same type. It holds its courses and a second collection of categories. Its id-based helpers
 * treat any id of 0 or less as an empty category.
 */
namespace Shared.DataAccess.Entity
{
    using System;
    using System.Collections.Generic;

    public class CourseCategory
    {
        private bool _isNull;


        public CourseCategory()
        {
            Courses = new HashSet<Course>();
            // Both collections start empty, so a new category can be filled before it is saved.
            CourseCategory1 = new HashSet<CourseCategory>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        /// <summary>
        /// Null for a category that has no parent.
        /// </summary>
        public long? parentCategoryId { get; set; }
        public bool active { get; set; }
        public string description { get; set; }
        public int displayOrder { get; set; }
        public System.DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public string categoryType { get; set; }


        public virtual ICollection<Course> Courses { get; set; }
        public virtual ICollection<CourseCategory> CourseCategory1 { get; set; }
        public virtual CourseCategory ParentCategory { get; set; }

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
                // Flagging the category empty resets id, so ToString falls back to "---".
                if (value)
                    this.id = 0;
            }
        }

        public override string ToString()
        {
            // A persisted category displays its title unchanged, and that title may itself be
            // null.
            if (this.id > 0)
                return this.title;
            else return "---";
        }

        public static bool operator ==(CourseCategory category, Object other)
        {
            // Empty on the left means null or id ≤ 0, and such a category equals only null or
            // another empty one. Otherwise Equals compares type and id.
            if (category is null || category.id <= 0)
            {
                if (other == null) return true;
                CourseCategory c = other as CourseCategory;
                return !(c is null) && !(c.id > 0);
            }
            return category.Equals(other);
        }

        public static bool operator !=(CourseCategory category, Object other)
        {
            return !(category == other);
        }

        public override bool Equals(Object obj)
        {
            if ((object)this == obj)
                return true;

            if (obj == null || GetType() != obj.GetType())
                return false;

            CourseCategory temp = (CourseCategory)obj;
            return (this.id == temp.id);
        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        #endregion [Outils]
    }
}
