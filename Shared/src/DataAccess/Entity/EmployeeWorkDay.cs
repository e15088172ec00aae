using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// ✅ Classe représentant le résumé des journées travaillées par employé et par période de paie
    /// </summary>
    public class EmployeeWorkDay
    {
        /// <summary>
        /// Holds a summary of worked days for one employee in one pay period rather than daily
        /// detail.
        /// </summary>
        public long id { get; set; }
        public string code { get; set; }
        public long payPeriodId { get; set; }
        public long employeeId { get; set; }
        /// <summary>
        /// Counts are nullable, so null means not yet recorded and is distinct from zero; totals
        /// must handle that.
        /// </summary>
        public Nullable<int> nbDaysWorked { get; set; }
        public Nullable<int> nbDaysOffCircumstance { get; set; }
        public Nullable<int> nbDaysAnnualLeave { get; set; }
        public Nullable<int> nbDaysOffSick { get; set; }
        public Nullable<int> nbHolidaysWorked { get; set; }
        public Nullable<int> nbDaysAbsent { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }

        #region Relationships (Navigation Properties)
        // Navigation properties for virtual members
        public virtual Employee Employee { get; set; }
        public virtual PayPeriod PayPeriod { get; set; }
        #endregion
    }
}
