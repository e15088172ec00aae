/*
 * Entity for one student's outcome on one evaluation: points obtained, optional submission and
 * grading dates, a free-text status and comments, with the per-question answers collected under
 * it.
 */
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;

public class TeachingCourseEvaluationResult
{
    /// <summary>
    /// The answers collection starts empty rather than null, so a freshly created result can take
    /// answers straight away.
    /// </summary>
    public TeachingCourseEvaluationResult()
    {
        TeachingCourseEvaluationAnswers = new HashSet<TeachingCourseEvaluationAnswer>();
    }

    public long id { get; set; }

    public string code { get; set; }

    public long evaluationId { get; set; }

    public long studentId { get; set; }

    public double obtainedPoints { get; set; }

    public DateTime? submissionDate { get; set; }

    public DateTime? gradingDate { get; set; }

    public string status { get; set; }

    public string comments { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }

    public virtual Student Student { get; set; }

    public virtual TeachingCourseEvaluation TeachingCourseEvaluation { get; set; }

    public virtual ICollection<TeachingCourseEvaluationAnswer> TeachingCourseEvaluationAnswers { get; set; }
}
