/*
 * Entity for one evaluation of a teaching course within an evaluation period, owning its questions
 * and per-student results. evaluationType is the stored string that EvaluationType converts to and
 * from TeachingCourseEvaluationType, and the Str properties read through navigations to build
 * display text.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;

public class TeachingCourseEvaluation
{
    /// <summary>
    /// Both collections start empty rather than null, so a new evaluation can take questions and
    /// results without a null check.
    /// </summary>
    public TeachingCourseEvaluation()
    {
        TeachingCourseEvaluationQuestions = new HashSet<TeachingCourseEvaluationQuestion>();
        TeachingCourseEvaluationResults = new HashSet<TeachingCourseEvaluationResult>();
    }

    public long id { get; set; }

    public string code { get; set; }

    public string wording { get; set; }

    public long teachingCourseId { get; set; }

    public long? teacherId { get; set; }

    public long evaluationPeriodId { get; set; }

    public DateTime evaluationDate { get; set; }

    public string evaluationType { get; set; }

    public double totalPoints { get; set; }

    public string notes { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }

    public virtual Employee Teacher { get; set; } = null!;
    public virtual SchoolYearEvaluationPeriod SchoolYearEvaluationPeriod { get; set; } = null!;

    public virtual TeachingCourse TeachingCourse { get; set; } = null!;

    public virtual ICollection<TeachingCourseEvaluationQuestion> TeachingCourseEvaluationQuestions { get; set; }

    public virtual ICollection<TeachingCourseEvaluationResult> TeachingCourseEvaluationResults { get; set; }
    /// <summary>
    /// These display properties walk navigation chains and throw if TeachingCourse, its
    /// SchoolClass, FollowCourse or Course is not loaded.
    /// </summary>
    public string SchoolClassStr => TeachingCourse.SchoolClass.ToString();
    public string CourseStr => TeachingCourse.FollowCourse.Course.ToString();
    public TeachingCourseEvaluationType EvaluationType
    {
        get => this.evaluationType.FromDbValue<TeachingCourseEvaluationType>();
        // A null db value leaves evaluationType null.
        set => evaluationType = value.GetDbValue()?.ToString();
    }
    public string EvaluationTypeStr => EvaluationType.FormatItem(false);
}
