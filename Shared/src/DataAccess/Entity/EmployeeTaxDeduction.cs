/*
 * Holds one tax deduction for an employee in one pay period, identified by a free-text type and a
 * non-nullable decimal amount that defaults to zero, with Employee and PayPeriod navigations
 * beside the employeeId and payPeriodId keys.
 */
using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// ✅ Classe représentant les informations fiscales des employés
    /// </summary>
    public class EmployeeTaxDeduction
    {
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
        public virtual PayPeriod PayPeriod { get; set; }

        #endregion
    }
}
