/*
 * Student presence marks, each with a single-letter DbValue code and a French label, plus an All
 * member.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum PresenceStudentPointingType
    {
        /// <summary>
        /// All is the only member with a null DbValue, so it maps to no code, unlike P, A and J.
        /// </summary>
        [DbValue(null)]
        [Description("Tous")]
        All,
        [DbValue("P")]
        [Description("Présent")]
        Present,

        [DbValue("A")]
        [Description("Absent")]
        Absent,
        [DbValue("J")]
        [Description("Justification")]
        Justification,
    }
}
