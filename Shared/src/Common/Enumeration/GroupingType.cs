/*
 * Spans for grouping results, from daily through annual plus General; there is no DbValue, so the
 * values are the positions 0 to 4.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum GroupingType
    {
        [Description("Journalier")]
        Daily,
        [Description("Hebdomadaire")]
        Weekly,
        [Description("Mensuel")]
        Monthly,
        [Description("Annuel")]
        Annual,
        [Description("Général")]
        General
    }
}
