/*
 * Leave entity: a leave request for one employee, with its date range, leave type, approval and
 * audit fields, and navigation properties to the employee, users and leave type. The raw status
 * string is the stored value, and Status converts to and from the LeaveStatus enum through
 * EnumExtension. The computed string properties give display text for the period, status and
 * employee departments.
 */
using System;
using Shared.Common.Enumeration;
using Shared.Common.Extension;

namespace Shared.DataAccess.Entity;

public class Leave
{
    public long id { get; set; }

    public string code { get; set; }

    public long employeeId { get; set; }

    public DateTime startDate { get; set; }

    public DateTime endDate { get; set; }

    public long leaveTypeId { get; set; }

    public string status { get; set; }

    public string reason { get; set; }

    public string notes { get; set; }

    public DateTime createdAt { get; set; }

    public long createdBy { get; set; }

    public DateTime? updatedAt { get; set; }

    public long? updatedBy { get; set; }

    public DateTime? approvedAt { get; set; }

    public long? approvedBy { get; set; }

    public virtual Employee Employee { get;  set; }

    public virtual User UserApprovedBy { get;  set; }

    public virtual User UserCreatedBy { get;  set; }

    public virtual User UserUpdatedBy { get; set; }

    public virtual LeaveType LeaveType { get; set; }

    /// <summary>
    /// Formatted with the current culture's short date pattern, so separators and order vary by
    /// locale.
    /// </summary>
    public string PeriodStr => startDate.ToShortDateString() + " - " + endDate.ToShortDateString();

    public LeaveStatus Status
    {
        get => EnumExtension.FromDbValue<LeaveStatus>(status);
        // If GetDbValue returns null, the null-conditional leaves status null instead of throwing.
        set => status = value.GetDbValue()?.ToString();
    }

    public string StatusStr => this.Status.FormatItem(false);
    
    /// <summary>
    /// Reads through the Employee navigation, so it throws NullReferenceException when Employee is
    /// not loaded.
    /// </summary>
    public string EmployeeDepartmentsStr => this.Employee.DepartmentsStr;
}
