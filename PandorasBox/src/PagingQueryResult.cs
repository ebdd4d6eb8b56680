using System.Collections.Generic;

namespace PandorasBox
{
    /// <summary>
    /// 分頁查詢結果
    /// </summary>
    public class PagingQueryResult<T>
    {
        /// <summary>
        /// 回傳一個 PagingResult
        /// </summary>
        /// <param name="result">查詢資料</param>
        /// <param name="count">總筆數</param>
        public static PagingQueryResult<T> Create(IEnumerable<T> result, int count)
        {
            // Count is the total across all pages, not the size of this page's result.
            return new PagingQueryResult<T>() { Result = result, Count = count };
        }
        /// <summary>
        /// 查詢資料
        /// </summary>
        public IEnumerable<T> Result { get; set; }
        /// <summary>
        /// 總筆數
        /// </summary>
        public int Count { get; set; }
    }
}
