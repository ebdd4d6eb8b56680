/*
 * xUnit tests for the CopyPropertyTo and CopyPropertyFrom extensions. They cover same-named
 * copying, names excluded from the copy, enum and int conversion, set-only failures, null sources
 * and the sequence form that creates one object per item.
 */
using System.Linq;
using PandorasBox;
using Priritix.Data;
using Priritix.Models;
using Priritix.Models.ViewModels;
using Xunit;

namespace Tests
{
    public class CopyPropertyTests
    {
        /// <summary>
        /// Copy target whose name has no setter and whose moban is a plain int. It checks that a
        /// failed set is skipped and that an enum turns into its number.
        /// </summary>
        class CourseRow
        {
            public int id { get; set; }
            public string name { get; } = "只读";
            public int moban { get; set; }
        }

        /// <summary>
        /// Its int Category_Id receives ExamSearchViewModel.Category_Id in the conversion test.
        /// </summary>
        class CategoryRow
        {
            public int Category_Id { get; set; }
        }

        [Fact]
        public void CopyPropertyTo_CopiesSameNamedProperties()
        {
            var course = new Course { id = 7, name = "课程", bigid = 2, jiage = 199 };
            var category = new CourseCategory { jigou = "机构" };

            course.CopyPropertyTo(category);

            Assert.Equal(7, category.id);
            Assert.Equal("课程", category.name);
            Assert.Equal(2, category.bigid);
            Assert.Equal("机构", category.jigou);
        }

        [Fact]
        public void CopyPropertyFrom_SkipsExcludedNames()
        {
            var category = new CourseCategory { id = 7, name = "分类", bigid = 2 };

            // bigid is excluded, so course keeps 5 while id and name come from category.
            Course course = new Course { bigid = 5 }.CopyPropertyFrom(category, "bigid");
            var other = new CourseCategory { bigid = 5 };
            // Both bigid and name are excluded, so other takes only id and its name stays null.
            course.CopyPropertyTo(other, new[] { "bigid", "name" }.AsEnumerable());

            Assert.Equal(new[] { 7, 5 }, new[] { course.id, course.bigid });
            Assert.Equal("分类", course.name);
            Assert.Equal(7, other.id);
            Assert.Null(other.name);
        }

        [Fact]
        public void Copy_ConvertsNullableAndEnumAndSkipsFailedSets()
        {
            var row = new CourseRow();
            new Course { id = 3, name = "课程", moban = CourseTemplates.Video }.CopyPropertyTo(row);
            Assert.Equal(3, row.id);
            // The read-only name keeps its initializer and no exception escapes the copy.
            Assert.Equal("只读", row.name);
            // CourseTemplates.Video is stored as its int value.
            Assert.Equal((int)CourseTemplates.Video, row.moban);

            // The reverse direction turns the int back into the enum member.
            Course course = new Course().CopyPropertyFrom(new CourseRow { moban = (int)CourseTemplates.Live });
            Assert.Equal(CourseTemplates.Live, course.moban);

            var category = new CategoryRow().CopyPropertyFrom(new ExamSearchViewModel { Category_Id = 4 });
            Assert.Equal(4, category.Category_Id);
        }

        [Fact]
        public void Copy_NullSourceLeavesDestination()
        {
            var category = new CourseCategory { id = 9 };

            // A null source, in either direction, leaves the destination untouched instead of
            // throwing.
            category.CopyPropertyFrom(null);
            ((object)null).CopyPropertyTo(category);

            Assert.Equal(9, category.id);
        }

        [Fact]
        public void CopyPropertyToSequence_CreatesOneObjectPerItem()
        {
            var courses = new[] { new Course { id = 1, name = "一" }, new Course { id = 2, name = "二" } };

            // Creates a new CourseCategory per course, in order. The NotSame check proves the
            // items are separate instances.
            var categories = courses.CopyPropertyTo<CourseCategory>().ToList();

            Assert.Equal(new[] { 1, 2 }, categories.Select(x => x.id));
            Assert.Equal(new[] { "一", "二" }, categories.Select(x => x.name));
            Assert.NotSame(categories[0], categories[1]);
        }
    }
}
