/*
 * Bus schedule service kind, Normal (0) or Special (1), with French labels and DbValues.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum BusScheduleServiceType
    {
        [Description("Normal")]
        [DbValue("normal")]
        Normal,
        [Description("Spécial")]
        [DbValue("special")]
        Special,
    }
}
