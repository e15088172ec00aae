/*
 * Holds the school group's identity, contact details, logo bytes and optional foundation date,
 * with an optional responsible employee linked through responsibleId.
 */
using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// The school group the owner school belongs to; one row, edited from the organisation screen.
    /// </summary>
    public class ScholarGroup
    {
        public long id { get; set; }
        public string name { get; set; }
        public string headquarters { get; set; }
        public string groupStatus { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public string groupMotto { get; set; }
        public string groupSlogan { get; set; }
        public string accreditations { get; set; }
        public string description { get; set; }
        public Nullable<System.DateTime> foundationDate { get; set; }
        public byte[] groupLogo { get; set; }
        /// <summary>
        /// Nullable, so the group may have no responsible employee; Responsible is the navigation
        /// for this key.
        /// </summary>
        public Nullable<long> responsibleId { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Employee Responsible { get; set; }
    }
}
