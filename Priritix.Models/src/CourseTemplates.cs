using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// 课程模板（按钮组）
    /// </summary>
    public enum CourseTemplates
    {
        /// <summary>
        /// 自定义
        /// </summary>
        [Display(Name = "自定义模板")]
        Custom,
        
        /// <summary>
        /// 音频广播模板
        /// </summary>
        [Display(Name = "音频模板")]
        Audio,

        /// <summary>
        /// 视频广播模板
        /// </summary>
        [Display(Name = "视频模板")]
        Video,

        /// <summary>
        /// 直播模板
        /// </summary>
        [Display(Name = "直播模板")]
        Live,

        /// <summary>
        /// 下载课件
        /// </summary>
        [Display(Name = "下载模板")]
        Download,

        /// <summary>
        /// 回放模板
        /// </summary>
        [Display(Name = "回放模板")]
        Replay,

        /// <summary>
        /// 测试试卷
        /// </summary>
        [Display(Name = "试卷模板")]
        Exam
    }
}
