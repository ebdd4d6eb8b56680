/*
 * Tests the display-name helpers. Enum values are read from their Display attributes, flags values
 * are split into their members, undefined values fall back to their number, and member names are
 * looked up by expression, by name string, by Type or on an instance.
 */
using PandorasBox;
using Priritix.Data;
using Priritix.Models;
using Xunit;

namespace Tests
{
    public class DisplayNameTests
    {
        [Fact]
        public void EnumDisplayName_ReadsDisplayAttribute()
        {
            Assert.Equal("问答题", ExamItemTypes.Essay.GetDisplayName());
        }

        [Fact]
        public void EnumDisplayNames_FlagsGiveOneNamePerMember()
        {
            var types = MessageContentTypes.Text | MessageContentTypes.Image;

            // A flags value yields one name per member, in declaration order, while GetDisplayName
            // returns only the first.
            Assert.Equal(new[] { "文本", "图片" }, types.GetDisplayNames());
            Assert.Equal("文本", types.GetDisplayName());
        }

        [Fact]
        public void EnumDisplayNames_UndefinedValueKeepsNumber()
        {
            // 99 matches no member, so the number itself comes back as the name.
            Assert.Equal(new[] { "99" }, ((ExamItemTypes)99).GetDisplayNames());
        }

        [Fact]
        public void MemberDisplayName_ByExpressionNameAndType()
        {
            Assert.Equal("课程价格", DisplayNameHelper.GetDisplayName<Course>(x => x.jiage));
            Assert.Equal("课程名称", DisplayNameHelper.GetDisplayName<Course>(x => x.name));
            Assert.Equal("答案", DisplayNameHelper.GetDisplayName<ExamItemAnswer>(nameof(ExamItemAnswer.Answer)));
            // An unknown member name gives null, not an exception.
            Assert.Null(DisplayNameHelper.GetDisplayName(typeof(Course), "unknown"));
        }

        [Fact]
        public void MemberDisplayName_OnInstance()
        {
            // The instance overload takes the type from the object it is called on.
            Assert.Equal("问题号", new ExamItemAnswer().GetDisplayName(x => x.Number));
        }
    }
}
