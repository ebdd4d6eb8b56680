using System;

namespace PandorasBox
{
    /// <summary>
    /// 分頁按鈕資訊
    /// </summary>
    public class PagingInfo
    {
        /// <summary>
        /// 頁數
        /// <para>若type為ellipsis，則為null</para>
        /// </summary>
        public int? Page { get; set; }

        /// <summary>
        /// 停用與否
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// 按鈕類型
        /// </summary>
        public PagingButton Type { get; set; }

    }
}
