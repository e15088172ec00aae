/*
 * Byte-backed set of advance payment options, each tagged with a French Description label and a
 * camel-case DbValue string.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    /// <summary>
    /// Values follow declaration order from 0, so Yes is 0 and ThreeQuarters is 4; reordering
    /// members changes the numbers.
    /// </summary>
    public enum AdvancePayment : byte
    {
        [Description("Oui")]
        [DbValue("yes")]
        Yes,
        [Description("Montant total")]
        [DbValue("fullAmount")]
        FullAmount,
        [Description("1/4")]
        [DbValue("oneQuarter")]
        OneQuarter,
        [Description("Moitié")]
        [DbValue("half")]
        Half,
        [Description("3/4")]
        [DbValue("threeQuarters")]
        ThreeQuarters,
    }
}
