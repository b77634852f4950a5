/*
 * Checks that ResetKeyStates clears the static Ctrl, Shift and Alt flags but keeps the zoom level
 * recorded at Ctrl press.
 */
using Xunit;

namespace ZoomAtMouse.Tests {
    public class KeyboardTests {
        [Fact]
        public void ResetKeyStatesClearsModifiersAndKeepsZoomBaseline() {
            Keyboard.CtrlKeyDown = true;
            Keyboard.ShiftKeyDown = true;
            Keyboard.AltKeyDown = true;
            // A nonzero level, so a reset that also zeroed it would fail.
            Keyboard.ZoomLevelAtCtrlKeyDown = 150;

            Keyboard.ResetKeyStates();

            Assert.False(Keyboard.CtrlKeyDown);
            Assert.False(Keyboard.ShiftKeyDown);
            Assert.False(Keyboard.AltKeyDown);
            Assert.Equal(150, Keyboard.ZoomLevelAtCtrlKeyDown);
        }
    }
}
