/*
 * Represents a guardian linked to enrollments, fee records, derogations and assignments. It adds
 * display helpers that replace a missing value with "---". It uses the same id-based identity
 * scheme as the other entities: the IsNull flag, == and != treating null-like instances as equal
 * to null, and Equals and GetHashCode keyed on id.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity {
    public class Guardian {
        /// <summary>
        /// The collections start empty so related records can be added to a fresh guardian at once.
        /// </summary>
        public Guardian() {
            Enrollments = new HashSet<Enrollment>();
            FeePaymentDerogations = new HashSet<FeePaymentDerogation>();
            FeePaymentRecords = new HashSet<FeePaymentRecord>();
            GuardianAssignments = new HashSet<GuardianAssignment>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public string registrationNumber { get; set; }
        public string fullName { get; set; }
        public string gender { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public string residenceAddress { get; set; }
        public bool isActive { get; set; }
        public string emergencyContactName { get; set; }
        public string emergencyContactPhone { get; set; }
        public string occupation { get; set; }
        public string languagesSpoken { get; set; }
        public string saguinGroup { get; set; }
        public string nationality { get; set; }
        public DateTime? birthDate { get; set; }
        public string maritalStatus { get; set; }
        public string comments { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual ICollection<Enrollment> Enrollments { get; set; }
        public virtual ICollection<FeePaymentDerogation> FeePaymentDerogations { get; set; }
        public virtual ICollection<FeePaymentRecord> FeePaymentRecords { get; set; }
        public virtual ICollection<GuardianAssignment> GuardianAssignments { get; set; }
        private bool _isNull;
        /// <summary>
        /// A positive id forces false and clears the flag; setting true resets id to 0.
        /// </summary>
        public bool IsNull {
            get {
                if (id > 0) _isNull = false;
                return _isNull;
            }
            set {
                _isNull = value;
                if (_isNull) id = 0;
            }
        }

        public override string ToString() {
            // Gives "registrationNumber :: fullName"; null fields appear as empty text inside that
            // pattern.
            if (!IsNull) return $"{registrationNumber} :: {fullName}";
            return "---";
        }

        /// <summary>
        /// A display value: null, empty or whitespace-only numbers become "---", and any other
        /// value is returned untrimmed.
        /// </summary>
        public string PhoneNumber {
            get {
                var result = "---";
                if (!string.IsNullOrWhiteSpace(phoneNumber))
                    result = phoneNumber;
                return result;
            }
        }
        /// <summary>
        /// Same "---" fallback as PhoneNumber, applied to registrationNumber.
        /// </summary>
        public string RegistrationNumber {
            get {
                var result = "---";
                if (!string.IsNullOrWhiteSpace(registrationNumber))
                    result = registrationNumber;
                return result;
            }
        }

        /// <summary>
        /// A null reference or an IsNull guardian equals null or another IsNull guardian. Anything
        /// else goes through Equals, which compares runtime type and id.
        /// </summary>
        public static bool operator ==(Guardian parent, object other) {
            if (ReferenceEquals(parent, null) || parent.IsNull) {
                if (other == null)
                    return true;
                Guardian guardian = other as Guardian;
                return !ReferenceEquals(guardian, null) && guardian.IsNull;
            }
            return parent.Equals(other);
        }
        public static bool operator !=(Guardian parent, object other) => !(parent == other);

        public override bool Equals(object obj) {
            if (ReferenceEquals(this, obj)) return true;
            if (obj == null || GetType() != obj.GetType()) return false;
            var entity = (Guardian)obj;
            return id == entity.id;
        }
        public override int GetHashCode() => id.GetHashCode();

        /// <summary>
        /// Maps trimmed "male" and "female" to French labels. Matching is case-sensitive, so "Male"
        /// and blank values both yield "---".
        /// </summary>
        public string GetGender() {
            if (!string.IsNullOrWhiteSpace(gender)) {
                switch (gender.Trim()) {
                    case "male": return "Masculin";
                    case "female": return "Féminin";
                }
            }
            return "---";
        }
    }
}
