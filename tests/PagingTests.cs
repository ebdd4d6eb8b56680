/*
 * Tests page counting and the button list built by Paging.Compute, which starts with a previous
 * button and ends with a next button. They also cover the empty lists and the URL callback in
 * PagingData.
 */
using System.Collections.Generic;
using System.Linq;
using PandorasBox;
using Xunit;

namespace Tests
{
    public class PagingTests
    {
        /// <summary>
        /// Renders the buttons compactly: "..." for an ellipsis, the active page in brackets, "-"
        /// for a disabled button and the number for every other button.
        /// </summary>
        static string Show(List<PagingInfo> data)
        {
            return string.Join(" ", data.Select(x =>
                x.Type == PagingButton.Ellipsis ? "..." :
                x.Type == PagingButton.Active ? "[" + x.Page + "]" :
                x.Disabled ? "-" : x.Page.ToString()));
        }

        [Fact]
        public void ComputePageCount_RoundsPartialPageUp()
        {
            Assert.Equal(3, Paging.ComputePageCount(51, 25));
            Assert.Equal(2, Paging.ComputePageCount(50, 25));
        }

        [Fact]
        public void Compute_EllipsesOnBothSides()
        {
            // For page 10 of 20: previous is 9, then pages 1 and 2, an ellipsis, the window 9 to
            // 12, another ellipsis, pages 19 and 20, and next is 11.
            Assert.Equal("9 1 2 ... 9 [10] 11 12 ... 19 20 11", Show(new Paging(20, 10).Compute()));
        }

        [Fact]
        public void Compute_FirstAndLastPageDisablePreviousAndNext()
        {
            // On page 1, previous is disabled and the window stretches to page 7. On page 20, next
            // is disabled.
            Assert.Equal("- [1] 2 3 4 5 6 7 ... 19 20 2", Show(new Paging(20, 1).Compute()));
            Assert.Equal("19 1 2 ... 14 15 16 17 18 19 [20] -", Show(new Paging(20, 20).Compute()));
            Assert.Equal("- [1] 2 3 2", Show(new Paging(3, 1).Compute()));
        }

        [Fact]
        public void Compute_EmptyForHiddenSinglePageOrActivePastCount()
        {
            // With the fourth argument true, a single page yields no buttons. Without it, page 1
            // shows disabled previous and next buttons around it.
            Assert.Empty(new Paging(1, 1, 10, true).Compute());
            Assert.Equal("- [1] -", Show(new Paging(1, 1).Compute()));
            // An active page past the page count gives an empty list.
            Assert.Empty(new Paging(5, 6).Compute());
        }

        [Fact]
        public void GetUrl_UsesCallersFunction()
        {
            var paging = new PagingData(new Paging(5, 2).Compute(), page => "/courses?page=" + page);

            // The last entry is the next button, so for page 2 the URL is for page 3.
            Assert.Equal("/courses?page=3", paging.GetUrl(paging.Data.Last().Page.Value));
        }
    }
}
