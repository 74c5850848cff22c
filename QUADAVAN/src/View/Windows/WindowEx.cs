/*
 * Adjusts the native window style once the window's handle exists, so that three boolean
 * dependency properties, all true by default, decide whether the minimize box, maximize box and
 * system menu appear. OnSourceInitialized reads the current style bits through the interop handle,
 * GetWindowStyle forces one bit per property on or off, and the result is written back only when
 * it differs. The properties are read only at that moment, so they have to be set before the
 * window is shown; later changes do not alter a window that already exists. OnDataContextChanged
 * is implemented empty to satisfy the abstract base.
 */
using System;
using System.Windows;
using QUADAVAN.Utility;
using System.Windows.Interop;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// WindowEx.
    /// </summary>
    public class WindowEx : WindowBase
    {
        #region Dependency Properties
        /// <summary>
        /// Defaults of true keep the standard title-bar controls unless a window opts out.
        /// </summary>
        public static readonly DependencyProperty MinimizeBoxProperty =
            DependencyProperty.Register("MinimizeBox", typeof(bool), typeof(WindowEx), new PropertyMetadata(true));

        public static readonly DependencyProperty MaximizeBoxProperty =
        DependencyProperty.Register("MaximizeBox", typeof(bool), typeof(WindowEx), new PropertyMetadata(true));

        public static readonly DependencyProperty ControlBoxProperty =
            DependencyProperty.Register("ControlBox", typeof(bool), typeof(WindowEx), new PropertyMetadata(true));
        #endregion

        #region Properties
        /// <summary>
        /// 最小化ボタンを有効にする
        /// </summary>
        public bool MinimizeBox
        {
            set
            {
                this.SetValue(MinimizeBoxProperty, value);
            }

            get
            {
                return (bool)this.GetValue(MinimizeBoxProperty);
            }
        }

        /// <summary>
        /// 最大化ボタンを有効にする
        /// </summary>
        public bool MaximizeBox
        {
            set
            {
                this.SetValue(MaximizeBoxProperty, value);
            }

            get
            {
                return (bool)this.GetValue(MaximizeBoxProperty);
            }
        }

        /// <summary>
        /// システムメニューを表示する
        /// </summary>
        public bool ControlBox
        {
            set
            {
                this.SetValue(ControlBoxProperty, value);
            }

            get
            {
                return (bool)this.GetValue(ControlBoxProperty);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// 指定したwindowStyleに、パラメータに従って必要なウィンドウスタイルを加えて返します。
        /// </summary>
        /// <param name="windowStyle">ベースになるウィンドウスタイル</param>
        /// <returns>パラメータによって必要なウィンドウスタイルを加えた値</returns>
        private NativeMethods.WS GetWindowStyle(NativeMethods.WS windowStyle)
        {
            // Each flag is forced on or off rather than only added, so a false value removes a
            // control even when the incoming style had it; for example, a style with WS_SYSMENU
            // set and ControlBox false comes back with only that bit cleared.
            NativeMethods.WS ret = windowStyle;

            // 最小化ボタン .
            if (this.MinimizeBox == true)
            {
                // In Win32 the WS_GROUP bit has the same value as the minimize-box style on a
                // captioned window, which is why it carries the minimize flag.
                ret = ret | NativeMethods.WS.WS_GROUP;
            }
            else
            {
                ret = ret & (~NativeMethods.WS.WS_GROUP);
            }

            // 最大化ボタン .
            if (this.MaximizeBox == true)
            {
                // Likewise WS_TABSTOP shares its value with the maximize-box style.
                ret = ret | NativeMethods.WS.WS_TABSTOP;
            }
            else
            {
                ret = ret & (~NativeMethods.WS.WS_TABSTOP);
            }

            // システムメニュー（アイコン、最小化/最大化/閉じるボタン）. 
            if (this.ControlBox == true)
            {
                ret = ret | NativeMethods.WS.WS_SYSMENU;
            }
            else
            {
                // Without WS_SYSMENU the caption shows no icon and no close, minimize or maximize
                // buttons, whatever the two settings above say.
                ret = ret & (~NativeMethods.WS.WS_SYSMENU);
            }

            return ret;
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// ハンドルが作成された時に呼ばれます。スタイルの変更は、この時点で行う必要があります。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // The base call above comes first so that the interop handle is already available when
            // it is read here.
            IntPtr hWnd = new WindowInteropHelper(this).Handle;

            // ウィンドウスタイルの最小化ボタン、最大化ボタン、システムメニューのメニューを
            // 指定値に従って有効/無効にします。
            int ws = NativeMethods.GetWindowLong(hWnd, -16);

            // The round trip through the enum keeps every unrelated bit of the original style
            // intact.
            int newWs = (int)GetWindowStyle((NativeMethods.WS)ws);

            // Skipping the write when nothing changed leaves the native window untouched when the
            // style already matches all three properties.
            if (ws != newWs)
            {
                NativeMethods.SetWindowLongPtr(hWnd, -16, (IntPtr)newWs);
            }
        }

        /// <summary>
        /// データソースが変わったときに実行されます。
        /// </summary>
        protected override void OnDataContextChanged()
        {
        }
        #endregion
    }
}
