/*
 * Two modes, strict or flexible, with French labels and no DbValue strings.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum LessPrivilege
    {
        [Description("Stricte")]
        Strict,
        [Description("Souple")]
        Flexible,
    }
}
