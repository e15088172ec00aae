/*
 * Sort keys for follow-course listings (class, course or level), with French labels and no
 * DbValue.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum OrderByFollowCourse
    {
        [Description("Classe")]
        Class,
        [Description("Cours")]
        Course,
        [Description("Niveau")]
        Level,
    }
}
