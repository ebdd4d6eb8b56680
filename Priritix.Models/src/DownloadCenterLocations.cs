using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// 下载中心位置
    /// </summary>
    public enum DownloadCenterLocations
    {
        /// <summary>
        /// 下载中心首页
        /// </summary>
        [Display(Name = "主页")]
        Index,

        /// <summary>
        /// 历年真题
        /// </summary>
        [Display(Name = "历年真题")]
        PastExamPaper,
        
        /// <summary>
        /// 模拟试题
        /// </summary>
        [Display(Name = "模拟试题")]
        MockTest,

        /// <summary>
        /// 精品资料
        /// </summary>
        [Display(Name = "精品资料")]
        Material
    }
}
