/*
 * Join record linking one Course to one Exam by their ids and holding both objects.
 * Course.CourseExams and Exam.ExamCourses each list these records, which gives a many-to-many link
 * between courses and exams.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Data
{
    public class Course_Exam
    {
        /// <summary>
        /// 课程ID
        /// </summary>
        [Display(Name = "课程ID")]
        public Int32 Course_Id { get; set; }

        /// <summary>
        /// 试卷ID
        /// </summary>
        [Display(Name = "试卷ID")]
        public Int32 Exam_Id { get; set; }

        /// <summary>
        /// 课程
        /// </summary>
        [Display(Name="课程")]
        public Course Course { get; set; }

        /// <summary>
        /// 试卷
        /// </summary>
        [Display(Name="试卷")]
        public Exam Exam { get; set; }

    }

}
