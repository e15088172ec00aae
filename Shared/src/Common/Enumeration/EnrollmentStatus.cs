/*
 * States of an enrollment, each tagged with a lowercase DbValue string and a French Description
 * label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum EnrollmentStatus
    {
        /// <summary>
        /// Pending is the first member, so it is value 0 and the default of an unset
        /// EnrollmentStatus field. The remaining members cover acceptance, withdrawal and the end
        /// of schooling.
        /// </summary>
        [DbValue("pending")]
        [Description("En attente")]
        Pending,
        [DbValue("confirmed")]
        [Description("Confirmé")]
        Confirmed,
        [DbValue("canceled")]
        [Description("Annulé")]
        Canceled,
        [DbValue("rejected")]
        [Description("Rejeté")]
        Rejected,
        [DbValue("transferred")]
        [Description("Transféré")]
        Transferred,
        [DbValue("graduated")]
        [Description("Diplômé")]
        Graduated,
        [DbValue("dropped")]
        [Description("Abandonné")]
        Dropped,
        [DbValue("suspended")]
        [Description("Suspendu")]
        Suspended,
        [DbValue("expelled")]
        [Description("Expulsé")]
        Expelled,
    }
}
