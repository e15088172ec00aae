/*
 * Active or inactive state of a boarding fee, with French labels and lowercase DbValues.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum BoardingFeeStatus
    {
        [Description("Actif")]
        [DbValue("active")]
        Active,
        [Description("Inactif")]
        [DbValue("inactive")]
        Inactive,
    }

}
