/*
 * Models one class group: its capacity, status, teacher, classroom and parent general class, plus
 * the enrollments, lessons and other rows linked to it. IsNull, ==, != and ToString follow a
 * null-object convention, where an instance with IsNull set and no positive id stands for "no
 * class" and prints as "---". Equality and the hash code depend only on id. Status converts the
 * raw classStatus string to and from the SchoolClassStatus enumeration through EnumExtension.
 */
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class SchoolClass
    {
        private bool _isNull;

        public SchoolClass()
        {
            // All five collections start empty, so navigation properties can be enumerated or
            // added to before any load.
            this.Enrollments = new HashSet<Enrollment>();
            this.Lessons = new HashSet<Lesson>();
            this.OccupationClassConfigs = new HashSet<OccupationClassConfig>();
            this.StudentAttendanceSchoolClasses = new HashSet<StudentAttendanceSchoolClass>();
            this.TeachingCourses = new HashSet<TeachingCourse>();
        }

        // Les propriétés de la table SchoolClass sont automatiquement mappées par EF
        public long id { get; set; }
        public string code { get; set; }
        public string className { get; set; }
        public string distinctive { get; set; }
        public long generalClassId { get; set; }
        public Nullable<long> teacherId { get; set; }
        public Nullable<long> classroomId { get; set; }
        public string classStatus { get; set; }
        public string extracurricularActivities { get; set; }
        public Nullable<int> nbStudentsCapacity { get; set; }
        public DateTime createdAt { get; set; }
        public Nullable<DateTime> updatedAt { get; set; }


        // Relations
        public virtual Classroom Classroom { get; set; }
        public virtual Employee Teacher { get; set; }
        public virtual ICollection<Enrollment> Enrollments { get; set; }
        public virtual GeneralClass GeneralClass { get; set; }
        public virtual ICollection<Lesson> Lessons { get; set; }
        public virtual ICollection<OccupationClassConfig> OccupationClassConfigs { get; set; }
        public virtual ICollection<StudentAttendanceSchoolClass> StudentAttendanceSchoolClasses { get; set; }
        public virtual ICollection<TeachingCourse> TeachingCourses { get; set; }

        public bool IsNull
        {
            get
            {
                // A positive id clears a previously set flag, so IsNull is true only for id 0 or
                // less after IsNull = true.
                if (id > 0) { _isNull = false; }
                return _isNull;
            }
            set
            {
                _isNull = value;
                // Zeroing id keeps the getter from clearing the flag again.
                if (_isNull) { id = 0; }
            }
        }

        public override string ToString()
        {
            if (IsNull) return "---";

            // Builds the label from the GeneralClass text followed by the uppercased distinctive.
            // For distinctive "b" it appends " B". With no GeneralClass the result is just " B",
            // with a leading space.
            string str = string.Empty;
            if (this.GeneralClass != null) str += this.GeneralClass.ToString();
            if (distinctive != null) str = str + (" " + distinctive.ToString().ToUpper());

            return str;
        }

        /// <summary>
        /// Same text as ToString, exposed as a property.
        /// </summary>
        public string Designation => ToString();

        public static bool operator ==(SchoolClass schoolClass, object other)
        {
            // Null references and IsNull instances are equal to each other. A real class is passed
            // to Equals, which needs the same runtime type and id, so two new instances with id 0
            // and IsNull false compare equal.
            if (Object.ReferenceEquals(schoolClass, null) || schoolClass.IsNull)
            {
                if (Object.ReferenceEquals(other, null)) { return true; }

                SchoolClass otherGroup = other as SchoolClass;
                return ((!Object.ReferenceEquals(otherGroup, null)) && (otherGroup.IsNull));
            }
            else { return (schoolClass.Equals(other)); }
        }

        public static bool operator !=(SchoolClass schoolClass, object other)
        {
            return (!(schoolClass == other));
        }

        public override bool Equals(object obj)
        {
            // Vérifier si les deux pointeurs sont identiques et c'est exact si viennent tous les deux d'être créés = juste après un new
            if (ReferenceEquals(this, obj)) { return true; }

            // Gérer le cas ou ce n'est pas la bonne entité
            if (obj == null || GetType() != obj.GetType()) { return false; }

            // Comparaison dans le vrai sens de equals...
            SchoolClass other = (SchoolClass)obj;

            return (this.id == other.id);
        }

        public override int GetHashCode()
        {
            // Hash follows id so equal classes share a hash. id must stay fixed while the class
            // sits in a HashSet or is used as a dictionary key.
            return this.id.GetHashCode();
        }

        public Shared.Common.Enumeration.SchoolClassStatus Status
        {
            get { return Shared.Common.Extension.EnumExtension.FromDbValue<Shared.Common.Enumeration.SchoolClassStatus>(this.classStatus); }
            // The ?. makes the stored string null when GetDbValue returns null.
            set { this.classStatus = value.GetDbValue()?.ToString(); }
        }

    }
}
