using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// 试题类型
    /// </summary>
    public enum ExamItemTypes
    {
        /// <summary>
        /// 单选题
        /// </summary>
        [Display(Name = "单选题")]
        SingleAnswer,

        /// <summary>
        /// 多选题
        /// </summary>
        [Display(Name = "多选题")]
        MultipleAnswer,

        /// <summary>
        /// 简答题（文本限制）
        /// </summary>
        [Display(Name = "问答题")]
        Essay,

        /// <summary>
        /// 判断题
        /// </summary>
        [Display(Name = "判断题")]
        TrueFalse,

        /// <summary>
        /// 文本
        /// </summary>
        [Display(Name = "文本")]
        Text,

        /// <summary>
        /// 背景资料/来源
        /// </summary>
        [Display(Name = "背景资料")]
        BackgroundInfo
    }
}
