/*
 * Entity for a course taught to one school class, linking a FollowCourse, an optional teacher and
 * classroom, and owning its evaluations and schedules. The courseStatus string is the stored
 * column; Status converts it to and from TeachingCourseStatus, and StatusStr formats that for
 * display.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using System;
using System.Collections.Generic;

namespace Shared.DataAccess.Entity;

public class TeachingCourse
{
    public long id { get; set; }
    public string code { get; set; }
    public long followCourseId { get; set; }
    public long schoolClassId { get; set; }
    public long? teacherId { get; set; }
    public string courseStatus { get; set; }
    public bool active { get; set; }
    public DateTime? startDate { get; set; }
    public DateTime? endDate { get; set; }
    public long? classroomId { get; set; }
    public string notes { get; set; }
    public DateTime createdAt { get; set; }
    public DateTime? updatedAt { get; set; }
    public virtual Classroom Classroom { get; set; } = null!;
    public virtual Employee Teacher { get; set; } = null!;
    public virtual FollowCourse FollowCourse { get; set; } = null!;
    public virtual SchoolClass SchoolClass { get; set; } = null!;
    public virtual ICollection<TeachingCourseEvaluation> TeachingCourseEvaluations { get; set; } = new HashSet<TeachingCourseEvaluation>();
    public virtual ICollection<TeachingSchedule> TeachingSchedules { get; set; } = new HashSet<TeachingSchedule>();
    /// <summary>
    /// Needs FollowCourse and its Course loaded; if either is null this throws rather than
    /// returning null.
    /// </summary>
    public string CourseStr => FollowCourse.Course.ToString();
    /// <summary>
    /// The null-conditional means a course with no teacher yields null instead of throwing.
    /// </summary>
    public string TeacherStr => Teacher?.ToString();
    public TeachingCourseStatus Status
    {
        get => this.courseStatus.FromDbValue<TeachingCourseStatus>();
        // If GetDbValue returns null, courseStatus is set to null.
        set => courseStatus = value.GetDbValue()?.ToString();
    }
    public string StatusStr => Status.FormatItem(false);
}
