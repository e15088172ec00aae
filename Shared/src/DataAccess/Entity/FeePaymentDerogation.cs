/*
 * Records an exception granted to one enrollment for one fee association, valid from approvalDate
 * to expirationDate, with a reason and an optional guardian. Nothing here checks or uses the
 * dates; it only holds the row and its navigations.
 */
using Shared.Common.Extension;
using System;

namespace Shared.DataAccess.Entity
{
    public class FeePaymentDerogation
    {
        // Primary key
        public long id { get; set; }

        // Basic information
        public string code { get; set; }

        // Relationships
        public long enrollmentId { get; set; }
        public long feeAssociationId { get; set; }

        // Derogation dates
        public DateTime approvalDate { get; set; }
        public DateTime expirationDate { get; set; }

        // Derogation information
        public string reason { get; set; }

        // Sponsor (Parrain) relationship
        public long? guardianId { get; set; }

        // System management
        public DateTime createdAt { get; set; }
        public DateTime? updatedAt { get; set; }
        public long createdBy { get; set; }
        public long? updatedBy { get; set; }

        // Navigation properties
        public virtual Enrollment Enrollment { get; set; }
        public virtual FeeAssociation FeeAssociation { get; set; }

        // Navigation property for Guardian (Parrain)
        public virtual Guardian Guardian { get; set; }

        public virtual User User { get; set; }
        public virtual User User1 { get; set; }

        /// <summary>
        /// Both strings dereference Enrollment and then its Student or SchoolClass, so those
        /// navigations must be loaded or a NullReferenceException is thrown.
        /// </summary>
        public string StudentStr { get { return Enrollment.Student.ToString(); } }
        public string SchoolClassStr { get { return Enrollment.SchoolClass.ToString(); } }
    }
}
