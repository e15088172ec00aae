/*
 * States of a school class from active to archived, each with a lowercase DbValue string and a
 * French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum SchoolClassStatus
    {
        /// <summary>
        /// Active is value 0, so an unset SchoolClassStatus field reads as Active.
        /// </summary>
        [DbValue("active")]
        [Description("Actif")]
        Active,
        [DbValue("inactive")]
        [Description("Inactif")]
        Inactive,
        [DbValue("closed")]
        [Description("Fermé")]
        Closed,
        [DbValue("pending")]
        [Description("En attente")]
        Pending,
        [DbValue("archived")]
        [Description("Archivé")]
        Archived,
    }
}
