using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    /// <summary>
    /// 下载中心的权限
    /// </summary>
    [Flags]
    public enum DownloadCenterPermissions
    {
        /// <summary>
        /// 对所有用户可见
        /// </summary>
        [Display(Name = "无")]
        None = 0,
        /// <summary>
        /// 需要登录
        /// </summary>
        [Display(Name = "登录用户")]
        User = 1
    }
}
