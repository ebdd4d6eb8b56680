/*
 * Join record placing one ExamItem in one Exam. Exam_Id and the Guid ExamItem_Id pair the two, and
 * Exam_ExamItem_Number gives the question's position in that exam. Because the position lives on
 * the join, one question can sit at position 3 in one exam and at position 7 in another.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Priritix.Data
{
    public class Exam_ExamItem
    {
        /// <summary>
        /// 试卷ID
        /// </summary>
        [Display(Name = "试卷ID")]
        public Int32 Exam_Id { get; set; }

        /// <summary>
        /// 试卷题目ID
        /// </summary>
        [Display(Name = "试卷题目ID")]
        public Guid ExamItem_Id { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        [Display(Name = "题目序号")]
        public Int32 Exam_ExamItem_Number { get; set; }

        /// <summary>
        /// 试卷
        /// </summary>
        [Display(Name="试卷")]
        public Exam Exam { get; set; }

        /// <summary>
        /// 试卷题目
        /// </summary>
        [Display(Name="试卷题目")]
        public ExamItem ExamItem { get; set; }

    }

}
