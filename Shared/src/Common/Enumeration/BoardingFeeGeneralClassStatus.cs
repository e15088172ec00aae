/*
 * Active or inactive state for a boarding fee class, with French labels and lowercase DbValues.
 */
using Shared.Common.Attributes;
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum BoardingFeeGeneralClassStatus
    {
        [Description("Actif")]
        [DbValue("active")]
        Active,
        [Description("Inactif")]
        [DbValue("inactive")]
        Inactive,
    }

}
