/*
 * States of a bus subscription, each pairing a French label with a lowercase DbValue string.
 */
using Shared.Common.Attributes;
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum BusSubscriptionStatus
    {
        [Description("Annulé")]
        [DbValue("canceled")]
        Canceled,
        [Description("Suspendu")]
        [DbValue("suspended")]
        Suspended,
        [Description("Actif")]
        [DbValue("active")]
        Active,
        [Description("En attente")]
        [DbValue("pending")]
        Pending,
        /// <summary>
        /// The member name is all upper case while its DbValue is the lowercase "free".
        /// </summary>
        [Description("Libre")]
        [DbValue("free")]
        FREE
    }

}
