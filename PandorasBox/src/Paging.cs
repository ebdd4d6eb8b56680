/*
 * Builds the ordered list of pager buttons: a previous button, page links around the active page,
 * optional ellipsis shortcuts to the first two and last two pages, and a next button. Settings
 * come from the constructors or the public properties. They are read only when Compute runs, which
 * checks them and returns an empty list when they are out of range. ComputePageCount turns a
 * record count and a page size into the page count the constructors take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace PandorasBox
{
    public class Paging
    {
        /// <summary>
        /// 分頁器
        /// <para>顯示個數預設為10</para>
        /// </summary>
        /// <param name="pageCount">總頁數(-=>Paging.ComputePageCount取得總頁數方法)</param>
        /// <param name="active">當前頁面(從1開始)</param>
        public Paging(int pageCount, int active) : this(pageCount, active, 10, false, true, true) { }

        /// <summary>
        /// 分頁器
        /// </summary>
        /// <param name="pageCount">總頁數(-=>Paging.ComputePageCount取得總頁數方法)</param>
        /// <param name="active">當前頁面(從1開始)</param> 
        public Paging(int pageCount, int active, int display) : this(pageCount, active, display, false, true, true) { }

        /// <summary>
        /// 分頁器
        /// </summary>
        /// <param name="pageCount">總頁數(-=>Paging.ComputePageCount取得總頁數方法)</param>
        /// <param name="active">當前頁面(從1開始)</param>
        /// <param name="hideIfEmpty">總頁數為1則不回傳分頁按鈕</param>
        public Paging(int pageCount, int active, int display, bool hideIfEmpty) : this(pageCount, active, display, hideIfEmpty, true, true) { }

        /// <summary>
        /// 分頁器
        /// </summary>
        /// <param name="pageCount">總頁數(-=>Paging.ComputePageCount取得總頁數方法)</param>
        /// <param name="active">當前頁面(從1開始)</param>
        /// <param name="hideIfEmpty">總頁數為1則不回傳分頁按鈕</param>
        /// <param name="beforeDot">超過顯示個數是否顯示(...)</param>
        /// <param name="afterDot">超過顯示個數是否顯示(...)</param>
        public Paging(int pageCount, int active, int display, bool hideIfEmpty, bool beforeDot, bool afterDot)
        {
            // Values are stored without checks; Compute validates them on each call.
            this.Count = pageCount;
            this.Active = active;
            this.Display = display;
            this.HideIfEmpty = hideIfEmpty;
            this.AfterDot = afterDot;
            this.BeforeDot = beforeDot;
        }

        /// <summary>
        /// 取得總頁數
        /// </summary>
        /// <param name="dataCount">資料量</param>
        /// <param name="pageSize">分頁大小(e.g. 每頁顯示25筆)</param>
        /// <returns>總頁數</returns>
        public static int ComputePageCount(int dataCount, int pageSize)
        {
            // Rounds up so a partial last page counts, e.g. 51 records at 25 per page give 2.04,
            // so 3 pages. Zero records give 0 pages, which Compute turns into an empty list.
            return (int)Math.Ceiling((double)dataCount / pageSize);
        }

        /// <summary>
        /// 取得顯示分頁資訊
        /// </summary>
        /// <returns>顯示分頁資訊</returns>
        public List<PagingInfo> Compute()
        {
            //顯示分頁資訊
            List<PagingInfo> data = new List<PagingInfo>();

            // Invalid input gives an empty list; the active page counts from 1.
            if (this.Count <= 0 || this.Display < 0 || this.Active < 1 || this.Active > this.Count)
                return data;

            // With HideIfEmpty a single page yields no buttons. Otherwise it yields previous, the
            // active page and next, with both arrows disabled.
            if (this.Count == 1 && this.HideIfEmpty)
                return data;

            //顯示欲展示前面'幾頁'和後面'幾頁'
            int diff = this.Display;

            int before, after;
            // With one or two pages, Display is ignored and every page is shown.
            if (this.Count == 1)
            {
                before = 0;
                after = 0;
            }
            else if (this.Count == 2)
            {
                if (this.Active == 1)
                {
                    before = 0;
                    after = 1;
                }
                else
                {
                    before = 1;
                    after = 0;
                }
            }
            else
            {
                // Display counts the active page too, so one slot is removed for it and the rest
                // is split between pages before and after.
                diff -= 1;
                if (diff == 1)
                {
                    before = 0;
                    after = 1;
                }
                else
                {
                    // Math.Round rounds halves to even. Display 10 gives diff 9, before 4 (4.5
                    // rounds down) and after 5; Display 6 gives diff 5, before 2 and after 3.
                    before = (int)Math.Round((double)diff / 2);
                }

                // Near the start there are too few pages before the active one, and this clamp
                // leaves the shortfall in after. For example, Active 1 with Display 10 gives
                // before 0 and after 9.
                if (before >= this.Active)
                    before = this.Active - 1;

                after = diff - before;

                // Near the end, the surplus moves to before when it fits. For example, with Count
                // 20, Active 20 and Display 10, after 5 exceeds the 0 pages remaining, so before
                // becomes 9 and after 0. When it does not fit, every page fits in the window and
                // all are shown.
                if (after > this.Count - this.Active)
                {
                    if (after - (this.Count - this.Active) + before < this.Active)
                    {
                        before += after - (this.Count - this.Active);
                        after = this.Count - this.Active;
                    }
                    else
                    {
                        before = this.Active - 1;
                        after = this.Count - this.Active;
                    }
                }
            }

            // The ellipsis form needs more than three before-pages and at least one earlier page
            // not shown. Pages 1, 2 and the ellipsis take three slots, so before drops by 3 and
            // the first page after the ellipsis is at least 5. With Count 20 and Active 20, before
            // 9 becomes 6, giving 1, 2, ..., 14 to 19, 20.
            bool beforeDot = (before < (this.Active - 1) && before > 3 && this.BeforeDot);
            if (beforeDot)
                before -= 3;

            // Mirrors the before side. With Count 20 and Active 1, after 9 becomes 6, giving 1, 2
            // to 7, ..., 19, 20. The after range then ends no later than Count - 4, so the
            // ellipsis hides at least two pages.
            bool afterDot = (after < (this.Count - this.Active) && after > 3 && this.AfterDot);
            if (afterDot)
                after -= 3;

            //上一頁
            if (this.Active > 1)
                data.Add(new PagingInfo() { Page = this.Active - 1, Type = PagingButton.Previous, Disabled = false });
            else
                data.Add(new PagingInfo() { Type = PagingButton.Previous, Disabled = true });

            //第一頁
            if (beforeDot)
            {
                data.Add(new PagingInfo() { Page = 1, Type = PagingButton.Link, Disabled = false });
                data.Add(new PagingInfo() { Page = 2, Type = PagingButton.Link, Disabled = false });
                data.Add(new PagingInfo() { Type = PagingButton.Ellipsis, Disabled = true });
            }

            //before這頁
            for (int i = 0; i < before; i++)
                data.Add(new PagingInfo() { Page = this.Active + i - before, Type = PagingButton.Link, Disabled = false });

            //當前頁面
            data.Add(new PagingInfo() { Page = this.Active, Type = PagingButton.Active, Disabled = true });

            //next這頁
            for (int i = 0; i < after; i++)
                data.Add(new PagingInfo() { Page = this.Active + i + 1, Type = PagingButton.Link, Disabled = false });

            //最後一頁
            if (afterDot)
            {
                data.Add(new PagingInfo() { Type = PagingButton.Ellipsis, Disabled = true });
                data.Add(new PagingInfo() { Page = this.Count - 1, Type = PagingButton.Link, Disabled = false });
                data.Add(new PagingInfo() { Page = this.Count, Type = PagingButton.Link, Disabled = false });
            }

            //下一頁
            if (this.Count - this.Active > 0)
                data.Add(new PagingInfo() { Page = this.Active + 1, Type = PagingButton.Next, Disabled = false });
            else
                data.Add(new PagingInfo() { Type = PagingButton.Next, Disabled = true });

            // For a non-empty result the order is: previous, optional 1, 2 and ellipsis, before
            // pages, active, after pages, optional ellipsis and last two pages, then next.
            // Disabled arrows and ellipses have a null Page.
            return data;
        }

        /// <summary>
        /// 顯示分頁筆數(預設為10)
        /// </summary>
        public int Display
        {
            get;
            set;
        }

        /// <summary>
        /// 總頁數
        /// </summary>
        public int Count
        {
            get;
            set;
        }

        /// <summary>
        /// 當前頁面(從1開始計算)
        /// </summary>
        public int Active
        {
            // Counts from 1; Compute returns an empty list when it is below 1 or above Count.
            get;
            set;
        }

        /// <summary>
        /// 超過顯示個數是否顯示(...)
        /// </summary>
        public bool BeforeDot { get; set; }

        /// <summary>
        /// 超過顯示個數是否顯示(...)
        /// </summary>
        public bool AfterDot { get; set; }
        /// <summary>
        /// 總頁數為1則不回傳分頁按鈕
        /// </summary>
        public bool HideIfEmpty { get; set; }
    }
}
