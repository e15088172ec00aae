/*
 * Department states, each tagged with a lowercase DbValue string and a French Description label
 * for display.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum DepartmentStatus
    {
        [DbValue("active")]
        [Description("Actif")]
        Active,
        [DbValue("inactive")]
        [Description("Inactif")]
        Inactive,
    }
}
