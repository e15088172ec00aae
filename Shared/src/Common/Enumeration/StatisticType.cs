/*
 * Scopes for statistics (annual, section, class or option), with French labels and no DbValue.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum StatisticType
    {
        [Description("Annuel")]
        Annual,
        [Description("Section")]
        Section,
        [Description("Classe")]
        Class,
        [Description("Option")]
        Option,
    }
}
