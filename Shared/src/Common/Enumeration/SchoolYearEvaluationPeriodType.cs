/*
 * Evaluation period kinds, ordinary period or exam, each with a lowercase DbValue string and a
 * French label.
 */
using System.ComponentModel;
using Shared.Common.Attributes;

namespace Shared.Common.Enumeration
{
    public enum SchoolYearEvaluationPeriodType
    {
        [DbValue("period")]
        [Description("Période")]
        Period,
        [DbValue("exam")]
        [Description("Examen")]
        Exam,
    }
}
