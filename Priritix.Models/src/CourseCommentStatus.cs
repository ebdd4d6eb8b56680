using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// No explicit values, so Readonly is 0 and is the default of an unset field.
    /// </summary>
    public enum CourseCommentStatus
    {
        /// <summary>
        /// 只读
        /// </summary>
        [Display(Name = "只读")]
        Readonly,

        /// <summary>
        /// 允许评论
        /// </summary>
        [Display(Name = "允许")]
        Enable,

        /// <summary>
        /// 禁止评论
        /// </summary>
        [Display(Name = "禁止")]
        Disable
    }
}
