/*
 * A named label with an integer id. Exam_Tag and ExamItem_Tag link it to exams and questions.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Priritix.Data
{
    public class Tag
    {
        /// <summary>
        /// ID
        /// </summary>
        [Display(Name = "标签ID")]
        public Int32 Tag_Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Display(Name = "标签名")]
        public String Tag_Name { get; set; }


    }

}
