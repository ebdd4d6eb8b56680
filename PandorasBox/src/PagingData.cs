using System;
using System.Collections.Generic;

namespace PandorasBox
{
    /// <summary>
    /// 分頁資料集
    /// </summary>
    public class PagingData
    {

        /// <summary>
        /// 分頁資料集
        /// </summary>
        /// <param name="data">分頁資料物件</param>
        /// <param name="getUrlFunc">取得url方法，預設會帶入頁數，url結尾已有"?"或"&"時，func如下 f(page)=>"&page="+page</param>
        public PagingData(IEnumerable<PagingInfo> data, Func<int, String> getUrlFunc)
        {
            // No null checks here; a null function fails only when GetUrl is called.
            this.Data = data;
            this.GetUrlFunc = getUrlFunc;
        }

        /// <summary>
        /// 要呈現的分頁資料
        /// </summary>
        public IEnumerable<PagingInfo> Data { get; set; }

        /// <summary>
        /// 傳入一個方法(;;function(page){return "網址" + page;});
        /// </summary>
        private Func<int, String> GetUrlFunc { get; set; }

        /// <summary>
        /// 取得按鈕網址
        /// </summary>
        /// <param name="page">頁數</param>
        /// <returns></returns>
        public String GetUrl(int page)
        {
            // The page number is passed as given; the function builds the whole url or suffix.
            return GetUrlFunc.Invoke(page);
        }

    }
}
