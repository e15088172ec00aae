/*
 * Flat result row for one student's course follow-up: identity and class, per-period names and
 * points, obtained and possible points, grade, repechage score and outcome, status, comments and
 * period totals.
 */
namespace Shared.DataAccess.Entity
{
    public class ResultFollowCourse_FG
    {
        public string registrationNo { get; set; }
        public string fullName { get; set; }
        public string schoolClass { get; set; }
        /// <summary>
        /// Period names and points are each kept as one string rather than a collection, so any
        /// splitting per period is left to the code that reads them.
        /// </summary>
        public string evaluationPeriodNames { get; set; }
        public string evaluationPeriodPoints { get; set; }
        public decimal? fcrObtainedPoints { get; set; }
        public decimal? fcrTotalPointsPossible { get; set; }
        public string fcrGradeAchieved { get; set; }
        public decimal? fcrRepechageExam { get; set; }
        public bool? fcrIsRepechageSuccessful { get; set; }
        public string fcrResultStatus { get; set; }
        public string fcrComments { get; set; }
        public decimal? totalPeriodsPoint { get; set; }
        public decimal? totalPeriodsObtainedPoint { get; set; }
        public long? studentId { get; set; }
    }
}
