/*
 * Two grouping modes with French labels, where Default is 0 and WithMissingData is 1.
 */
using System.ComponentModel;

namespace Shared.Common
{
    public enum GroupingMode
    {
        [Description("Par défaut")]
        Default,
        [Description("Avec données manquantes")]
        WithMissingData
    }

}
