/*
 * Gathers the lesson of each of the seven weekdays for one class and one schedule period, and
 * exposes display strings for a timetable grid. Each text property reads through null-conditional
 * chains, so a day with no lesson, or a lesson whose TeachingCourse is not loaded, gives a null
 * cell instead of throwing.
 */
using Shared.DataAccess.Entity;

namespace Shared.Business.DTO
{
    /// <summary>
    /// One timetable row: a class's period with the lesson of each weekday (null when none).
    /// </summary>
    public class TeachingScheduleDTO
    {
        public SchoolClass SchoolClass { get; set; }
        public CourseSchedulePeriod CourseSchedulePeriod { get; set; }
        public TeachingSchedule TeachingScheduleMonday { get; set; }
        public TeachingSchedule TeachingScheduleTuesday { get; set; }
        public TeachingSchedule TeachingScheduleWednesday { get; set; }
        public TeachingSchedule TeachingScheduleThursday { get; set; }
        public TeachingSchedule TeachingScheduleFriday { get; set; }
        public TeachingSchedule TeachingScheduleSaturday { get; set; }
        public TeachingSchedule TeachingScheduleSunday { get; set; }
        /// <summary>
        /// Uses the period's own ToString, and a null CourseSchedulePeriod gives null.
        /// </summary>
        public string Period => CourseSchedulePeriod?.ToString();
        public string Monday => TeachingScheduleMonday?.TeachingCourse?.CourseStr;
        public string Tuesday => TeachingScheduleTuesday?.TeachingCourse?.CourseStr;
        public string Wednesday => TeachingScheduleWednesday?.TeachingCourse?.CourseStr;
        public string Thursday => TeachingScheduleThursday?.TeachingCourse?.CourseStr;
        public string Friday => TeachingScheduleFriday?.TeachingCourse?.CourseStr;
        public string Saturday => TeachingScheduleSaturday?.TeachingCourse?.CourseStr;
        public string Sunday => TeachingScheduleSunday?.TeachingCourse?.CourseStr;
    }
}
