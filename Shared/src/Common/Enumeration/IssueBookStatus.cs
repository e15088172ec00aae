/*
 * Loan states of a book, issued or returned, each with a lowercase DbValue string and a French
 * label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum IssueBookStatus
    {
        [DbValue("issued")]
        [Description("Emprunté")]
        Issued,
        [DbValue("returned")]
        [Description("Rendu")]
        Returned,
    }
}
