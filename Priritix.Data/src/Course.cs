using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Priritix.Models;
namespace Priritix.Data
{
    /// <summary>
    /// Course record. It implements IJsonIgnore so a caller can set, per instance, the property
    /// names to leave out when serialising. Its navigation properties reach UserCourse and
    /// Course_Exam, which point back to Course, so whole graphs contain cycles.
    /// </summary>
    public class Course : IJsonIgnore
    {
        /// <summary>
        /// Null until SetIgnoreNames is called; GetIgnoreNames then returns null, not an empty
        /// list.
        /// </summary>
        private IEnumerable<string> _ignoreNames;

        /// <summary>
        /// Explicit implementation: reachable only through an IJsonIgnore reference, not on a
        /// Course variable.
        /// </summary>
        IEnumerable<string> IJsonIgnore.GetIgnoreNames()
        {
            return _ignoreNames;
        }

        /// <summary>
        /// Stores the sequence as given, with no copy or check; a later change to that sequence can
        /// change what is ignored.
        /// </summary>
        void IJsonIgnore.SetIgnoreNames(IEnumerable<string> ignoreNames)
        {
            _ignoreNames = ignoreNames;
        }

        /// <summary>
        /// ID
        /// </summary>
        [Display(Name = "课程ID")]
        public Int32 id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Display(Name = "课程名称")]
        public String name { get; set; }

        /// <summary>
        /// 简介
        /// </summary>
        [Display(Name = "课程简介")]
        public String jianjie { get; set; }

        /// <summary>
        /// 教师
        /// </summary>
        [Display(Name = "教师")]
        public String jiaoshi { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        [Display(Name = "课程长度")]
        public String changdu { get; set; }

        /// <summary>
        /// 价格
        /// </summary>
        [Display(Name = "课程价格")]
        public Int32 jiage { get; set; }

        /// <summary>
        /// URL
        /// </summary>
        [Display(Name = "课程URL")]
        public String url { get; set; }

        /// <summary>
        /// 分类级别1
        /// </summary>
        [Display(Name = "一级分类ID")]
        public Int32 bigid { get; set; }

        /// <summary>
        /// 分类级别2
        /// </summary>
        [Display(Name = "二级分类ID")]
        public Int32 smallid { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        public DateTime? times { get; set; }

        /// <summary>
        /// 可听课次数
        /// </summary>
        [Display(Name = "可听课次数")]
        public Int32 cishu { get; set; }

        /// <summary>
        /// 课程模板
        /// </summary>
        [Display(Name="课程模板")]
        public CourseTemplates moban { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [Display(Name = "课程版本")]
        public Int32 banben { get; set; }

        /// <summary>
        /// 上传人
        /// </summary>
        [Display(Name = "上传人")]
        public String shangchuanren { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Display(Name = "课程状态")]
        public String zt { get; set; }

        /// <summary>
        /// 评论状态
        /// </summary>
        [Display(Name="评论状态")]
        public CourseCommentStatus pinglunzhuangtai { get; set; }

        /// <summary>
        /// 隐藏
        /// </summary>
        [Display(Name = "隐藏")]
        public Boolean yincang { get; set; }


        /// <summary>
        /// 一级分类
        /// </summary>
        [Display(Name="一级分类")]
        public CourseCategoryParent Category_Parent { get; set; }

        /// <summary>
        /// 二级分类
        /// </summary>
        [Display(Name="二级分类")]
        public CourseCategory Category { get; set; }

        /// <summary>
        /// 用户订阅
        /// </summary>
        [Display(Name="用户课程")]
        public IList<UserCourse> UserCourses { get; set; }

        /// <summary>
        /// 课程试卷
        /// </summary>
        [Display(Name="课程试卷")]
        public IList<Course_Exam> CourseExams { get; set; }

    }
   
}
