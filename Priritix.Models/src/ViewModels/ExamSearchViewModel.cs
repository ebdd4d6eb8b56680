/*
 * Exam search filters: an optional category id, a nullable flag to include child categories, and a
 * keyword. No field is required, so an empty request passes validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models.ViewModels
{
    public class ExamSearchViewModel
    {
        /// <summary>
        /// 分类
        /// </summary>
        [Display(Name = "分类")]
        public int? Category_Id { get; set; }

        /// <summary>
        /// 查询参数：含子代分类
        /// </summary>
        [Display(Name = "含子代分类")]
        public bool? CategoryChildren { get; set; }

        /// <summary>
        /// 关键词
        /// </summary>
        [Display(Name = "关键词")]
        public string Keyword { get; set; }
    }
}
