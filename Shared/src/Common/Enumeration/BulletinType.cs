/*
 * Report card layout kinds, each with a French label and DbValue string.
 */
using Shared.Common.Attributes;
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum BulletinType
    {
        /// <summary>
        /// None is 0, the default value, and is the only member whose DbValue is null. Its label is
        /// "---".
        /// </summary>
        [Description("---")]
        [DbValue(null)]
        None,
        [Description("Branche")]
        [DbValue("branch")]
        Branch,
        [Description("Maxima")]
        [DbValue("maxima")]
        Maxima,
        [Description("Domaine")]
        [DbValue("domain")]
        Domain,
    }

}
