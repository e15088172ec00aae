/*
 * States for DriverVehicle records, each with a lowercase DbValue string and a French Description
 * label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum DriverVehicleStatus
    {
        [DbValue("active")]
        [Description("Actif")]
        Active,
        [DbValue("inactive")]
        [Description("Inactif")]
        Inactive,
    }
}
