/*
 * Byte-backed active or inactive state of a course schedule period, with French labels and
 * DbValues.
 */
using Shared.Common.Attributes;
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum CourseSchedulePeriodStatus : byte
    {
        [Description("Actif")]
        [DbValue("active")]
        Active,
        [Description("Inactif")]
        [DbValue("inactive")]
        Inactive,
    }

}
