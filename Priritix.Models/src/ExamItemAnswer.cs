/*
 * Pairs a question number with its answer string, and unlike the hand-in view model it carries no
 * validation or estimated score.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    public class ExamItemAnswer
    {
        /// <summary>
        /// 数字序号
        /// </summary>
        [Display(Name = "问题号")]
        public int Number { get; set; }
        /// <summary>
        /// 答案
        /// </summary>
        [Display(Name = "答案")]
        public string Answer { get; set; }
    }
}
