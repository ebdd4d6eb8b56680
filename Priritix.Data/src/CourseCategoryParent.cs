/*
 * A top-level course category whose Categories list holds its second-level CourseCategory entries.
 */
using System.Collections.Generic;

namespace Priritix.Data
{
    public class CourseCategoryParent
    {
        public int id { get; set; }
        public string name { get; set; }
        public IList<CourseCategory> Categories { get; set; }
    }
}
