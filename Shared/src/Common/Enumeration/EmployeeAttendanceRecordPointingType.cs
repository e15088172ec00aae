/*
 * The two attendance outcomes of an employee record, present or absent, each with a DbValue string
 * and French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum EmployeeAttendanceRecordPointingType
    {
        [DbValue("present")]
        [Description("Présent")]
        Present,
        [DbValue("absent")]
        [Description("Absent")]
        Absent,
    }
}
