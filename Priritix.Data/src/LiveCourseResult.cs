/*
 * Carries arrays of UserCourse and Course records together as one result.
 */
namespace Priritix.Data
{
    public class LiveCourseResult
    {
        public UserCourse[] UserCourses { get; set; }
        public Course[] Courses { get; set; }
    }
}
