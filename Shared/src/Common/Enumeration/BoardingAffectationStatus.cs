/*
 * Lifecycle states of a boarding assignment. Each member pairs a French Description label with a
 * lowercase DbValue string.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    /// <summary>
    /// Assigned is declared first, so it is 0 and is the default value of an unset field of this
    /// type.
    /// </summary>
    public enum BoardingAffectationStatus
    {
        [Description("Affecté")]
        [DbValue("assigned")]
        Assigned,
        [Description("En attente")]
        [DbValue("pending")]
        Pending,
        [Description("Actif")]
        [DbValue("active")]
        Active,
        [Description("Terminé")]
        [DbValue("completed")]
        Completed,
        [Description("Prolongé")]
        [DbValue("extended")]
        Extended,
        [Description("Résilié")]
        [DbValue("terminated")]
        Terminated,
        [Description("Inactif")]
        [DbValue("inactive")]
        Inactive,
        [Description("Expiré")]
        [DbValue("expired")]
        Expired,
        [Description("Libéré")]
        [DbValue("vacated")]
        Vacated,
        /// <summary>
        /// Spelled "canceled" with one l here, while BoardingEnrollmentStatus uses "cancelled"; the
        /// two strings do not match.
        /// </summary>
        [Description("Annulé")]
        [DbValue("canceled")]
        Canceled
    }
}
