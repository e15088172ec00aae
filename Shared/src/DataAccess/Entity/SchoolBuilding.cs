/*
 * Models one school building with its classrooms and parent school. IsNull gives it a "null
 * object" mode: when the flag is set and there is no positive id, ToString, == and != treat the
 * instance like a null reference. Equality and hashing rest on id alone.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class SchoolBuilding
    {
        /// <summary>
        /// Backing flag for IsNull. It only takes effect while id is zero or negative.
        /// </summary>
        private bool _isNull;

        public SchoolBuilding()
        {
            this.Classrooms = new HashSet<Classroom>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public Nullable<long> schoolId { get; set; }
        public string buildingName { get; set; }
        public string address { get; set; }
        public string geographicalCoordinates { get; set; }
        public string facilities { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public virtual ICollection<Classroom> Classrooms { get; set; }
        public virtual School School { get; set; }

        public bool IsNull
        {
            get
            {
                // A positive id always wins: even after IsNull = true, assigning id 7 makes the
                // getter clear the flag and return false.
                if (id > 0) { _isNull = false; }
                return _isNull;
            }
            set
            {
                _isNull = value;
                // Setting true also zeroes id, so the getter's id > 0 check cannot override it.
                // Setting false leaves id unchanged.
                if (_isNull) { id = 0; }
            }
        }

        public override string ToString()
        {
            // Concatenation turns a null code or buildingName into empty text, so a building with
            // only code "A1" prints "A1 - ".
            if (IsNull == false) { return code + " - " + buildingName; }
            else { return "---"; }
        }

        public static bool operator ==(SchoolBuilding building, object other)
        {
            // A null reference and an IsNull building are interchangeable here: either one equals
            // null or another IsNull building, and nothing else. A real building falls through to
            // Equals, which needs the same runtime type and id.
            if (Object.ReferenceEquals(building, null) || building.IsNull)
            {
                if (Object.ReferenceEquals(other, null)) { return true; }

                SchoolBuilding otherSchoolBuilding = other as SchoolBuilding;
                return ((!Object.ReferenceEquals(otherSchoolBuilding, null)) && (otherSchoolBuilding.IsNull));
            }
            else { return (building.Equals(other)); }
        }

        public static bool operator !=(SchoolBuilding building, object other)
        {
            return (!(building == other));
        }

        public override bool Equals(object obj)
        {
            // Vérifier si les deux pointeurs sont identiques et c'est exact si viennent tous les deux d'être créés = juste après un new
            if (ReferenceEquals(this, obj)) { return true; }

            // Gérer le cas ou ce n'est pas la bonne entité
            if (obj == null || GetType() != obj.GetType()) { return false; }

            // Comparaison dans le vrai sens de equals...
            SchoolBuilding other = (SchoolBuilding)obj;
            return (this.id == other.id);
        }
        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }
    }
}
