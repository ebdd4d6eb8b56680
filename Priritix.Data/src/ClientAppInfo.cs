/*
 * One release of a client app for one ClientAppTypes value. It stores flags for forced and
 * recommended update, a three-part version, release notes, a download link, an optional file size
 * and an update date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Priritix.Models;
namespace Priritix.Data
{
    /// <summary>
    /// The version fields are separate integers that read together as major.minor.build, so Major
    /// 2, Minor 5 and Build 13 stand for 2.5.13. The two update flags are independent booleans and
    /// nothing here stops both being set. A null file size leaves the size unknown.
    /// </summary>
    public class ClientAppInfo
    {
        /// <summary>
        /// 客户端信息ID
        /// </summary>
        [Display(Name = "ID")]
        public Int32 ClientAppInfo_Id { get; set; }

        /// <summary>
        /// 客户端类型
        /// </summary>
        [Display(Name = "客户端类型")]
        public ClientAppTypes ClientAppInfo_Type { get; set; }

        /// <summary>
        /// 强制更新标记
        /// </summary>
        [Display(Name = "强制更新")]
        public Boolean ClientAppInfo_ForcedUpdate { get; set; }

        /// <summary>
        /// 推荐更新标记
        /// </summary>
        [Display(Name = "推荐更新")]
        public Boolean ClientAppInfo_RecommendedUpdate { get; set; }

        /// <summary>
        /// 主版本编号
        /// </summary>
        [Display(Name = "主要版本号")]
        public Int32 ClientAppInfo_VersionMajor { get; set; }

        /// <summary>
        /// 小版本编号
        /// </summary>
        [Display(Name = "次要版本号")]
        public Int32 ClientAppInfo_VersionMinor { get; set; }

        /// <summary>
        /// 构建版本编号
        /// </summary>
        [Display(Name = "生成版本号")]
        public Int32 ClientAppInfo_VersionBuild { get; set; }

        /// <summary>
        /// 发行说明
        /// </summary>
        [Display(Name = "发行说明")]
        public String ClientAppInfo_ReleaseNotes { get; set; }

        /// <summary>
        /// 下载地址
        /// </summary>
        [Display(Name = "下载链接")]
        public String ClientAppInfo_DownloadLink { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        [Display(Name = "文件大小")]
        public Int32? ClientAppInfo_FileSize { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        [Display(Name = "更新日期")]
        public DateTime ClientAppInfo_Date { get; set; }

    }

}
