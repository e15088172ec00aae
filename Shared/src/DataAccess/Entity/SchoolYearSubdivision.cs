/*
 * Models a named subdivision with creator and updater users, linked to school years through
 * SchoolYearSchoolYearSubdivisions. It keeps an IsNull flag like the other entities, but ToString
 * and the == operator decide emptiness from id alone. So an instance with id 0 or less behaves as
 * null even when IsNull is false. Equality and hashing otherwise rest only on id.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class SchoolYearSubdivision
    {
        private bool _isNull;

        public SchoolYearSubdivision()
        {
            this.SchoolYearSchoolYearSubdivisions = new HashSet<SchoolYearSchoolYearSubdivision>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string keyName { get; set; }
        public string name { get; set; }
        public string shortName { get; set; }
        public string description { get; set; }
        public System.DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<long> updatedBy { get; set; }
        public bool active { get; set; }
        public virtual ICollection<SchoolYearSchoolYearSubdivision> SchoolYearSchoolYearSubdivisions { get; set; }
        public virtual User User { get; set; }
        public virtual User User1 { get; set; }

        //non persistant
        public bool IsNull
        {
            get
            {
                // A positive id clears the flag. With id 0 or less, the getter returns whatever
                // was last set.
                if (id > 0) { _isNull = false; }
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull) { id = 0; }
            }
        }

        public override string ToString()
        {
            // Uses id rather than IsNull: id 0 gives "---", and a row with a positive id and a
            // null name returns null.
            return (this.id > 0) ? this.name : "---";
        }

        // https://stackoverflow.com/questions/660493/c-sharp-operator-overloading-nullreferenceexception?rq=1
        public static bool operator ==(SchoolYearSubdivision group, object other)
        {
            // A new instance with id 0 counts as null here, so new SchoolYearSubdivision() == null
            // is true, and two new instances are equal to each other.
            if ((object.ReferenceEquals(group, null)) || (group.id <= 0))
            {
                if (object.ReferenceEquals(other, null)) { return true; }

                SchoolYearSubdivision otherSchooYearSubdivision = other as SchoolYearSubdivision;
                // !(id > 0) accepts zero and negative ids alike.
                return ((!object.ReferenceEquals(otherSchooYearSubdivision, null)) && (!(otherSchooYearSubdivision.id > 0)));
            }
            else { return (group.Equals(other)); }
        }

        public static bool operator !=(SchoolYearSubdivision group, object other)
        {
            return (!(group == other));
        }

        public override bool Equals(object obj)
        {
            // Vérifier si les deux pointeurs sont identiques et c'est exact si viennent tous les deux d'être créés = juste après un new
            if (ReferenceEquals(this, obj)) { return true; }

            // Gérer le cas ou ce n'est pas la bonne entité
            if (obj == null || GetType() != obj.GetType()) { return false; }

            // Comparaison dans le vrai sens de equals...
            SchoolYearSubdivision other = (SchoolYearSubdivision)obj;
            // Same runtime type and same id are required. A subdivision never equals an object of
            // another type.
            return (this.id == other.id);
        }
        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }
    }
}
