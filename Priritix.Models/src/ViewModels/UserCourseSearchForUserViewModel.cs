/*
 * Filters a user's course search by first-level and second-level category ids. Both are nullable
 * and neither is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models.ViewModels
{
    public class UserCourseSearchForUserViewModel
    {
        /// <summary>
        /// 一级分类
        /// </summary>
        [Display(Name = "一级分类ID")]
        public int? CategoryParent_Id { get; set; }

        /// <summary>
        /// 所属分类
        /// </summary>
        [Display(Name = "二级分类ID")]
        public int? Category_Id { get; set; }
    }
}
