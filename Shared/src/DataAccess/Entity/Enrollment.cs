/*
 * Represents one student's enrollment in a class for a school year. It holds the foreign keys, the
 * related navigation objects and helpers that read through the linked Student. Identity rests on
 * id alone: a positive id marks a stored row, while an id of zero or less, together with the
 * IsNull flag, marks an empty placeholder. The == operator treats two empty placeholders, or a
 * placeholder and null, as equal, and otherwise defers to Equals, which compares runtime type and
 * id. HasAbandonment caches whether any StudentAbandonment exists, reading the collection first
 * and asking DbManager only when that read throws ObjectDisposedException.
 */
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shared.DataAccess.Entity
{
    public class Enrollment : EntityModel
    {
        /// <summary>
        /// Backing flag for IsNull. It starts false, so a new instance with id 0 reports IsNull
        /// false until IsNull is set to true.
        /// </summary>
        bool _isNull;

        /// <summary>
        /// Cache for HasAbandonment. Null means not yet resolved, so the lookup runs again on the
        /// next read.
        /// </summary>
        private bool? _hasAbandonment;
        public long id { get; set; }
        public string code { get; set; }
        public long studentId { get; set; }
        public long schoolClassId { get; set; }
        public long schoolYearId { get; set; }
        public System.DateTime enrollmentDate { get; set; }
        public string status { get; set; }
        public Nullable<long> guardianId { get; set; }
        public Nullable<long> schoolFromId { get; set; }
        public long userId { get; set; }
        public string notes { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual ICollection<BoardingEnrollment> BoardingEnrollments { get; set; }
        public virtual ICollection<BusSubscription> BusSubscriptions { get; set; }
        public virtual ICollection<StudentAbandonment> StudentAbandonments { get; set; }
        public virtual SchoolClass SchoolClass { get; set; }
        public virtual ICollection<Offense> Offenses { get; set; }
        public virtual Guardian Guardian { get; set; }
        public virtual ICollection<FeePayment> FeePayments { get; set; }
        public virtual ICollection<PresenceStudentPointing> PresenceStudentPointings { get; set; }
        public virtual School School { get; set; }
        public virtual Student Student { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<FeePaymentDerogation> FeePaymentDerogations { get; set; }
        public virtual ICollection<IssueBook> IssueBooks { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }
        /// <summary>
        /// Starts every collection as an empty HashSet, so callers can enumerate or add to a new
        /// instance without null checks.
        /// </summary>
        public Enrollment()
        {
            this.BoardingEnrollments = new HashSet<BoardingEnrollment>();
            this.BusSubscriptions = new HashSet<BusSubscription>();
            this.StudentAbandonments = new HashSet<StudentAbandonment>();
            this.Offenses = new HashSet<Offense>();
            this.FeePayments = new HashSet<FeePayment>();
            this.PresenceStudentPointings = new HashSet<PresenceStudentPointing>();
            this.FeePaymentDerogations = new HashSet<FeePaymentDerogation>();
            this.IssueBooks = new HashSet<IssueBook>();
        }

        public bool IsNull
        {
            get
            {
                // A positive id always wins: even after IsNull = true, assigning a real id later
                // makes the getter report false and clears the flag.
                if (id > 0)
                {
                    this._isNull = false;
                }
                return this._isNull;
            }
            set
            {
                this._isNull = value;
                if (this._isNull)
                {
                    // Clearing id keeps IsNull in line with the id > 0 test used by ==, ToString
                    // and the getter above.
                    this.id = 0;
                }
            }
        }

        public static bool operator ==(Enrollment enrollment, object other)
        {
            // The left side is empty when it is null or has a non-positive id. Example: new
            // Enrollment() == null is true, and two Enrollment objects with id 0 are equal; an
            // Enrollment with id 7 compared with null goes to Equals and yields false.
            if ((object)enrollment == null || enrollment.id <= 0)
            {
                if(other == null)
                {
                    return true;
                }

                Enrollment enrollment1 = other as Enrollment;
                // A non-null right side counts as empty only if it is an Enrollment with id <= 0;
                // any other type gives false.
                return (object)enrollment1 != null && enrollment1.id <= 0;
            }
            return enrollment.Equals(other);
        }

        public static bool operator !=(Enrollment enrollment, object other) => !(enrollment == other);
        /// <summary>
        /// Equal means the same reference, or the same runtime type with an equal id; a subclass
        /// instance never equals a base instance with the same id.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }

            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            Enrollment enrollment = (Enrollment)obj;
            return this.id == enrollment.id;
        }

        /// <summary>
        /// The hash follows id, so id must not change while the object sits in a hashed collection,
        /// or lookups will miss it.
        /// </summary>
        public override int GetHashCode() => this.id.GetHashCode();

        /// <summary>
        /// Matricule de l'élève de cette inscription!
        /// </summary>
        public string RegistNoStudent => Student.registrationNumber;

        /// <summary>
        /// Nom complet de l'élève de cette inscription!
        /// </summary>
        public string FullNameStudent => this.Student.FullName;
        /// <summary>
        /// Le genre de l'élève de cette inscription
        /// </summary>
        public string GenderStudent => this.Student.GenderStr;

        /// <summary>
        /// Représentation sous forme de chaîne de l'élève!
        /// </summary>
        public string StudentStr => this.Student.ToString();

        public bool HasAbandonment
        {
            get
            {
                if (this._hasAbandonment == null)
                {
                    try
                    {
                        // Any() can throw ObjectDisposedException when the collection can no
                        // longer be loaded; that case falls through to a direct lookup by id.
                        this._hasAbandonment = StudentAbandonments.Any();
                    }
                    catch (ObjectDisposedException)
                    {
                        try
                        {
                            // Any failure here is swallowed and leaves the cache null, so the
                            // getter returns false now and retries on the next read. Other
                            // exceptions from Any() above are not caught.
                            this._hasAbandonment = DbManager.StudentAbandonmentExist(this.id);
                        }
                        catch { }
                    }
                     
                }
                return this._hasAbandonment == null ? false : this._hasAbandonment.Value;
            }
            set
            {
                // Assigning a value overrides the cache; nothing is read or written elsewhere.
                this._hasAbandonment = value;
            }
        }
        public override string ToString()
        {
            // A stored row needs Student loaded, since a null Student throws here. A null
            // SchoolClass or SchoolYear prints as empty text.
            if(this.id  > 0)
            {
                return $"{this.Student.registrationNumber} - {this.Student.FullName} :: {this.SchoolClass} :: {this.SchoolYear}";
            }
  
            return "---";
        }


    }


}
