/*
 * Carries one student's result for one evaluation period, keyed by student, school year and class
 * ids, as a plain property bag with no logic of its own.
 */
#region Usings


#endregion

namespace Shared.DataAccess.Entity;

/// <summary>
/// Grade, Maxima and ClassPosition are nullable, so any of them can be left unset, while every
/// other value-type property is zero when not assigned.
/// </summary>
public class VStudentResult
    {
        /// <inheritdoc cref="EvaluationPeriodId" />
        public long EvaluationPeriodId { get; set; }

        /// <inheritdoc cref="EvaluationPeriodName" />
        public string EvaluationPeriodName { get; set; }

        /// <inheritdoc cref="EvaluationPeriodDisplayOrder" />
        public int  EvaluationPeriodDisplayOrder { get; set; }

        /// <inheritdoc cref="EvaluationPeriodPeriodType" />
        public string EvaluationPeriodPeriodType { get; set; }

        /// <inheritdoc cref="StudentId" />
        public long StudentId { get; set; }

        /// <inheritdoc cref="SchoolYearId" />
        public long SchoolYearId { get; set; }

        /// <inheritdoc cref="SchoolClassId" />
        public long SchoolClassId { get; set; }

        /// <inheritdoc cref="Maxima" />
        public double? Maxima { get; set; }

        /// <inheritdoc cref="Grade" />
        public double? Grade { get; set; }

        /// <inheritdoc cref="ClassPosition" />
        public long? ClassPosition { get; set; }
    }
