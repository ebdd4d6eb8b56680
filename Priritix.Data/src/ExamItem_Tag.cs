/*
 * Join record tagging one ExamItem with one Tag. Tag_Id and the Guid ExamItem_Id pair the two, and
 * Tag and ExamItem hold the objects. ExamItem.ExamItemTags lists these records, while Tag keeps no
 * list back.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Priritix.Data
{
    public class ExamItem_Tag
    {
        /// <summary>
        /// 标签ID
        /// </summary>
        [Display(Name = "标签ID")]
        public Int32 Tag_Id { get; set; }

        /// <summary>
        /// 试卷题目ID
        /// </summary>
        [Display(Name = "试卷题目ID")]
        public Guid ExamItem_Id { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        [Display(Name="标签")]
        public Tag Tag { get; set; }

        /// <summary>
        /// 试卷题目
        /// </summary>
        [Display(Name="试卷题目")]
        public ExamItem ExamItem { get; set; }

    }

}
