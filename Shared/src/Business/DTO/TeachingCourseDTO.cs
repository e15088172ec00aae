using Shared.DataAccess.Entity;

namespace Shared.Business.DTO
{
    /// <summary>
    /// Grid row of a course taught in a class; TeachingCourse must be loaded with its FollowCourse,
    /// Course and Teacher.
    /// </summary>
    public class TeachingCourseDTO
    {
        public TeachingCourse TeachingCourse { get; set; }
        public string Code => TeachingCourse.code;
        public string CourseStr => TeachingCourse.CourseStr;
        public string TeacherStr => TeachingCourse.TeacherStr;
        public string StatusStr => TeachingCourse.StatusStr;
        public bool Active => TeachingCourse.active;
        public TeachingCourseDTO(TeachingCourse teachingCourse)
        {
            TeachingCourse = teachingCourse;
        }
    }
}
