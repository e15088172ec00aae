/*
 * Two genders, each with a lowercase DbValue string, male or female, and a French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum Gender
    {
        [DbValue("male")]
        [Description("Homme")]
        Male,
        [DbValue("female")]
        [Description("Femme")]
        Female,
    }
}
