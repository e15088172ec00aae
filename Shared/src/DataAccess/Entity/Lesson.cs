/*
 * Lesson entity: one scheduled lesson of a school class under a follow course, with an optional
 * teacher and classroom, its date and start and end times. GetSchedulePeriod turns the times into
 * display text.
 */
using System;

namespace Shared.DataAccess.Entity;

public class Lesson
{
    public long id { get; set; }

    public string code { get; set; }

    public string fileNo { get; set; }

    public string subject { get; set; }

    public DateTime lessonDate { get; set; }

    public TimeSpan startTime { get; set; }

    public TimeSpan endTime { get; set; }

    public long schoolClassId { get; set; }

    public long followCourseId { get; set; }

    public long? teacherId { get; set; }

    public long? classroomId { get; set; }

    public string notes { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }

    public virtual Classroom Classroom { get; set; }

    public virtual Employee Teacher { get; set; }

    public virtual FollowCourse FollowCourse { get; set; }

    public virtual SchoolClass SchoolClass { get; set; }

    public string GetSchedulePeriod()
    {
        // When id is zero or negative the times are not formatted and "---" is returned.
        if (id > 0)
        {
            // The locals shadow the fields, hence this. The h specifier is the hour component
            // without a leading zero, so a start of 9:05 and end of 14:30 give "9:05 - 14:30".
            var startTime = this.startTime.ToString(@"h\:mm");
            var endTime = this.endTime.ToString(@"h\:mm");
            return startTime + " - " + endTime;
        }

        return "---";
    }

}
