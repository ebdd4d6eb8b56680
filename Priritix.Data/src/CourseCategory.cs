/*
 * A second-level course category that points by bigid to its CourseCategoryParent, which
 * CategoryParent holds as an object.
 */
namespace Priritix.Data
{
    public class CourseCategory
    {
        public int id { get; set; }
        public string name { get; set; }
        public int bigid { get; set; }
        public string jigou { get; set; }
        public bool heimingdan { get; set; }
        public bool zidongkaike { get; set; }
        public CourseCategoryParent CategoryParent { get; set; }
    }
}
