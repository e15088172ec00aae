/*
 * Models a student with identity, contact and emergency details, linked to enrollments, guardian
 * assignments and result rows. It derives display text: FullName, GenderStr and RegistrationNumber
 * fall back to "---" when data is missing, and ToString combines the registration number with the
 * full name. An IsNull flag exists, but FullName, ToString and the == operator judge emptiness by
 * id <= 0 directly. Equals and GetHashCode use id only.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class Student
    {
        private bool _isNull;

        public Student()
        {
            this.Enrollments = new HashSet<Enrollment>();
            this.GuardianAssignments = new HashSet<GuardianAssignment>();
            this.TeachingCourseEvaluationResults = new HashSet<TeachingCourseEvaluationResult>();
            this.FollowCourseResults = new HashSet<FollowCourseResult>();
        }

        // Les propriétés de la table Student sont automatiquement mappées par EF
        public long id { get; set; }
        public string code { get; set; }
        public string registrationNumber { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
        public string firstName { get; set; }
        public string gender { get; set; }
        public Nullable<DateTime> birthDate { get; set; }
        public string residenceAddress { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public string emergencyContactName { get; set; }
        public string emergencyContactPhone { get; set; }
        public DateTime createdAt { get; set; }
        public Nullable<DateTime> updatedAt { get; set; }


        // Relations
        public virtual ICollection<Enrollment> Enrollments { get; set; }
        public virtual ICollection<GuardianAssignment> GuardianAssignments { get; set; }
        public virtual ICollection<TeachingCourseEvaluationResult> TeachingCourseEvaluationResults { get; set; }
        public virtual ICollection<FollowCourseResult> FollowCourseResults { get; set; }

        public bool IsNull
        {
            get
            {
                // A positive id clears the flag, so only a student without a positive id can
                // report IsNull.
                if (id > 0) { _isNull = false; }
                return _isNull;
            }
            set
            {
                _isNull = value;
                // Zeroing id keeps the flag set until a positive id is assigned.
                if (_isNull) { id = 0; }
            }
        }

        public string FullName
        {
            get
            {
                if (id <= 0)
                {
                    return "---";
                }

                // lastName and middleName are always joined with a space, even when empty. For
                // lastName "X", middleName "Y" and firstName "Z" the result is "X Y Z"; with a
                // blank firstName it is "X Y".
                string fullName = $"{this.lastName} {this.middleName}";
                if (!string.IsNullOrWhiteSpace(this.firstName)) { fullName += $" {this.firstName}"; }
                return fullName;
            }
        }

        public string GenderStr
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(this.gender))
                {
                    // Trim lets " male " match. The switch is case-sensitive, so "Male" or any
                    // other value falls through to "---".
                    switch (this.gender.Trim())
                    {
                        case "male" : return "Masculin";
                        case "female" : return "Féminin";
                    }
                }
                return "---";
            }
        }

        public string RegistrationNumber
        {
            get { 
                string regNumber = "---";
                // Null, empty or whitespace-only numbers all become "---".
                if(!string.IsNullOrWhiteSpace(this.registrationNumber)) regNumber = registrationNumber;
                return regNumber;
            }
        }

        public override string ToString()
        {
            if (this.id <= 0) { return "---"; }
            else
            {
                // The raw field is tested, not the RegistrationNumber property, so a missing
                // number gives FullName alone rather than "--- - " before the name.
                if (!string.IsNullOrWhiteSpace(registrationNumber))
                {
                    return registrationNumber + " - " + FullName;
                }
                else
                {
                    return FullName;
                }
            }
        }

        public static bool operator ==(Student pupil, object other)
        {
            // Emptiness is id <= 0, not IsNull, so a new Student() compares equal to null and to
            // any other student with id 0 or less.
            if ((ReferenceEquals(pupil, null)) || (pupil.id <= 0))
            {
                if (ReferenceEquals(other, null)) { return true; }

                Student otherPupil = other as Student;
                return ((!ReferenceEquals(otherPupil, null)) && (!(otherPupil.id > 0)));
            }
            else { return (pupil.Equals(other)); }
        }

        public static bool operator !=(Student pupil, object other)
        {
            return (!(pupil == other));
        }

        public override bool Equals(object obj)
        {
            // Vérifier si les deux pointeurs sont identiques et c'est exact si viennent tous les deux d'être créés = juste après un new
            if (ReferenceEquals(this, obj)) { return true; }

            // Gérer le cas ou ce n'est pas la bonne entité
            if (obj == null || GetType() != obj.GetType()) { return false; }

            // Comparaison dans le vrai sens de equals...
            Student other = (Student)obj;
            // Same runtime type and same id make two students equal. Two new instances that both
            // have id 0 are equal here too.
            return (this.id == other.id);
        }
        public override int GetHashCode()
        {
            // Consistent with Equals. id must stay fixed while the student is a key or member of a
            // hash-based collection.
            return this.id.GetHashCode();
        }

    }
}
