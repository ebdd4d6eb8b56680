using System;
using System.ComponentModel.DataAnnotations;
namespace Priritix.Data
{
    /// <summary>
    /// Flat record for one advertisement slot. Page name and position are free strings, so matching
    /// them to a place in the app depends on exact text. The nullable integer, double and date
    /// fields are optional parameters whose meaning is left to Advertisement_RelatedType; an unset
    /// parameter stays null rather than zero. Advertisement_Order is non-nullable and defaults to
    /// zero, so unordered rows sort together.
    /// </summary>
    public class Advertisement
    {
        /// <summary>
        /// ID
        /// </summary>
        [Display(Name = "广告ID")]
        public Int32 Advertisement_Id { get; set; }

        /// <summary>
        /// 广告页面
        /// </summary>
        [Display(Name = "广告页面名称")]
        public String Advertisement_PageName { get; set; }

        /// <summary>
        /// 广告位置
        /// </summary>
        [Display(Name = "广告位置")]
        public String Advertisement_Position { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Display(Name = "广告标题")]
        public String Advertisement_Title { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Display(Name = "广告短标题")]
        public String Advertisement_ShortTitle { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        [Display(Name = "广告摘要")]
        public String Advertisement_Excerpt { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        [Display(Name = "广告内容")]
        public String Advertisement_Content { get; set; }

        /// <summary>
        /// 链接
        /// </summary>
        [Display(Name = "广告链接")]
        public String Advertisement_Url { get; set; }

        /// <summary>
        /// 图片链接
        /// </summary>
        [Display(Name = "广告图片链接")]
        public String Advertisement_ImageUrl { get; set; }

        /// <summary>
        /// 关联类型
        /// </summary>
        [Display(Name = "广告关联类型")]
        public String Advertisement_RelatedType { get; set; }

        /// <summary>
        /// 整型参数
        /// </summary>
        [Display(Name = "广告整型参数")]
        public Int32? Advertisement_Int { get; set; }

        /// <summary>
        /// 浮点参数
        /// </summary>
        [Display(Name = "广告浮点参数")]
        public Double? Advertisement_Doublue { get; set; }

        /// <summary>
        /// 日期参数
        /// </summary>
        [Display(Name = "广告日期参数")]
        public DateTime? Advertisement_Date { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [Display(Name = "广告排序")]
        public Int32 Advertisement_Order { get; set; }

    }

}
