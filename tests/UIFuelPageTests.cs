/*
 * Checks UIFuelPage's buttons. Setting PageTotal builds one PictureBox per page, named by
 * zero-based index, with the first highlighted. Clicking a button highlights it, sets PageCurr and
 * raises PageRefresh with its index. Highlighting is checked by comparing pixel (1,1) of each
 * rendered button with the matching embedded image, using the Click and Drawn helpers from
 * UIFuelTests.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace QUAVENIX.Controls.UIFuel.Tests
{
    public class UIFuelPageTests
    {
        static readonly ResourceManager Images = new ResourceManager("QUAVENIX.Controls.UIFuel.Resource1", typeof(UIFuelPage).Assembly);

        // 每个按钮应显示的图片：当前页 "_N_0"，其他页 "_N_1"
        static void AssertHighlighted(UIFuelPage page, int current)
        {
            var pics = page.Controls.OfType<PictureBox>().ToList();
            for (int i = 0; i < pics.Count; i++)
            {
                // Resource keys are one-based: with current 0 on three pages the keys are "_1_0",
                // "_2_1" and "_3_1".
                Bitmap want = (Bitmap)Images.GetObject("_" + (i + 1) + (i == current ? "_0" : "_1"));
                Assert.Equal(want.GetPixel(1, 1), UIFuelTests.Drawn(pics[i]));
            }
        }

        static UIFuelPage MakePage(int total)
        {
            UIFuelPage page = new UIFuelPage();
            // PageTotal 通过 Invoke 重建按钮，需要句柄
            var handle = page.Handle;
            page.PageTotal = total;
            return page;
        }

        [Fact]
        public void PageTotal_BuildsButtonsWithFirstHighlighted_AndRebuilds()
        {
            UIFuelPage page = MakePage(3);
            Assert.Equal(3, page.Controls.Count);
            AssertHighlighted(page, 0);

            page.PageTotal = 5;
            // A second PageTotal replaces the buttons rather than appending, so five buttons named
            // "0" to "4" remain and the highlight resets to the first.
            Assert.Equal(new[] { "0", "1", "2", "3", "4" }, page.Controls.Cast<Control>().Select(c => c.Name));
            AssertHighlighted(page, 0);
        }

        [Fact]
        public void ClickingButton_HighlightsIt_SetsPageCurrAndRaisesPageRefresh()
        {
            UIFuelPage page = MakePage(3);
            var got = new List<int>();
            page.PageRefresh += i => got.Add(i);
            UIFuelTests.Click(page.Controls[2]);
            Assert.Equal(new[] { 2 }, got);
            Assert.Equal(2, page.PageCurr);
            AssertHighlighted(page, 2);
        }
    }
}
