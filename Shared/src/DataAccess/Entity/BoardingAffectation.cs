/*
 * Records the placement of a boarding enrollment into a dormitory, room and bed over a period,
 * with a status, an active flag and audit fields. The status text column is exposed as an enum
 * through Status, and two display strings read through BoardingEnrollment to reach the
 * enrollment's student and class.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
namespace Shared.DataAccess.Entity
{
    public class BoardingAffectation
    {
        public long id { get; set; }
        public string code { get; set; }
        public long boardingEnrollmentId { get; set; }
        public Nullable<long> dormitoryId { get; set; }
        public Nullable<long> dormitoryRoomId { get; set; }
        public Nullable<long> boardingBedId { get; set; }
        public System.DateTime affectationDate { get; set; }
        public Nullable<long> typeId { get; set; }
        public Nullable<System.DateTime> startDate { get; set; }
        public Nullable<System.DateTime> expectedEndDate { get; set; }
        public Nullable<System.DateTime> actualEndDate { get; set; }
        public string status { get; set; }
        public bool active { get; set; }
        public string notes { get; set; }
        public long createdBy { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<long> updatedBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual BoardingBed BoardingBed { get; set; }
        public virtual BoardingEnrollment BoardingEnrollment { get; set; }
        public virtual User UserCreatedBy { get; set; }
        public virtual Dormitory Dormitory { get; set; }
        public virtual DormitoryRoom DormitoryRoom { get; set; }
        public virtual User UserUpdatedBy { get; set; }
        public virtual BoardingAffectationType BoardingAffectationType { get; set; }
        /// <summary>
        /// Reading Status converts the stored text with FromDbValue. Writing it stores the enum's
        /// GetDbValue as text, or null when GetDbValue yields null, because of the null-conditional
        /// call.
        /// </summary>
        public BoardingAffectationStatus Status
        {
            get { return this.status.FromDbValue<BoardingAffectationStatus>(); }
            set { this.status = value.GetDbValue()?.ToString(); }
        }

        /// <summary>
        /// Both display strings walk BoardingEnrollment.Enrollment, so that chain and its Student
        /// or SchoolClass must be loaded; a null anywhere on the path throws
        /// NullReferenceException.
        /// </summary>
        public string StudentStr { get { return this.BoardingEnrollment.Enrollment.Student.ToString(); } }
        public string ClassStr { get { return this.BoardingEnrollment.Enrollment.SchoolClass.ToString(); } }
    }
}
