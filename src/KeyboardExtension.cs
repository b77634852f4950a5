/*
 * Tracks the Ctrl and Shift keys for editor views so the mouse handlers can tell when a wheel or
 * click is a zoom gesture. The exported provider creates one key processor per view. Its KeyDown
 * and KeyUp write flags into the static Keyboard class, which every view and the mouse code share.
 * Pressing either modifier also records the view's current zoom level as the baseline that
 * PostZoom later compares against.
 */
using Microsoft.VisualStudio.Text.Editor;
using Microsoft.VisualStudio.Utilities;
using System.Windows.Input;
using System.ComponentModel.Composition;

namespace ZoomAtMouse
{
    public class KeyboardExtension : KeyProcessor 
    {
        IWpfTextView _view;

        public KeyboardExtension(IWpfTextView view)
        {
            _view = view;
        }

        public override void KeyDown(KeyEventArgs args)
        {
            switch (args.Key)
            {
                case Key.LeftCtrl:
                case Key.RightCtrl:
                    Keyboard.CtrlKeyDown = true;
                    // Snapshot taken on press so that PostZoom can measure the change that a
                    // following wheel notch makes.
                    Keyboard.ZoomLevelAtCtrlKeyDown = _view.ZoomLevel;
                    break;
                case Key.LeftShift:
                case Key.RightShift:
                    Keyboard.ShiftKeyDown = true;
                    // Shift refreshes the same baseline, so a Ctrl+Shift jump measures from the
                    // zoom level at the later of the two presses.
                    Keyboard.ZoomLevelAtCtrlKeyDown = _view.ZoomLevel;
                    break;
            }
            base.KeyDown(args);
        }

        public override void KeyUp(KeyEventArgs args)
        {
            switch (args.Key)
            {
                case Key.LeftCtrl:
                case Key.RightCtrl:
                    Keyboard.CtrlKeyDown = false;
                    break;
                case Key.LeftShift:
                case Key.RightShift:
                    Keyboard.ShiftKeyDown = false;
                    break;
            }
            base.KeyUp(args);
        }
    }

    [Export(typeof(IKeyProcessorProvider))]
    [Name("Zoom Key Handler")]
    [Order(Before = "default")]
    [ContentType("text")]
    [TextViewRole("ZOOMABLE")]
    internal class KeyboardExtensionFactory : IKeyProcessorProvider {
        public KeyProcessor GetAssociatedProcessor(IWpfTextView wpfTextView) {
            return new KeyboardExtension(wpfTextView);
        }
    }

    public static class Keyboard {

        /// <summary>
        /// Used by PostZoom to determine if the zoom level before the
        /// key down is different than the current zoom level.
        /// </summary>
        public static double ZoomLevelAtCtrlKeyDown { get; set; }
        /// <summary>
        /// Set and cleared by the key processor of any view, so one flag is shared by all views.
        /// </summary>
        public static bool CtrlKeyDown { get; set; }
        public static bool ShiftKeyDown { get; set; }
        public static bool AltKeyDown { get; set; }

        /// <summary>
        /// Sets the key states to their defaults.
        /// </summary>
        public static void ResetKeyStates() {
            AltKeyDown = false;
            CtrlKeyDown = false;
            ShiftKeyDown = false;
        }
    }
}
