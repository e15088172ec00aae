/*
 * Active or inactive state of a currency, with French labels and lowercase DbValues.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum CurrencyStatus
    {
        [Description("Actif")]
        [DbValue("active")]
        Active,
        [Description("Inactif")]
        [DbValue("inactive")]
        Inactive,
    }

}
