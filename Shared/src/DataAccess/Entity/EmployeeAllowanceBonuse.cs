using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// ✅ Classe représentant les allocations et primes des employés
    /// </summary>
    public class EmployeeAllowanceBonuse
    {
        /// <summary>
        /// Each row holds one allowance or bonus amount for one employee in one pay period; the
        /// kind of entry is kept as free text in type.
        /// </summary>
        public long id { get; set; }
        public string code { get; set; }
        public long payPeriodId { get; set; }
        public long employeeId { get; set; }
        public string type { get; set; }
        public decimal amount { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        #region Relationships (Navigation Properties)
        // Navigation properties for virtual members
        public virtual Employee Employee { get; set; }
        /// <summary>
        /// Loaded lazily by Entity Framework because it is virtual; reading it outside a live
        /// context can fail.
        /// </summary>
        public virtual PayPeriod PayPeriod { get; set; }

        #endregion
    }
}
