/*
 * Vehicle kinds, bus or minibus, with Other for the rest; each carries a lowercase DbValue string
 * and a French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum VehicleType
    {
        [DbValue("bus")]
        [Description("Autobus")]
        Bus,
        [DbValue("minibus")]
        [Description("Minibus")]
        Minibus,
        [DbValue("other")]
        [Description("Autre")]
        Other
    }
}
