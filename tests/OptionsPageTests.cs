/*
 * Sets page values, gets the page's control through its window handle, and checks both ways: the
 * controls show the values, and edits to them reach the page properties.
 */
using System.Windows.Forms;
using Xunit;

namespace ZoomAtMouse.Tests {
    public class OptionsPageTests {
        [Fact]
        public void PageValuesShowInItsControlAndChangesComeBack() {
            OptionsPage page = new OptionsPage();
            page.EnableScroll = false;
            page.ScrollPercent = 30;

            Control control = Control.FromHandle(((IWin32Window)page).Handle);
            CheckBox check = (CheckBox)control.Controls["chkScroll"];
            NumericUpDown percent = (NumericUpDown)control.Controls["numScroll"];
            Assert.False(check.Checked);
            Assert.Equal(30, percent.Value);
            // Scrolling is off, so the percent box starts disabled until the check box is ticked.
            Assert.False(percent.Enabled);

            check.Checked = true;
            Assert.True(percent.Enabled);
            percent.Value = 45;

            Assert.True(page.EnableScroll);
            Assert.Equal(45, page.ScrollPercent);
        }
    }
}
