/*
 * Payment states of a boarding fee, each with a French label and a camel-case DbValue string.
 */
using Shared.Common.Attributes;
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum BoardingFeePayStatus
    {
        /// <summary>
        /// Dropped is declared first, so it is 0 and is the default value rather than Pending.
        /// </summary>
        [Description("Abandonné")]
        [DbValue("dropped")]
        Dropped,
        [Description("Terminé")]
        [DbValue("completed")]
        Completed,

        [Description("Partiellement payé")]
        [DbValue("partiallyPaid")]
        PartiallyPaid,
        [Description("En retard")]
        [DbValue("overdue")]
        Overdue,
        [Description("En attente")]
        [DbValue("pending")]
        Pending,
        /// <summary>
        /// Caution is declared last and is therefore numbered 5.
        /// </summary>
        [Description("Caution")]
        [DbValue("caution")]
        Caution,
    }

}
