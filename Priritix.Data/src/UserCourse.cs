using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Data
{
    /// <summary>
    /// A user's subscription to one course. kcid holds the course ID, and username identifies the
    /// user by name. tingkenum counts views already used and ktingkenum the allowed limit; nothing
    /// here keeps the first within the second. Progress and last viewing time are nullable and stay
    /// null before the first view.
    /// </summary>
    public class UserCourse
    {
        /// <summary>
        /// ID
        /// </summary>
        [Display(Name = "用户课程ID")]
        public Int32 id { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [Display(Name = "用户名")]
        public String username { get; set; }

        /// <summary>
        /// 课程ID
        /// </summary>
        [Display(Name = "课程ID")]
        public Int32 kcid { get; set; }

        /// <summary>
        /// 已听课次数
        /// </summary>
        [Display(Name = "已听课次数")]
        public Int32 tingkenum { get; set; }

        /// <summary>
        /// 可听课次数
        /// </summary>
        [Display(Name = "可听课次数")]
        public Int32 ktingkenum { get; set; }

        /// <summary>
        /// 听课进度
        /// </summary>
        [Display(Name = "听课进度")]
        public Int32? tingkejindu { get; set; }

        /// <summary>
        /// 听课时间
        /// </summary>
        [Display(Name = "听课时间")]
        public DateTime? tingkeshijian { get; set; }

        /// <summary>
        /// 课程
        /// </summary>
        [Display(Name="课程")]
        public Course Course { get; set; }

    }

}
