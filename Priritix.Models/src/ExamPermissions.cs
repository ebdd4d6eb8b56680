using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// Values are 0, 1 and 2 and not flags, so they cannot be combined.
    /// </summary>
    public enum ExamPermissions
    {
        /// <summary>
        /// 无要求
        /// </summary>
        [Display(Name = "无要求")]
        None = 0,

        /// <summary>
        /// 用户
        /// </summary>
        [Display(Name = "登录用户")]
        User = 1,

        /// <summary>
        /// 学员
        /// </summary>
        [Display(Name = "学员")]
        Member = 2
    }
}
