/*
 * Payment state of a remuneration item, ongoing or paid, each with a lowercase DbValue string and
 * a French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum RemunerationItemStatus
    {
        [DbValue("ongoing")]
        [Description("En cours")]
        Ongoing,
        [DbValue("paid")]
        [Description("Payé")]
        Paid
    }
}
