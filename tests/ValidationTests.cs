/*
 * Tests the DataAnnotations rules on three view models. It shows which valid inputs pass and which
 * single member fails for an out-of-range number or an empty required string.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Priritix.Models;
using Priritix.Models.ViewModels;
using Xunit;

namespace Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// Returns the names of every member that failed validation. An empty array means the model
        /// is valid.
        /// </summary>
        static string[] Invalid(object model)
        {
            var results = new List<ValidationResult>();
            // validateAllProperties must be true, otherwise the Validator checks only Required
            // attributes and the Range on Hit would go unchecked.
            Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
            return results.SelectMany(x => x.MemberNames).ToArray();
        }

        [Fact]
        public void ValidModelsPass()
        {
            Assert.Empty(Invalid(new AccumulateUserCourseHitViewModel { UserCourse_Id = 1, Hit = 1 }));
            Assert.Empty(Invalid(new ExchangeWeChatCodeViewModel { Code = "code" }));
            Assert.Empty(Invalid(new SendMessageViewModel
            {
                Message_Content = "内容",
                Message_ContentType = MessageContentTypes.Text
            }));
        }

        [Fact]
        public void RangeAndRequiredFail()
        {
            // Hit = 0 fails while Hit = 1 passes, so 0 lies outside the allowed range. Empty
            // strings fail Required.
            Assert.Equal(new[] { "Hit" }, Invalid(new AccumulateUserCourseHitViewModel { UserCourse_Id = 1, Hit = 0 }));
            Assert.Equal(new[] { "Code" }, Invalid(new ExchangeWeChatCodeViewModel { Code = "" }));
            Assert.Equal(new[] { "Message_Content" }, Invalid(new SendMessageViewModel { Message_Content = "" }));
        }
    }
}
