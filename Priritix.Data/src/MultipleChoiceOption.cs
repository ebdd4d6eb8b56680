/*
 * One option of a choice question, tied to its ExamItem by the Guid ExamItem_Id.
 * MultipleChoiceOption_Order sets its position among that question's options. Value and Text are
 * stored as separate strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Priritix.Data
{
    public class MultipleChoiceOption
    {
        /// <summary>
        /// 选项ID
        /// </summary>
        [Display(Name = "选项ID")]
        public Int32 MultipleChoiceOption_Id { get; set; }

        /// <summary>
        /// 试卷题目ID
        /// </summary>
        [Display(Name = "试卷题目ID")]
        public Guid ExamItem_Id { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        [Display(Name = "选项顺序")]
        public Int32 MultipleChoiceOption_Order { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        [Display(Name = "选项值")]
        public String MultipleChoiceOption_Value { get; set; }

        /// <summary>
        /// 文本
        /// </summary>
        [Display(Name = "选项文本")]
        public String MultipleChoiceOption_Text { get; set; }

        /// <summary>
        /// Navigation back to the owning question; ExamItem.MultipleChoiceOptions holds the other
        /// side of this link.
        /// </summary>
        public ExamItem ExamItem { get; set; }

    }

}
