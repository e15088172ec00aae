/*
 * Kinds of employee allowance and bonus, each tagged with a camelCase DbValue string and a French
 * Description label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum EmployeeAllowanceBonuseType
    {
        /// <summary>
        /// Each DbValue is the camelCase form of the member name, such as familyAllowances for
        /// FamilyAllowances.
        /// </summary>
        [DbValue("familyAllowances")]
        [Description("Allocations familiales")]
        FamilyAllowances,
        [DbValue("otherBenefits")]
        [Description("Autres avantages")]
        OtherBenefits,
        [DbValue("bonuses")]
        [Description("Primes")]
        Bonuses,
        [DbValue("housingAllowances")]
        [Description("Allocations de logement")]
        HousingAllowances,
        [DbValue("transportAllowances")]
        [Description("Allocations de transport")]
        TransportAllowances,
    }
}
