/*
 * Records one employee's assignment to a department, with an optional job, manager and end date,
 * flags for main department and head of department, and free-text role and schedule details. The
 * read-only EmpRegistNo and EmpFullName go through the Employee navigation, so Employee must be
 * loaded first: a null Employee makes them throw, while a null registrationNumber gives "N/A".
 */
using System;

namespace Shared.DataAccess.Entity
{
    /// <summary>
    /// ✅ Classe représentant l'affectation d'un employé à un département
    /// </summary>
    public class EmployeeDepartment
    {
        public long id { get; set; }
        public string code { get; set; }
        public long employeeId { get; set; }
        public long departmentId { get; set; }
        public Nullable<long> jobId { get; set; }
        public string status { get; set; }
        public bool isActive { get; set; }
        public string role { get; set; }
        public System.DateTime startDate { get; set; }
        public Nullable<System.DateTime> endDate { get; set; }
        public Nullable<bool> isHeadOfDepartment { get; set; }
        public bool isMainDepartment { get; set; }
        public Nullable<long> managerId { get; set; }
        public string workSchedule { get; set; }
        public string jobDescription { get; set; }
        public string responsabilities { get; set; }
        public string notes { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        #region Relationships (Navigation Properties)
        // Navigation properties for virtual members
        public virtual Department Department { get; set; }
        public virtual Employee Employee { get; set; }
        /// <summary>
        /// Manager is a second Employee reference beside Employee, so the same type appears twice
        /// among the navigations of one assignment.
        /// </summary>
        public virtual Employee Manager { get; set; }
        public virtual JobPosition JobPosition { get; set; }
        #endregion
        // Property to display the Employee Registration Number
        public string EmpRegistNo => this.Employee.registrationNumber ?? "N/A";

        // Property to display the Employee Full Name
         public string EmpFullName => this.Employee.FullName;

    }
}
