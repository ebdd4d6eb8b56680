/*
 * One exam question, keyed by a Guid rather than an integer. It holds its type, text, a string
 * number, optional base score and score, the answer, the analysis, and an optional deduction
 * method typed for multiple choice. It also lists its choice options and tags. Exams do not hold
 * questions directly: they reach them through Exam_ExamItem rows, so one question can belong to
 * several exams.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Priritix.Models;
namespace Priritix.Data
{
    /// <summary>
    /// ExamItem_Number is free text and differs from the integer Exam_ExamItem_Number, which orders
    /// the question within one exam. Both scores and the deduction method are nullable, so they can
    /// be left unset for question types that do not use them. MultipleChoiceOption and ExamItem_Tag
    /// rows point back here through ExamItem_Id.
    /// </summary>
    public class ExamItem
    {
        /// <summary>
        /// ID
        /// </summary>
        [Display(Name = "试卷题目ID")]
        public Guid ExamItem_Id { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        public DateTime ExamItem_CreationDate { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [Display(Name = "问题类型")]
        public ExamItemTypes ExamItem_Type { get; set; }

        /// <summary>
        /// 文本
        /// </summary>
        [Display(Name = "文本")]
        public String ExamItem_Text { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [Display(Name = "问题号")]
        public String ExamItem_Number { get; set; }

        /// <summary>
        /// 基分
        /// </summary>
        [Display(Name = "基本分数")]
        public double? ExamItem_BaseScore { get; set; }

        /// <summary>
        /// 分数
        /// </summary>
        [Display(Name = "分数")]
        public Double? ExamItem_Score { get; set; }

        /// <summary>
        /// 答案
        /// </summary>
        [Display(Name = "答案")]
        public String ExamItem_Answer { get; set; }

        /// <summary>
        /// 解析
        /// </summary>
        [Display(Name = "解析")]
        public String ExamItem_Analysis { get; set; }

        /// <summary>
        /// 扣分方式
        /// </summary>
        [Display(Name = "扣分方式")]
        public MultipleChoiceDeductScoreMethods? ExamItem_DeductScoreMethod { get; set; }

        /// <summary>
        /// 多项选择题选项
        /// </summary>
        [Display(Name="选择题选项")]
        public IList<MultipleChoiceOption> MultipleChoiceOptions { get; set; }

        /// <summary>
        /// 问题标签
        /// </summary>
        [Display(Name="题目标签")]
        public IList<ExamItem_Tag> ExamItemTags { get; set; }

    }

}
