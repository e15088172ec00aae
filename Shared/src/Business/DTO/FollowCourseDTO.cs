using Shared.DataAccess.Entity;

namespace Shared.Business.DTO
{
    /// <summary>
    /// Grid row of a course that a general class may follow; Checked marks the rows chosen.
    /// </summary>
    public class FollowCourseDTO
    {
        public Course Course { get; set; }
        public string CourseStr => Course.ToString();
        public bool Checked { get; set; }
        public FollowCourseDTO(Course course)
        {
            Course = course;
        }
    }
}
