/*
 * Holds one class level of the school as a data-access entity: scalar columns, links to its
 * section, option and cycle, and collections of related records. Two read-only properties turn the
 * stored text codes for bulletin type and school period into enums; unknown codes are logged and
 * replaced by a default rather than thrown. ToString builds a short label such as "2ème" plus an
 * option, cycle or section name. Identity rests on id alone, which IsNull, the equality operators,
 * Equals and GetHashCode all read.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity {
    public class GeneralClass {
        /// <summary>
        /// Every navigation collection starts as an empty HashSet, so a new instance can take
        /// related records without null checks.
        /// </summary>
        public GeneralClass() {
            DormitoryGeneralClassConfigs = new HashSet<DormitoryGeneralClassConfig>();
            FeeAssociations = new HashSet<FeeAssociation>();
            FollowCourses = new HashSet<FollowCourse>();
            SchoolClasses = new HashSet<SchoolClass>();
            GeneralClassEvaluationPeriods = new HashSet<GeneralClassEvaluationPeriod>();
            BoardingFeeGeneralClasses = new HashSet<BoardingFeeGeneralClass>();
        }

        /// <summary>
        /// Equals, GetHashCode and IsNull all read id, so changing it while the instance sits in a
        /// HashSet or dictionary leaves it under the wrong hash.
        /// </summary>
        public long id { get; set; }
        public string code { get; set; }
        /// <summary>
        /// Level number that ToString turns into an ordinal prefix.
        /// </summary>
        public byte designation { get; set; }
        public string className { get; set; }
        public byte displayOrder { get; set; }
        /// <summary>
        /// Raw code read by the BulletinType property; only "branch", "maxima" and "domain" are
        /// recognised after trimming, and matching is case-sensitive.
        /// </summary>
        public string bulletinType { get; set; }
        public string schoolPeriod { get; set; }
        public long sectionId { get; set; }
        public long? optionId { get; set; }
        public long? cycleId { get; set; }
        public int? gradeLevel { get; set; }
        public string description { get; set; }
        public bool? isActive { get; set; }
        public bool? isMandatory { get; set; }
        public string resultPublicationType { get; set; }
        public string curriculum { get; set; }
        public string extracurricularActivities { get; set; }
        public string classObjectives { get; set; }
        public string classOutline { get; set; }
        public string classResources { get; set; }
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }

        public virtual Cycle Cycle { get; set; }
        public virtual ICollection<DormitoryGeneralClassConfig> DormitoryGeneralClassConfigs { get; set; }
        public virtual ICollection<FeeAssociation> FeeAssociations { get; set; }
        public virtual ICollection<FollowCourse> FollowCourses { get; set; }
        public virtual ICollection<SchoolClass> SchoolClasses { get; set; }
        public virtual ICollection<GeneralClassEvaluationPeriod> GeneralClassEvaluationPeriods { get; set; }
        public virtual Option Option { get; set; }
        public virtual Section Section { get; set; }
        public virtual ICollection<BoardingFeeGeneralClass> BoardingFeeGeneralClasses { get; set; }

        private bool _isNull;
        /// <summary>
        /// A positive id always wins: the getter clears the flag and returns false. Setting true
        /// zeroes id, so id 5 with IsNull = true becomes id 0; giving it id 7 later makes IsNull
        /// false again.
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

        public BulletinType BulletinType {
            get {
                // Maxima is the result both when the code is null and when it is unrecognised.
                var result = BulletinType.Maxima;
                if (bulletinType != null) {
                    switch (bulletinType.Trim()) {
                        case "branch":
                            result = BulletinType.Branch; break;
                        case "maxima":
                            result = BulletinType.Maxima; break;
                        case "domain":
                            result = BulletinType.Domain; break;
                        default:
                            // The exception is only built and passed to ExceptionLogger.Log, never
                            // thrown, so callers still get a value.
                            var exc = new CustomException("Type de bulletin non pris en charge !", CustomExceptionType.Unsupported);
                            ExceptionLogger.Log(exc);
                            break;
                    }
                }
                return result;
            }
        }
        public SchoolPeriod SchoolPeriod {
            get {
                if (schoolPeriod != null) {
                    switch (schoolPeriod.Trim()) {
                        case "quarter":
                            return SchoolPeriod.Quarter;
                        case "semester":
                            return SchoolPeriod.Semester;
                        default:
                            var exc = new CustomException("Période scolaire non pris en charge !", CustomExceptionType.Unsupported);
                            ExceptionLogger.Log(exc);
                            break;
                    }
                }
                // Reached when schoolPeriod is null or unrecognised; Section is dereferenced here,
                // so it must be loaded. A section without options gives Quarter, otherwise
                // Semester.
                if (!Section.withOption) return SchoolPeriod.Quarter;
                return SchoolPeriod.Semester;
            }
        }

        public override string ToString() {
            if (IsNull) return "---";

            string result;
            // The suffix follows designation: 1 gives "1ère", 3 gives "3ème", and 0 gives "0-".
            string ending = designation > 1 ? "ème" : designation == 1 ? "ère" : "-";
            result = string.Format("{0}{1}", designation, ending);

            // Only one qualifier is appended, checked in order Option, Cycle, Section. An
            // abbreviation is preferred when it is not blank, else the title or designation. With
            // none of the three loaded, designation 3 yields just "3ème".
            if (Option != null) {
                if (!string.IsNullOrWhiteSpace(Option.abbreviation))
                    result += " " + Option.abbreviation;
                else result += " " + Option.title;
            } else if (Cycle != null) {
                if (!string.IsNullOrWhiteSpace(Cycle.abbreviation))
                    result += " " + Cycle.abbreviation;
                else result += " " + Cycle.designation;
            } else if (Section != null) result += " " + Section.abbreviation;

            return result;
        }

        /// <summary>
        /// Null and IsNull instances count as equal to null and to each other. Otherwise the call
        /// goes to Equals, so two distinct objects with the same id compare equal.
        /// </summary>
        public static bool operator ==(GeneralClass gc, object other) {
            if (ReferenceEquals(gc, null) || gc.IsNull) {
                if (other == null)
                    return true;
                GeneralClass classe = other as GeneralClass;
                return !ReferenceEquals(classe, null) && classe.IsNull;
            }
            return gc.Equals(other);
        }

        public static bool operator !=(GeneralClass gc, object other) => !(gc == other);

        public override bool Equals(object obj) {
            if (ReferenceEquals(this, obj)) return true;
            // Matching on the exact runtime type keeps a subclass instance from equalling a base
            // instance that has the same id.
            if (obj == null || GetType() != obj.GetType()) return false;
            var entity = (GeneralClass)obj;
            return id == entity.id;
        }

        public override int GetHashCode() => id.GetHashCode();
    }
}
