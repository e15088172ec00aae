/*
 * Active or inactive fee state, each with a lowercase DbValue string and a French Description
 * label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum FeeStatus
    {
        [DbValue("active")]
        [Description("Actif")]
        Active,
        [DbValue("inactive")]
        [Description("Inactif")]
        Inactive,
    }
}
