namespace PandorasBox
{
    /// <summary>
    /// 分頁列表
    /// </summary>
    public enum PagingButton
    {
        /// <summary>
        /// "..."
        /// </summary>
        Ellipsis,
        /// <summary>
        /// 連結按鈕
        /// </summary>
        Link,
        /// <summary>
        /// 當前頁面
        /// </summary>
        Active,
        /// <summary>
        /// 下一頁
        /// </summary>
        Next,
        /// <summary>
        /// 上一頁
        /// </summary>
        Previous,
    }
}
