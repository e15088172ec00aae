/*
 * Links one school enrollment to a boarding place (dormitory, room and bed, each optional) and to
 * its boarding fee payments. It also exposes text built from the linked enrollment's student and
 * class. The id sets identity and null-ness, as in the other entities. The status text column is
 * mapped both ways to BoardingEnrollmentStatus. Apart from Status, every display property reads
 * through Enrollment, Enrollment.Student or Enrollment.SchoolClass. So those related objects must
 * be loaded before display, or the code throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using Shared.Common.Enumeration;
using Shared.Common.Extension;

namespace Shared.DataAccess.Entity
{
    public class BoardingEnrollment
    {
        public BoardingEnrollment()
        {
            // Both collections start empty, so a new enrollment has no affectations or payments
            // and no nulls.
            this.BoardingAffectations = new HashSet<BoardingAffectation>();
            this.BoardingFeePays = new HashSet<BoardingFeePay>();
        }

        public long id { get; set; }
        public string code { get; set; }
        public long enrollmentId { get; set; }
        public System.DateTime enrollmentDate { get; set; }
        public Nullable<long> dormitoryId { get; set; }
        public Nullable<long> dormitoryRoomId { get; set; }
        public Nullable<long> boardingBedId { get; set; }
        public string status { get; set; }
        public Nullable<bool> active { get; set; }
        public string comments { get; set; }
        public long createdBy { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<long> updatedBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual ICollection<BoardingAffectation> BoardingAffectations { get; set; }
        public virtual BoardingBed BoardingBed { get; set; }
        public virtual User UserCreatedBy { get; set; }
        public virtual Dormitory Dormitory { get; set; }
        public virtual DormitoryRoom DormitoryRoom { get; set; }
        public virtual Enrollment Enrollment { get; set; }
        public virtual User UserUpdatedBy { get; set; }
        public virtual ICollection<BoardingFeePay> BoardingFeePays { get; set; }



        private bool _isNull;
        public bool IsNull
        {
            get
            {
                if (id > 0) _isNull = false;
                return _isNull;
            }
            set
            {
                _isNull = value;
                if (_isNull == true)
                {
                    id = 0;
                }
            }
        }

        public static bool operator ==(BoardingEnrollment boardingEnrollment, object other)
        {
            if (ReferenceEquals(boardingEnrollment, null) || boardingEnrollment.id <= 0)
            {
                if (other == null)
                {
                    return true;
                }
                else
                {
                    BoardingEnrollment other_ = other as BoardingEnrollment;
                    // The cast to object avoids calling this type's own == overload while testing
                    // the converted value for null.
                    return ((object)other_ != null) && !(other_.id > 0);
                }
            }
            else
            {
                return boardingEnrollment.Equals(other);
            }
        }

        public static bool operator !=(BoardingEnrollment boardingEnrollment, object other)
        {
            return !(boardingEnrollment == other);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            if (ReferenceEquals(obj, null)) return false;
            if (GetType() != obj.GetType()) return false;

            BoardingEnrollment other = (BoardingEnrollment)obj;
            return id == other.id;
        }

        public override int GetHashCode()
        {
            return id.GetHashCode();
        }

        public override string ToString()
        {
            // For a saved record, the output is code (or "N/A" when code is null), then student,
            // then class, joined by " :: ". This dereferences Enrollment, Student and SchoolClass,
            // so all three must be non-null whenever id is positive.
            return id > 0 ? $"{(code ?? "N/A")} :: {Enrollment.Student.ToString()} :: {Enrollment.SchoolClass.ToString()}" : "---";
        }

        /// <summary>
        /// Converts through the FromDbValue and GetDbValue extensions. The setter stores the text
        /// form of the database value, or null when GetDbValue gives null.
        /// </summary>
        public BoardingEnrollmentStatus Status
        {
            get => status.FromDbValue<BoardingEnrollmentStatus>();
            set => status = value.GetDbValue()?.ToString();
        }

        /// <summary>
        /// Display text for the current status. It reads the status column again on each call.
        /// </summary>
        public string StatusStr => Status.FormatItem();

        public string StudentStr => Enrollment.Student.ToString();
        public string ClassStr => Enrollment.SchoolClass.ToString();
        /// <summary>
        /// Uses "N/A" when the student has no registration number.
        /// </summary>
        public string RegistNoStudent => Enrollment.Student.registrationNumber ?? "N/A";
        public string FullNameStudent => Enrollment.Student.FullName;
        public string GenderStudent => Enrollment.Student.GenderStr;
        /// <summary>
        /// Gives the same text as ClassStr.
        /// </summary>
        public string SchoolClassStr => Enrollment.SchoolClass.ToString();
    }
}
