/*
 * Employment states of a hire, each with a lowercase DbValue string and a French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum HiringStatus
    {
        [DbValue("ongoing")]
        [Description("En cours")]
        Ongoing,
        [DbValue("suspended")]
        [Description("Suspendu")]
        Suspended,
        [DbValue("dismissed")]
        [Description("Licencié")]
        Dismissed,
        [DbValue("fired")]
        [Description("Viré")]
        Fired,
        /// <summary>
        /// Unknown is last, at value 4, so an unset field defaults to Ongoing rather than Unknown.
        /// </summary>
        [DbValue("unknown")]
        [Description("Inconnu")]
        Unknown,
    }
}
