/*
 * A category with an integer id, a name and an optional parent id. Parent holds the parent
 * Category object, so categories can nest as a tree, and a null Category_ParentId leaves a
 * category at the top level.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Priritix.Data
{
    public class Category
    {
        /// <summary>
        /// ID
        /// </summary>
        [Display(Name = "分类ID")]
        public Int32 Category_Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Display(Name = "分类名")]
        public String Category_Name { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        [Display(Name = "父分类ID")]
        public Int32? Category_ParentId { get; set; }


        /// <summary>
        /// 上级分类
        /// </summary>
        [Display(Name="父分类")]
        public Category Parent { get; set; }

    }

}
