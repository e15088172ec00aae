/*
 * Progress states of a teaching course (planned, ongoing or completed), each with a lowercase
 * DbValue string and a French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum TeachingCourseStatus
    {
        [DbValue("planned")]
        [Description("Planifié")]
        Planned,
        [DbValue("ongoing")]
        [Description("En cours")]
        Ongoing,
        [DbValue("completed")]
        [Description("Terminé")]
        Completed,
    }
}
