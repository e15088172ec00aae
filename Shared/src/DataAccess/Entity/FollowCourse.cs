/*
 * Ties one course to a general class for one school year, with maximum points for periods and the
 * exam. It holds the lessons, teaching assignments and per-student results that belong to that
 * pairing; FollowCourseResult rows point back here through followCourseId.
 */
using Shared.Common;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity
{
    public class FollowCourse
    {
        /// <summary>
        /// The collections start as empty HashSets so code can add to them or enumerate them before
        /// anything is loaded, without null checks.
        /// </summary>
        public FollowCourse()
        {
            Lessons = new HashSet<Lesson>();
            TeachingCourses = new HashSet<TeachingCourse>();
            FollowCourseResults = new HashSet<FollowCourseResult>();
            
        }
        public long id { get; set; }
        public string code { get; set; }
        public long generalClassId { get; set; }
        public long courseId { get; set; }
        public long schoolYearId { get; set; }
        /// <summary>
        /// maxPeriod is required, but maxExam is nullable and withoutExam is a separate flag.
        /// Nothing here keeps the two consistent, so whoever writes one must set the other to
        /// match.
        /// </summary>
        public double maxPeriod { get; set; }
        public Nullable<double> maxExam { get; set; }
        public bool withoutExam { get; set; }
        public bool isActive { get; set; }
        public System.DateTime createdAt { get; set; }
        public Nullable<System.DateTime> updatedAt { get; set; }
        public bool isOptionWeighted { get; set; }

        public virtual Course Course { get; set; }
        public virtual GeneralClass GeneralClass { get; set; }
        public virtual ICollection<Lesson> Lessons { get; set; }
        public virtual ICollection<TeachingCourse> TeachingCourses { get; set; }
        public virtual SchoolYear SchoolYear { get; set; }
        public virtual ICollection<FollowCourseResult> FollowCourseResults { get; set; }
       

        
    }
}
