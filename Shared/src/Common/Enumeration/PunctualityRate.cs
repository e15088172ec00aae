/*
 * Punctuality steps with explicit values 0, 25, 50, 75 and 100, so casting to int gives that
 * number; for example, (int)Half is 50.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum PunctualityRate
    {
        [Description("Aucun")]
        None = 0,
        [Description("Quart")]
        Quarter = 25,
        [Description("Demi")]
        Half = 50,
        [Description("Trois quarts")]
        ThreeQuarters = 75,
        [Description("Complet")]
        Full = 100
    }
}
