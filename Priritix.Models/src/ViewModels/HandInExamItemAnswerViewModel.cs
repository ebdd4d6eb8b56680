/*
 * One handed-in answer: its question number, the answer text and an optional estimated score.
 * Answer and EstimateScore have no Required attribute, so either may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models.ViewModels
{
    public class HandInExamItemAnswerViewModel
    {
        /// <summary>
        /// 数字序号
        /// </summary>
        [Display(Name = "问题号")]
        [Required]
        public int Number { get; set; }
        /// <summary>
        /// 答案
        /// </summary>
        [Display(Name = "答案")]
        public string Answer { get; set; }
        /// <summary>
        /// 估计分数
        /// </summary>
        [Display(Name = "估计分数")]
        public int? EstimateScore { get; set; }
    }
}
