/*
 * Tests MessageResult<T>. They check the typed Failed factory, SetResult taking over success,
 * message and result, and the copy constructor, which takes only success and message.
 */
using PandorasBox;
using Priritix.Data;
using Xunit;

namespace Tests
{
    public class MessageResultTests
    {
        [Fact]
        public void Failed_IsTyped()
        {
            MessageResult<Course> result = MessageResult<Course>.Failed("失败");

            Assert.False(result.Succeed);
            Assert.Equal("失败", result.Message);
            Assert.Null(result.Result);
        }

        [Fact]
        public void SetResult_TakesSucceedMessageAndResult()
        {
            var course = new Course();
            var result = MessageResult<Course>.Failed();

            // SetResult overwrites all three fields, including the failed state set by Failed().
            result.SetResult(new MessageResult<Course>(true, "好", course));

            Assert.True(result.Succeed);
            Assert.Equal("好", result.Message);
            Assert.Same(course, result.Result);
        }

        [Fact]
        public void ConstructorFromMessageResult_TakesSucceedAndMessageOnly()
        {
            // The copy constructor takes Succeed and Message, and Result stays null even though
            // the source carried one.
            var result = new MessageResult<Course>(new MessageResult<Course>(true, "好", new Course()));

            Assert.True(result.Succeed);
            Assert.Equal("好", result.Message);
            Assert.Null(result.Result);
        }
    }
}
