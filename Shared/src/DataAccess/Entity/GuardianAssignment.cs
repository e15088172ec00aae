/*
 * Links a guardian to a student. It records the relationship, an active flag, an optional start
 * and end date, whether the guardian is primary or legal, and free text.
 */
using Shared.Common;
using System;

namespace Shared.DataAccess.Entity
{
    public class GuardianAssignment
    {
        public long id { get; set; }
        public string code { get; set; }
        public long studentId { get; set; }
        public long guardianId { get; set; }
        public string relationship { get; set; }
        public System.DateTime dateAdded { get; set; }
        /// <summary>
        /// isActive is stored apart from startDate and endDate, and nothing here derives it from
        /// them.
        /// </summary>
        public bool isActive { get; set; }
        public Nullable<System.DateTime> startDate { get; set; }
        public Nullable<System.DateTime> endDate { get; set; }
        public bool isPrimaryGuardian { get; set; }
        /// <summary>
        /// Legal status is nullable while primary status is not, so legal status can stay unknown.
        /// </summary>
        public Nullable<bool> isLegalGuardian { get; set; }
        public string description { get; set; }
        public string notes { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Guardian Guardian { get; set; }
        public virtual Student Student { get; set; }
    }
}
