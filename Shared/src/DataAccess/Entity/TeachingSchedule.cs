/*
 * Entity for one weekly slot of a teaching course, tying it to a course schedule, a schedule
 * period and an optional classroom. daySchedule stores the day as an integer, and DayShedule turns
 * that into a DayOfWeek for callers.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using System;

namespace Shared.DataAccess.Entity;

public class TeachingSchedule
{
    public long id { get; set; }

    public string code { get; set; }

    public long teachingCourseId { get; set; }

    public long courseScheduleId { get; set; }

    public int daySchedule { get; set; }

    public long schedulePeriodId { get; set; }

    public bool isActive { get; set; }

    public string location { get; set; }

    public long? classroomId { get; set; }

    public string notes { get; set; }

    public DateTime createdAt { get; set; }

    public DateTime? updatedAt { get; set; }

    public virtual Classroom Classroom { get; set; }

    public virtual CourseSchedule CourseSchedule { get; set; }

    public virtual CourseSchedulePeriod CourseSchedulePeriod { get; set; }

    public virtual TeachingCourse TeachingCourse { get; set; }

    public DayOfWeek? DayShedule
    {
        get
        {
            // Numbering runs Monday = 1 to Sunday = 7, unlike DayOfWeek where Sunday is 0, so 7
            // must map to DayOfWeek.Sunday; a plain cast would be wrong.
            switch (daySchedule)
            {
                case 1: return DayOfWeek.Monday;
                case 2: return DayOfWeek.Tuesday;
                case 3: return DayOfWeek.Wednesday;
                case 4: return DayOfWeek.Thursday;
                case 5: return DayOfWeek.Friday;
                case 6: return DayOfWeek.Saturday;
                case 7: return DayOfWeek.Sunday;
                // Any other value, such as 0 or 8, is logged as Unsupported on every read and
                // yields null.
                default: ExceptionLogger.Log(new CustomException("Jour non pris en charge !", CustomExceptionType.Unsupported, null)); return null;
            }
        }
    }
}
