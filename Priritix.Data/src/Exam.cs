using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Priritix.Models;
namespace Priritix.Data
{
    /// <summary>
    /// Exam definition. Exam_Score is the total and Exam_PassingScore the pass mark. Exam_Hit
    /// counts views. Category_Id is nullable, so an exam may have no category. The ExamTags,
    /// ExamExamItems and ExamCourses lists are join rows, each pointing back to this exam, so
    /// serialising the graph meets cycles.
    /// </summary>
    public class Exam
    {
        /// <summary>
        /// 试卷ID
        /// </summary>
        [Display(Name = "试卷ID")]
        public Int32 Exam_Id { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Display(Name = "创建日期")]
        public DateTime Exam_CreationDate { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Display(Name = "试卷名称")]
        public String Exam_Name { get; set; }

        /// <summary>
        /// 总分
        /// </summary>
        [Display(Name = "总分")]
        public Double Exam_Score { get; set; }

        /// <summary>
        /// 及格分数
        /// </summary>
        [Display(Name = "及格分数")]
        public Double Exam_PassingScore { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        [Display(Name = "说明")]
        public String Exam_Description { get; set; }

        /// <summary>
        /// 时长
        /// </summary>
        [Display(Name = "考试时长")]
        public Int32 Exam_Duration { get; set; }

        /// <summary>
        /// 点击次数
        /// </summary>
        [Display(Name = "点击次数")]
        public Int32 Exam_Hit { get; set; }

        /// <summary>
        /// 权限
        /// </summary>
        [Display(Name = "试卷权限")]
        public ExamPermissions Exam_Permission { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [Display(Name = "试卷版本")]
        public Int32 Exam_Version { get; set; }

        /// <summary>
        /// 隐藏
        /// </summary>
        [Display(Name = "隐藏")]
        public Boolean Exam_Hidden { get; set; }

        /// <summary>
        /// 分类ID
        /// </summary>
        [Display(Name = "分类ID")]
        public Int32? Category_Id { get; set; }

        /// <summary>
        /// 试卷标签
        /// </summary>
        [Display(Name="试卷标签")]
        public IList<Exam_Tag> ExamTags { get; set; }

        /// <summary>
        /// 试卷试题
        /// </summary>
        [Display(Name="试卷试题")]
        public IList<Exam_ExamItem> ExamExamItems { get; set; }

        /// <summary>
        /// 分类
        /// </summary>
        [Display(Name="分类")]
        public Category Category { get; set; }

        /// <summary>
        /// 试卷课程
        /// </summary>
        [Display(Name="试卷课程")]
        public IList<Course_Exam> ExamCourses { get; set; }

    }

}
