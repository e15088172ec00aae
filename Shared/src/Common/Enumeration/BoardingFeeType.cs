/*
 * Boarding fee kinds, where Subscription is 0 and Other is 1. Both carry French labels and
 * DbValues.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum BoardingFeeType
    {
        [Description("Abonnement")]
        [DbValue("subscription")]
        Subscription,
        [Description("Autre")]
        [DbValue("other")]
        Other
    }

}
