/*
 * An exam submission: the exam id, the time taken, and the answers, whose array order must follow
 * the question order.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models.ViewModels
{
    public class HandInViewModel
    {
        [Display(Name = "试卷ID")]
        [Required]
        public int Exam_Id { get; set; }
        [Display(Name = "做题用时")]
        [Required]
        public int TimeCost { get; set; }
        /// <summary>
        /// 严格顺序的题目
        /// </summary>
        [Display(Name = "答案")]
        [Required]
        public HandInExamItemAnswerViewModel[] Answers { get; set; }
    }
}
