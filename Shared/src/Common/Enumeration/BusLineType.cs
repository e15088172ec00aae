/*
 * Bus line direction, either from or to school, with French labels and camel-case DbValues.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum BusLineType
    {
        [Description("Depuis l'école")]
        [DbValue("fromSchool")]
        FromSchool,
        [Description("Vers l'école")]
        [DbValue("toSchool")]
        ToSchool,
    }
}
