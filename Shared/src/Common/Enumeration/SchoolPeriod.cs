/*
 * Ways a school year is divided, quarter or semester, each with a DbValue string and a French
 * label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum SchoolPeriod
    {
        /// <summary>
        /// None has a null DbValue and the placeholder label ---, so it maps to no period string.
        /// </summary>
        [DbValue(null)]
        [Description("---")]
        None,
        [DbValue("quarter")]
        [Description("Trimestre")]
        Quarter,
        [DbValue("semester")]
        [Description("Semestre")]
        Semester
    }
}
