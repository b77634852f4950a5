/*
 * Turns mouse input over editor views into zoom and scroll actions, reading the modifier flags
 * that the key processors keep. With Ctrl held, the wheel scales the zoom in ten percent steps,
 * Ctrl+Shift jumps between fixed levels, and Ctrl with the middle button resets to 100. Each zoom
 * calls PostZoom, which scrolls the view vertically relative to the mouse position and advances
 * the shared baseline zoom. Without Ctrl, the wheel can instead scroll by a share of the viewport
 * height set in Settings.
 */
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Utilities;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Input;

namespace ZoomAtMouse {
    [Export(typeof(IMouseProcessorProvider))]
    [Name("Zoom Mouse Handler")]
    [Order(Before = "default")]
    [ContentType("text")]
    [TextViewRole("ZOOMABLE")]
    internal sealed class MouseExtensionFactory : IMouseProcessorProvider {
        public IMouseProcessor GetAssociatedProcessor(IWpfTextView wpfTextView) {
            return new MouseExtension(wpfTextView);
        }
    }

    public static class Settings {
        /// <summary>
        /// These defaults hold until values are assigned through the options page or the options
        /// control.
        /// </summary>
        static Settings() {
            ScrollOverrideEnabled = true;
            ScrollOverridePercentage = 10;
        }

        public static bool ScrollOverrideEnabled { get; set; }
        public static decimal ScrollOverridePercentage { get; set; }
    }

    public class MouseExtension : MouseProcessorBase {
        IWpfTextView _view;

        public MouseExtension(IWpfTextView view) 
            {
            _view = view;

            // A key released while another window has focus never reaches this view's KeyUp, so
            // the shared flags are cleared here to keep them from staying set.
            _view.LostAggregateFocus += new System.EventHandler(_view_LostAggregateFocus);
        }

        private void _view_LostAggregateFocus(object sender, System.EventArgs e) {
            Keyboard.ResetKeyStates();
        }

        public override void PostprocessMouseLeave(MouseEventArgs e) {
            Keyboard.ResetKeyStates();
        }

        public override void PreprocessMouseWheel(MouseWheelEventArgs e) {

            if (Settings.ScrollOverrideEnabled)
                {
                if (!IsJumpMouseZoomModifiers() && !IsMouseZoomModifiers())     // Don't override if we're using Ctrl for zooming.
                    {
                    if (_view.VisualElement.IsMouseOver)
                        {
                        // The percentage is a decimal, so 10 / 100 gives 0.1, and a 600-pixel
                        // viewport scrolls 60 pixels per wheel event.
                        double scrollPixels = (_view.ViewportHeight * (double)(Settings.ScrollOverridePercentage / 100));

                        // The sign follows the wheel: a negative delta gives a negative pixel
                        // count.
                        _view.ViewScroller.ScrollViewportVerticallyByPixels(e.Delta < 0 ? (-scrollPixels) : scrollPixels);   
                        e.Handled = true;
                        }
                    }
                }
        }

        public override void PostprocessMouseWheel(MouseWheelEventArgs e) {
            if (IsJumpMouseZoomModifiers()) {
                if (e.Delta < 0) {
                    // Jump down: any level above 100 drops to 100, and 100 or below drops to 20.
                    if (_view.ZoomLevel > 100d)
                        _view.ZoomLevel = 100.0d;
                    else
                        _view.ZoomLevel = 20.0d;
                }
                else {
                    // Jump up: any level below 100 rises to 100, and 100 or above rises to 400.
                    if (_view.ZoomLevel < 100d)
                        _view.ZoomLevel = 100.0d;
                    else
                        _view.ZoomLevel = 400.0d;
                }
                PostZoom();
                e.Handled = true;
            } else if (IsMouseZoomModifiers()) {
                // A zero delta counts as zooming in. Steps compound, so 100 becomes 110 and then
                // 121, while zooming out from 100 gives about 90.9.
                double scale = 10 / 11.0;
                if (e.Delta >= 0)
                    scale = 11 / 10.0;
                _view.ZoomLevel *= scale;
                PostZoom();
                e.Handled = true;
            }
        }

        public override void PreprocessMouseDown(MouseButtonEventArgs e) {
            bool middleDown = e.MiddleButton == MouseButtonState.Pressed;
            // The event is not marked handled, so the middle click still goes on to later
            // processing.
            if (IsResetZoomModifiers() && middleDown) {
                _view.ZoomLevel = 100.0d;
                PostZoom();
            }    
        }

        void PostZoom() {
            // Nothing scrolls if the level did not change, for example a jump that was already at
            // its target.
            if (_view.ZoomLevel != Keyboard.ZoomLevelAtCtrlKeyDown) {
                var mousePosition = Mouse.GetPosition(_view.VisualElement);
                // Guards against division by zero when the zoom level is 0.
                var zoomOffset = (_view.ZoomLevel == 0) ? 
                    0 : 
                    1d - (Keyboard.ZoomLevelAtCtrlKeyDown / _view.ZoomLevel);
                var ypos = mousePosition.Y * (1 + zoomOffset);
                // deltaOffset works out to -Y * zoomOffset. Zooming from 100 to 110 with the mouse
                // at Y = 200 gives zoomOffset ≈ 0.0909, ypos ≈ 218.2 and deltaOffset ≈ -18.2.
                var deltaOffset = mousePosition.Y - ypos;
                var offsetRate = 0.33;
                // The sign is negative when zooming out. In the example, offsetChange ≈ -6.0, and
                // since the old level was 100 it is added, giving about -24.2 pixels. The
                // correction applies only when one side of the change is exactly 100.
                var offsetChange = deltaOffset * offsetRate * (_view.ZoomLevel < Keyboard.ZoomLevelAtCtrlKeyDown ? -1 : 1);
                if (_view.ZoomLevel == 100) {
                    deltaOffset -= offsetChange;
                }
                else if (Keyboard.ZoomLevelAtCtrlKeyDown == 100) {
                    deltaOffset += offsetChange;
                }
                _view.ViewScroller.ScrollViewportVerticallyByPixels(deltaOffset);
                // Advancing the baseline makes each further notch measure only its own step.
                Keyboard.ZoomLevelAtCtrlKeyDown = _view.ZoomLevel;
            }
        }

        /// <summary>
        /// Ctrl and Shift together. The wheel handler checks this before plain Ctrl, since it also
        /// satisfies IsMouseZoomModifiers.
        /// </summary>
        bool IsJumpMouseZoomModifiers() {
            return IsMouseZoomModifiers() && Keyboard.ShiftKeyDown;
        }

        bool IsMouseZoomModifiers() {
            return Keyboard.CtrlKeyDown;
        }

        bool IsResetZoomModifiers() {
            return Keyboard.CtrlKeyDown;
        }
    }
}
