using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// Powers of two, so values combine bitwise; for example Text|Image is 3.
    /// </summary>
    [Flags]
    public enum MessageContentTypes
    {
        [Display(Name = "未知")]
        None=0,

        /// <summary>
        /// 文本类型
        /// </summary>
        [Display(Name = "文本")]
        Text = 1,

        /// <summary>
        /// 图片类型
        /// </summary>
        [Display(Name = "图片")]
        Image=2,

        /// <summary>
        /// 音频类型
        /// </summary>
        [Display(Name="短片")]
        Audio = 4,

        /// <summary>
        /// 视频类型
        /// </summary>
        [Display(Name="视频")]
        Video = 8,

        /// <summary>
        /// 文件类型
        /// </summary>
        [Display(Name="文件")]
        File = 16
    }
}
