/*
 * Holds one student's result in a followed course, flattened into a single row: registration
 * number, full name and class, then evaluation-period data and result fields.
 */
using Shared.Common;
using System;

namespace Shared.DataAccess.Entity
{
    public class F_GetResultsFollowCourse_Result
    {
        public string registrationNo { get; set; }
        public string fullName { get; set; }
        public string schoolClass { get; set; }
        /// <summary>
        /// Period names and period points are each one string, not lists, so any per-period split
        /// is up to the reader.
        /// </summary>
        public string evaluationPeriodNames { get; set; }
        public string evaluationPeriodPoints { get; set; }
        /// <summary>
        /// The fcr-prefixed values mirror the columns of FollowCourseResult.
        /// </summary>
        public Nullable<decimal> fcrObtainedPoints { get; set; }
        public Nullable<decimal> fcrTotalPointsPossible { get; set; }
        public string fcrGradeAchieved { get; set; }
        public Nullable<decimal> fcrRepechageExam { get; set; }
        public Nullable<bool> fcrIsRepechageSuccessful { get; set; }
        public string fcrResultStatus { get; set; }
        public string fcrComments { get; set; }
    }
}
