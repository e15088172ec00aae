using Shared.DataAccess.Entity;
using System;

namespace Shared.Business.DTO
{
    /// <summary>
    /// One employee's line of an attendance sheet: the stored record when there is one, else the
    /// employee with the expected times of the schedule, present by default.
    /// </summary>
    public class EmployeeAttendanceRecordDTO
    {
        public Employee Employee { get; set; }
        public EmployeeAttendanceRecord EmployeeAttendanceRecord { get; set; }
        public string EmployeeStr => Employee?.ToString();
        public TimeSpan? ExpectedEntryTime { get; set; }
        public TimeSpan? ExpectedExitTime { get; set; }
        public TimeSpan? ExpectedBreakDuration { get; set; }
        public TimeSpan? EntryTime { get; set; }
        public TimeSpan? ExitTime { get; set; }
        public bool IsPresent { get; set; } = true;
        public string Justification { get; set; }
        public EmployeeAttendanceRecordDTO(Employee employee)
        {
            Employee = employee;
        }
        public EmployeeAttendanceRecordDTO(EmployeeAttendanceRecord record) : this(record.Employee)
        {
            EmployeeAttendanceRecord = record;
            ExpectedEntryTime = record.expectedEntryTime;
            ExpectedExitTime = record.expectedExitTime;
            ExpectedBreakDuration = record.expectedBreakDuration;
            EntryTime = record.entryTime;
            ExitTime = record.exitTime;
            IsPresent = record.entryTime != null;
            Justification = record.justificationReason;
        }
    }
}
