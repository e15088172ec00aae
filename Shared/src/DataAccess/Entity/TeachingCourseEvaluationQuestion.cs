/*
 * Entity for one numbered question of an evaluation, holding its text, expected answer and point
 * value, and collecting the answers given to it.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;

public class TeachingCourseEvaluationQuestion
{
    /// <summary>
    /// The answers collection starts empty rather than null, so answers can be added to a new
    /// question at once.
    /// </summary>
    public TeachingCourseEvaluationQuestion()
    {
        TeachingCourseEvaluationAnswers = new HashSet<TeachingCourseEvaluationAnswer>();
    }

    public long id { get; set; }

    public string code { get; set; }

    public long evaluationId { get; set; }

    public int questionNo { get; set; }

    public string questionText { get; set; }

    public string questionAnswer { get; set; }

    public double points { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }

    public virtual TeachingCourseEvaluation TeachingCourseEvaluation { get; set; }

    public virtual ICollection<TeachingCourseEvaluationAnswer> TeachingCourseEvaluationAnswers { get; set; }
}
