/*
 * Stores one student's outcome in a followed course: the points obtained out of the points
 * possible, a grade, an optional repechage exam with its success flag, a status and comments. It
 * also keeps audit fields and a deletion flag.
 */
using System;

namespace Shared.DataAccess.Entity
{
    public class FollowCourseResult
    {
        public long id { get; set; }
        public string code { get; set; }
        public long followCourseId { get; set; }
        public long studentId { get; set; }
        /// <summary>
        /// Both point values are nullable and stored separately; a score such as 45 out of 60 keeps
        /// both numbers, and no ratio is stored.
        /// </summary>
        public Nullable<decimal> obtainedPoints { get; set; }
        public Nullable<decimal> totalPointsPossible { get; set; }
        public string gradeAchieved { get; set; }
        public Nullable<decimal> repechageExam { get; set; }
        public Nullable<bool> isRepechageSuccessful { get; set; }
        public string resultStatus { get; set; }
        public string comments { get; set; }
        public DateTime createdAt { get; set; }
        public long createdBy { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public Nullable<long> updatedBy { get; set; }
        /// <summary>
        /// Setting this flag marks the row as deleted but leaves it in place, so reads that want
        /// only live results have to filter on it.
        /// </summary>
        public bool isDeleted { get; set; }



        public virtual FollowCourse FollowCourse { get; set; }
        public virtual User User { get; set; }
        public virtual Student Student { get; set; }
        public virtual User User1 { get; set; }
    }
}
