using System;
using System.ComponentModel.DataAnnotations;
namespace Priritix.Data
{
    /// <summary>
    /// Join row tagging an exam. Tag_Id and Exam_Id carry the link; the Tag and Exam references may
    /// be left unfilled.
    /// </summary>
    public class Exam_Tag
    {
        /// <summary>
        /// 标签ID
        /// </summary>
        [Display(Name = "标签ID")]
        public Int32 Tag_Id { get; set; }

        /// <summary>
        /// 试卷ID
        /// </summary>
        [Display(Name = "试卷ID")]
        public Int32 Exam_Id { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        [Display(Name="标签")]
        public Tag Tag { get; set; }

        /// <summary>
        /// 试卷
        /// </summary>
        [Display(Name="试卷")]
        public Exam Exam { get; set; }

    }

}
