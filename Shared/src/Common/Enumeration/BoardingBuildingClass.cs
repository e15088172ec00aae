/*
 * Four boarding building classes, each with a French label and DbValue string.
 */
using Shared.Common.Attributes;
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum BoardingBuildingClass
    {
        [Description("Économie")]
        [DbValue("economy")]
        Economy,
        [Description("Standard")]
        [DbValue("standard")]
        Standard,
        [Description("Premium")]
        [DbValue("premium")]
        Premium,
        /// <summary>
        /// VIP keeps upper case in its DbValue, unlike the lowercase strings of the other members.
        /// </summary>
        [Description("VIP")]
        [DbValue("VIP")]
        VIP
    }

}
