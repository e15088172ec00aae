/*
 * Entity for one student's answer to one question within one result: resultId and questionId sit
 * beside the question and result navigations, with the answer text, points obtained and corrector
 * comments.
 */
using Shared.Common.Enumeration;
using System;

namespace Shared.DataAccess.Entity;

public class TeachingCourseEvaluationAnswer
{
    public long id { get; set; }

    public string code { get; set; }

    public long resultId { get; set; }

    public long questionId { get; set; }

    public string studentAnswer { get; set; }

    public double obtainedPoints { get; set; }

    public string correctorComments { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }

    public virtual TeachingCourseEvaluationQuestion TeachingCourseEvaluationQuestion { get; set; }

    public virtual TeachingCourseEvaluationResult TeachingCourseEvaluationResult { get; set; }
}
