/*
 * States of an evaluation result (draft, submitted, graded or archived), each with a lowercase
 * DbValue string and a French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum TeachingCourseEvaluationResultStatus
    {
        /// <summary>
        /// Draft is value 0, so it is the default of an unset field.
        /// </summary>
        [DbValue("draft")]
        [Description("Brouillon")]
        Draft,
        [DbValue("submitted")]
        [Description("Soumis")]
        Submitted,
        [DbValue("graded")]
        [Description("Noté")]
        Graded,
        [DbValue("archived")]
        [Description("Archivé")]
        Archived
    }
}
