/*
 * States of a boarding enrollment request, each pairing a French label with a camel-case DbValue
 * string.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    /// <summary>
    /// Pending is 0 and so is the default value; Exited is the last member, at 7.
    /// </summary>
    public enum BoardingEnrollmentStatus
    {
        [Description("En attente")]
        [DbValue("pending")]
        Pending,
        [Description("Approuvé")]
        [DbValue("approved")]
        Approved,
        [Description("Rejeté")]
        [DbValue("rejected")]
        Rejected,
        [Description("Terminé")]
        [DbValue("completed")]
        Completed,
        /// <summary>
        /// Uses the double-l "cancelled", unlike the "canceled" in BoardingAffectationStatus.
        /// </summary>
        [Description("Annulé")]
        [DbValue("cancelled")]
        Cancelled,
        [Description("En pause")]
        [DbValue("onHold")]
        OnHold,

        [Description("Liste d'attente")]
        [DbValue("waitlisted")]
        Waitlisted,

        [Description("Sorti")]
        [DbValue("exited")]
        Exited
    }
}
