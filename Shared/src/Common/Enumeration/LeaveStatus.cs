/*
 * Approval states of a leave request (pending, approved or refused), each with a lowercase DbValue
 * string and a French Description label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum LeaveStatus
    {
        [DbValue("pending")]
        [Description("En attente")]
        Pending,
        [DbValue("approved")]
        [Description("Approuvé")]
        Approved,
        [DbValue("refused")]
        [Description("Refusé")]
        Refused,
    }
}
