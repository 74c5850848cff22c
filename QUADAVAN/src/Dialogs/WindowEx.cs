/*
 * A Window subclass whose MinimizeBox, MaximizeBox and ControlBox properties default to true. They
 * decide whether the native window keeps its minimize button, maximize button and system menu.
 * When the native handle is first available in OnSourceInitialized, the current Win32 style is
 * read with GetWindowLong. GetWindowStyle then sets or clears the three flags, and the result is
 * written back with SetWindowLong. The properties are read only at that moment, so this code does
 * not apply changes made after the window source exists.
 */
using System;
using System.Windows;
using System.Windows.Interop;

namespace QUADAVAN.Dialogs
{
    public class WindowEx : Window
    {
        #region PInvoke

        private const int GWL_STYLE = -16; // item to get or set style

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "GetWindowLong")]
        private static extern uint GetWindowLong(IntPtr hWnd, int index);

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetWindowLong")]
        private static extern uint SetWindowLong(IntPtr hWnd, int index, WindowStyleFlag dwLong);
        #endregion

        public static readonly DependencyProperty MinimizeBoxProperty = DependencyProperty.Register("MinimizeBox", typeof(bool), typeof(WindowEx), new PropertyMetadata(true));
        public static readonly DependencyProperty MaximizeBoxProperty = DependencyProperty.Register("MaximizeBox", typeof(bool), typeof(WindowEx), new PropertyMetadata(true));
        public static readonly DependencyProperty ControlBoxProperty = DependencyProperty.Register("ControlBox", typeof(bool), typeof(WindowEx), new PropertyMetadata(true));

        public bool MinimizeBox
        {
            get { return (bool)GetValue(MinimizeBoxProperty); }
            set { SetValue(MinimizeBoxProperty, value); }
        }

        public bool MaximizeBox
        {
            get { return (bool)GetValue(MaximizeBoxProperty); }
            set { SetValue(MaximizeBoxProperty, value); }
        }

        public bool ControlBox
        {
            get { return (bool)GetValue(ControlBoxProperty); }
            set { SetValue(ControlBoxProperty, value); }
        }

        /// <summary>
        /// Adds each flag when its property is true and clears it otherwise, leaving all other
        /// style bits unchanged. In Win32, clearing WS_SYSMENU also hides the caption's control
        /// buttons.
        /// </summary>
        protected WindowStyleFlag GetWindowStyle(WindowStyleFlag windowStyle)
        {
            WindowStyleFlag style = windowStyle;

            if (MinimizeBox)
            {
                style |= WindowStyleFlag.WS_MINIMIZEBOX;
            }
            else
            {
                style &= ~WindowStyleFlag.WS_MINIMIZEBOX;
            }

            if (MaximizeBox)
            {
                style |= WindowStyleFlag.WS_MAXIMIZEBOX;
            }
            else
            {
                style &= ~WindowStyleFlag.WS_MAXIMIZEBOX;
            }

            if (ControlBox)
            {
                style |= WindowStyleFlag.WS_SYSMENU;
            }
            else
            {
                style &= ~WindowStyleFlag.WS_SYSMENU;
            }

            return style;
        }

        /// <summary>
        /// The base call runs first, and the interop handle is valid here because the native window
        /// has just been created.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            IntPtr handle = new WindowInteropHelper(this).Handle;
            WindowStyleFlag currentStyle = (WindowStyleFlag)GetWindowLong(handle, GWL_STYLE);
            WindowStyleFlag newStyle = GetWindowStyle(currentStyle);

            // Skips the native write when the three properties already match the existing style.
            if (currentStyle != newStyle)
            {
                SetWindowLong(handle, GWL_STYLE, newStyle);
            }
        }
    }
}
