/*
 * Holds one boarding record as plain settable properties: code and name, an ownership flag,
 * capacity, contact details, branding and dates, plus Country, Responsible and School references.
 * No property validates or derives a value, so whatever a caller or loader assigns is kept as is.
 */
using System;
namespace Shared.DataAccess.Entity
{
    public class Boarding
    {
        public long id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public bool isOwner { get; set; }
        /// <summary>
        /// The Nullable ids and capacity may be absent; only id, isOwner and createdAt are value
        /// types that can never be null.
        /// </summary>
        public Nullable<long> schoolId { get; set; }
        public Nullable<int> studentCapacity { get; set; }
        public string boardingType { get; set; }
        public Nullable<long> responsibleId { get; set; }
        public Nullable<long> countryId { get; set; }
        public string address { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public string accreditations { get; set; }
        public byte[] boardingLogo { get; set; }
        public string boardingMotto { get; set; }
        public string boardingSlogan { get; set; }
        public Nullable<System.DateTime> foundationDate { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        public virtual Country Country { get; set; }
        public virtual Employee Responsible { get; set; }
        public virtual School School { get; set; }
    }
}
