/*
 * Two orderings for listing fees, default or by deadline date, with French labels and no DbValue.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum FeeDisplayOrder
    {
        [Description("Par défaut")]
        Default,
        [Description("Par date butoir")]
        DeadlineDate,
    }
}
