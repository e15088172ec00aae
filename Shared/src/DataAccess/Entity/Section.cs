/*
 * Models a teaching section with its cycles, general classes and options, its principal as
 * Employee, and settings such as classLimit, gradeLevel and duration. IsNull gives it a
 * null-object mode that ToString and the == and != operators respect. Identity for Equals and
 * GetHashCode is id alone.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class Section
    {
        private bool _isNull;

        public Section()
        {
            // Collections start empty so callers can add to them before loading.
            this.Cycles = new HashSet<Cycle>();
            this.GeneralClasses = new HashSet<GeneralClass>();
            this.Options = new HashSet<Option>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string title { get; set; }
        public string abbreviation { get; set; }
        public bool withOption { get; set; }
        public Nullable<int> classLimit { get; set; }
        public int displayOrder { get; set; }
        public Nullable<bool> isActive { get; set; }
        public Nullable<int> gradeLevel { get; set; }
        public Nullable<long> principalId { get; set; }
        public string description { get; set; }
        public string extracurricularActivities { get; set; }
        public string educationalGoals { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<int> duration { get; set; }
        public virtual ICollection<Cycle> Cycles { get; set; }
        public virtual Employee Employee { get; set; }
        public virtual ICollection<GeneralClass> GeneralClasses { get; set; }
        public virtual ICollection<Option> Options { get; set; }

        //non persistant
        public bool IsNull
        {
            get
            {
                // Any positive id forces IsNull to false, overriding an earlier IsNull = true.
                if (id > 0) { _isNull = false; }
                return _isNull;
            }
            set
            {
                _isNull = value;
                // Setting true zeroes id, so the getter does not clear the flag.
                if (_isNull) { id = 0; }
            }
        }

        public override string ToString()
        {
            // An IsNull section prints "---". Otherwise title is returned as it is, null included.
            return this.IsNull ? "---" : this.title;
        }

        // https://stackoverflow.com/questions/660493/c-sharp-operator-overloading-nullreferenceexception?rq=1
        public static bool operator ==(Section section, object other)
        {
            // IsNull is false by default, so a new Section with id 0 is not equal to null here. It
            // goes to Equals and equals any other Section with id 0.
            if ((object.ReferenceEquals(section, null)) || (section.IsNull))
            {
                if (object.ReferenceEquals(other, null)) { return true; }

                Section otherSection = other as Section;
                return ((!object.ReferenceEquals(otherSection, null)) && (otherSection.IsNull));
            }
            else { return (section.Equals(other)); }
        }

        public static bool operator !=(Section section, object other)
        {
            return (!(section == other));
        }

        public override bool Equals(object obj)
        {
            // Vérifier si les deux pointeurs sont identiques et c'est exact si viennent tous les deux d'être créés = juste après un new
            if (ReferenceEquals(this, obj)) { return true; }

            // Gérer le cas ou ce n'est pas la bonne entité
            if (obj == null || GetType() != obj.GetType()) { return false; }

            // Comparaison dans le vrai sens de equals...
            Section other = (Section)obj;
            // Runtime types must match exactly before ids are compared, so a Section never equals
            // an object of another type with the same id.
            return (this.id == other.id);
        }
        public override int GetHashCode()
        {
            // Keeps hashing consistent with Equals. id must not change while the section is held
            // in a hash-based collection.
            return this.id.GetHashCode();
        }
    }
}
