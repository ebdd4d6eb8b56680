using System;
using System.ComponentModel.DataAnnotations;
using Priritix.Models;
namespace Priritix.Data
{
    /// <summary>
    /// Record of a user's exam attempt. ExamItem_Id is nullable: null means the record covers a
    /// whole exam, while a value ties it to one question. Statistics and wrong answers are stored
    /// as plain strings, so their format is fixed by whatever writes them. Users are identified by
    /// name, not by ID.
    /// </summary>
    public class ExamRecord
    {
        /// <summary>
        /// ID
        /// </summary>
        [Display(Name = "试卷记录ID")]
        public Int32 ExamRecord_Id { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        [Display(Name = "做题日期")]
        public DateTime ExamRecord_Date { get; set; }

        /// <summary>
        /// 试卷ID
        /// </summary>
        [Display(Name = "试卷ID")]
        public Int32 Exam_Id { get; set; }

        /// <summary>
        /// 试题ID
        /// </summary>
        [Display(Name = "试题ID")]
        public Guid? ExamItem_Id { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [Display(Name = "用户名")]
        public String UserName { get; set; }

        /// <summary>
        /// 统计数据
        /// </summary>
        [Display(Name = "统计数据")]
        public String ExamRecord_StatisticalData { get; set; }

        /// <summary>
        /// 错题答案
        /// </summary>
        [Display(Name = "错题答案")]
        public String ExamRecord_WrongAnswers { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [Display(Name = "记录类型")]
        public ExamRecordTypes ExamRecord_Type { get; set; }

        /// <summary>
        /// 试卷
        /// </summary>
        [Display(Name = "试卷")]
        public Exam Exam { get; set; }

        /// <summary>
        /// 试题
        /// </summary>
        [Display(Name = "试题")]
        public ExamItem ExamItem { get; set; }

    }

}
