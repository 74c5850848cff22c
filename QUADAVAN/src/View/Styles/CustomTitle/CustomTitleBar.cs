/*
 * Replaces a WPF window's standard frame with a custom one by hooking the window's Win32 message
 * loop. AddHook must run first, once the window has a handle. It stores the window, its HwndSource
 * and its handle, which every other member uses, and routes messages to WndProc. WndProc hands
 * each message to a handler. The handlers hit-test the cursor against a 3×3 grid of resize edges
 * and caption, keep the system menu in line with the window state and style, show that menu on a
 * caption right-click, and limit the maximized size to the monitor work area. Cursor positions are
 * scaled by DPI ratios fixed at construction so they can be compared with WPF layout units.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using QUADAVAN.Utility;
using System.Windows.Media;

namespace QUADAVAN.View.Styles.CustomTitle
{
	/// <summary>
	/// Holds per-window state, so one instance serves one window. The border thickness and caption
	/// height setters change hit testing from the next WM_NCHITTEST on.
	/// </summary>
	internal class CustomTitleBar
	{
       /// <summary>
       /// These flags change neither size, position nor Z order and don't activate the window, so
       /// SetWindowPos with them only makes Windows recompute the frame through a fresh
       /// WM_NCCALCSIZE.
       /// </summary>
       private const SWP SWP_FLAGS = SWP.SWP_NOSIZE | SWP.SWP_NOMOVE
           | SWP.SWP_NOZORDER | SWP.SWP_NOACTIVATE | SWP.SWP_NOOWNERZORDER | SWP.SWP_FRAMECHANGED;

       /// <summary> ウィンドウリサイズ枠幅 </summary>
	   private int _resizeBorderThickness = 4;
       /// <summary> ウィンドウタイトルバー高さ </summary>
	   private int _captionHeight = 24;

	   /// <summary>
	   /// Set by AddHook. SetWindow, RemoveWindow and the menu and style helpers read its Handle,
	   /// so they need AddHook to have run.
	   /// </summary>
	   private HwndSource _hwndSource;

	   /// <summary>
	   /// Window handle taken from WindowInteropHelper in AddHook. It is zero before that, which
	   /// makes UpdateFrameState return early.
	   /// </summary>
	   private IntPtr _hwnd;

       private Window _window;

       /// <summary>
       /// Last state the system menu was updated for. It starts as Normal, the enum default, so
       /// UpdateSystemMenu skips its first unforced call while the window is normal.
       /// </summary>
       private WindowState _lastMenuState;

	   /// <summary>
	   /// Composition state seen by the last UpdateFrameState. It starts false, so the first call
	   /// with composition on forces a frame recalculation.
	   /// </summary>
	   private bool _isDwmCompositionEnabled;

       /// <summary> 横DPI </summary>
       private float _dpiRatioX = 1.0f;
       /// <summary> 縦DPI </summary>
       private float _dpiRatioY = 1.0f;

       /// <summary> モニターのワークエリア＜タスクバー表示部分等を除いた領域＞を取得 </summary>
       private Rect? _configurableMaxRect = null;

       /// <summary>
       /// Reads the screen DC's logical DPI once and stores 96/dpi, the factor that turns physical
       /// pixels into WPF units. At 144 DPI both ratios are 0.667, so 30 pixels become 20 units.
       /// Later DPI changes are not picked up.
       /// </summary>
       public CustomTitleBar() {
           IntPtr hDC = NativeMethods.GetDC(IntPtr.Zero);
           int dpiX = NativeMethods.GetDeviceCaps(hDC, (int)NativeMethods.DeviceCap.LOGPIXELSX);
           int dpiY = NativeMethods.GetDeviceCaps(hDC, (int)NativeMethods.DeviceCap.LOGPIXELSY);
           _dpiRatioX = 96f / dpiX;
           _dpiRatioY = 96f / dpiY;
           NativeMethods.ReleaseDC(IntPtr.Zero, hDC);
       }

       /// <summary> OSビスタ以降だったらtrue </summary>
       private bool IsOverVistaOS() {
           // True only for the NT platform with major version 6 or above. UpdateFrameState asks
           // DWM about composition only in that case.
           Boolean ret = false;
           OperatingSystem os = Environment.OSVersion;
           switch (os.Platform) {
               //プラットフォームが Win32NT の時のみ
               case PlatformID.Win32NT:
                   //OSのバージョンが6以上のとき true を返す
                   if (6 <= os.Version.Major) {
                       ret = true;
                   }
                   break;
           }
           return ret;
       }

       /// <summary> 既存ウィンドウにフック～ウィンドウメッセージ横取りし、応答。 </summary>
       /// <param name="window"> ウィンドウ </param>
       public void AddHook(Window window) {
           // The window must already have an HWND. PresentationSource.FromVisual returns null
           // before the window's source exists, and the handle read below would then be zero.
           DebugUtility.NullCheck(window);
           _window = window;
           // ウィンドウフックの情報取得
           _hwndSource = (HwndSource)PresentationSource.FromVisual((Visual)window);
		   DebugUtility.NullCheck(_hwndSource);
           // ウィンドウ情報・ハンドル取得
	       _hwnd = new WindowInteropHelper(window).Handle;
           // ウィンドウメッセージ横取り＆対象関数へ。
		   _hwndSource.AddHook(this.WndProc);
           // ウィンドウ状態を同期する
		   window.StateChanged += window_StateChanged;
       }

       /// <summary> ウィンドウ変更 </summary>
	   public void SetWindow(Window window) {
           //フレーム情報の再描画要求
		   this.UpdateFrameState();
           //再描画要求
		   NativeMethods.SetWindowPos(this._hwndSource.Handle, IntPtr.Zero, 0, 0, 0, 0, (uint)SWP_FLAGS);
       }

       /// <summary>
       /// Unhooks WndProc. The fresh delegate compares equal to the one added because it has the
       /// same target and method.
       /// </summary>
       internal void RemoveWindow(Window window) {
           DebugUtility.NullCheck(_hwndSource);
           this._hwndSource.RemoveHook(new HwndSourceHook(WndProc));
       }

       /// <summary> CustomTitleBar: 入力ハンドラー </summary>
       /// <param name="hwnd"> クライアント領域を持つウィンドウハンドル </param>
       /// <param name="msg"> 渡したメッセージの識別子 </param>
       /// <param name="wParam"> 送信メッセージの号ごとに異なる情報が入る。 </param>
       /// <param name="lParam"> 送信メッセージの号ごとに異なる情報が入る。 </param>
       /// <param name="handled"> このメッセージが処理されていたらtrue。 </param>
       /// <returns> メッセージ依存 </returns>
	   private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) {
           // Messages not listed fall through with handled unchanged, so WPF's own processing
           // still runs. The WM_GETMINMAXINFO handler also leaves handled alone.
           switch ((NativeMethods.WM)msg) {
               //アクティブ状態が変わった
               case NativeMethods.WM.WM_ACTIVATE: return this.OnCreate(hwnd, msg, wParam, lParam, out handled);
               //ウィンドウの大きさが変わった
               case NativeMethods.WM.WM_SIZE: return this.OnSize((NativeMethods.WM)msg, wParam, lParam, out handled);
               //ウィンドウの位置・サイズが変わった
               case NativeMethods.WM.WM_WINDOWPOSCHANGED: return this.OnWindowPosChanged(hwnd, (NativeMethods.WM)msg, wParam, lParam, out handled);
                // WM_SETICON and WM_SETTEXT share one handler, which lets default processing run
                // while WS_VISIBLE is briefly cleared.
                case NativeMethods.WM.WM_SETICON:
                case NativeMethods.WM.WM_SETTEXT: return this.OnSetTextOrIcon(hwnd, msg, wParam, lParam, out handled);
               //クライアント領域内でのカーソル等のヒットテストへ。
               case NativeMethods.WM.WM_NCHITTEST: return this.OnNcHiteTest(hwnd, msg, wParam, lParam, out handled);
               //非クライアント領域内で起点となるアクティブ状態が変わる。
               case NativeMethods.WM.WM_NCACTIVATE: return this.OnNcActivate(hwnd, msg, wParam, lParam, out handled);
               //最大化時の位置とサイズを設定
               case NativeMethods.WM.WM_GETMINMAXINFO: return this.OnGetMinMaxInfo(hwnd, msg, wParam, lParam);
               //フレーム矩形の計算を呼び出し側で計算するように
               case NativeMethods.WM.WM_NCCALCSIZE: return this.OnNcCalcSize(hwnd, msg, wParam, lParam, out handled);
               // Fires when the right button is released over the frame. The handler shows the
               // system menu only when the release is over the caption.
               case NativeMethods.WM.WM_NCRBUTTONUP: return this.OnNcRButtonUp(hwnd, msg, wParam, lParam, out handled);
           }
           return IntPtr.Zero;
       }

       /// <summary> フレーム矩形の幅または高さが変わった・解像度の変更 </summary>
       private IntPtr OnSize(NativeMethods.WM uMsg, IntPtr wParam, IntPtr lParam, out bool handled) {
           // SIZE_MAXIMIZED is passed as an assumed state, which makes UpdateSystemMenu refresh
           // even if the cached state already says Maximized. Other sizes pass null, so the state
           // is read from the window placement.
           WindowState? assumeState = null;
           if (wParam.ToInt32() == NativeMethods.SIZE_MAXIMIZED) {
               assumeState = System.Windows.WindowState.Maximized;
           }
           this.UpdateSystemMenu(assumeState);
           handled = false;
           return IntPtr.Zero;
       }

       /// <summary>
       /// Runs after every move or resize. The menu is refreshed only when the placement state
       /// differs from the cached one.
       /// </summary>
       private IntPtr OnWindowPosChanged(IntPtr hwnd, NativeMethods.WM uMsg, IntPtr wParam, IntPtr lParam, out bool handled) {
		   this.UpdateSystemMenu(null);
		   handled = false;
           return IntPtr.Zero;
       }

       /// <summary>
       /// Sets Restore, Move, Size, Minimize and Maximize in the system menu. Maximized enables
       /// Restore and grays Move, Size and Maximize. Minimized enables Restore and grays Move, Size
       /// and Minimize. Normal grays Restore. Otherwise Minimize, Maximize and Size follow
       /// WS_MINIMIZEBOX, WS_MAXIMIZEBOX and WS_SIZEBOX in the current style.
       /// </summary>
       private void UpdateSystemMenu(WindowState? assumeState) {
           var hwndState = assumeState != null ? assumeState.GetValueOrDefault() : GetHwndState();
           // Runs when a state is forced or the real state has changed since the last call.
           // Otherwise the menu is left as is.
           if (assumeState != null || this._lastMenuState != hwndState) {
               this._lastMenuState = hwndState;
               //ウィンドウが非表示状態だと、メニューウィンドウが表示できないため、現在非表示属性フラグを立てている場合は、メニュー再表示まで、その属性フラグを引く。
               bool reVisible = this.ModifyStyle(NativeMethods.WS.WS_VISIBLE, NativeMethods.WS.WS_OVERLAPPED, this._hwndSource.Handle);
			   // false asks for the window's own copy of the system menu rather than a reset. A
			   // zero handle skips all menu changes, but the visibility restore below still runs.
			   IntPtr hMenu = NativeMethods.GetSystemMenu(this._hwndSource.Handle, false);
			   if (IntPtr.Zero != hMenu) {
				   NativeMethods.WS style = (NativeMethods.WS)NativeMethods.GetWindowLongPtr(this._hwndSource.Handle, NativeMethods.GWL_STYLE).ToInt32();
                   bool isMin = this.FlagCheck((int)style, (int)NativeMethods.WS.WS_MINIMIZEBOX);
                   bool isMax = this.FlagCheck((int)style, (int)NativeMethods.WS.WS_MAXIMIZEBOX);
                   bool isMask55 = this.FlagCheck((int)style, (int)NativeMethods.WS.WS_SIZEBOX);
                   switch (hwndState) {
                       case WindowState.Maximized:
                           {
						       NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_RESTORE, NativeMethods.MF.MF_BYCOMMAND);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MOVE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_SIZE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MINIMIZE, (isMin ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MAXIMIZE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                           }
                           break;

                       case WindowState.Minimized:
                           {
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_RESTORE, NativeMethods.MF.MF_BYCOMMAND);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MOVE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_SIZE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MINIMIZE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MAXIMIZE, (isMax ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                           }
                           break;

                       default:
                           {
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_RESTORE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MOVE, NativeMethods.MF.MF_BYCOMMAND);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_SIZE, (isMask55 ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MINIMIZE, (isMin ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MAXIMIZE, (isMax ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                           }
                           break;
                   }
               }
               // Restores WS_VISIBLE only when ModifyStyle above actually removed it, so a window
               // that was already hidden stays hidden.
               if (reVisible) {
                   this.ModifyStyle(NativeMethods.WS.WS_OVERLAPPED, NativeMethods.WS.WS_VISIBLE, _hwndSource.Handle);
               }
           }
       }

	   /// <summary> フレーム状態の更新 </summary>
	   private void UpdateFrameState() {
		   // No handle yet means there is nothing to recalculate. The check reads _hwnd, which
		   // AddHook sets.
		   if (IntPtr.Zero == this._hwnd) {
               return;
           }

		   //Winビスタ以降＆Aero使用判定
		   bool isDwmCompositionEnabled = false;
		   if (this.IsOverVistaOS()) {
               //デスクトップコンポジションが有効か
               isDwmCompositionEnabled = NativeMethods.DwmIsCompositionEnabled();
           }
           // SetWindowPos runs only when the composition state has changed, so repeated calls with
           // the same state do nothing.
           if (isDwmCompositionEnabled != this._isDwmCompositionEnabled) {
               this._isDwmCompositionEnabled = isDwmCompositionEnabled;
               NativeMethods.SetWindowPos(this._hwnd, IntPtr.Zero, 0, 0, 0, 0, (uint)SWP_FLAGS);
		   }
       }

	   /// <summary>
	   /// Returns the hit-test code for the cursor and always marks the message handled, so WPF's
	   /// own non-client hit testing never runs.
	   /// </summary>
	   private IntPtr OnNcHiteTest(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, out bool handled) {
           // Guards against a mismatched message. WndProc only routes WM_NCHITTEST here.
           if (msg != NativeMethods.WM_NCHITTEST) {
               DebugUtility.Break();
               handled = false;
               return IntPtr.Zero;
           }

           //PC上のX,Y座標を取得
           int x = (short)((unchecked((int)lParam.ToInt64())) & 0xffff);
           // The cast to short keeps negative coordinates from monitors left of or above the
           // primary one. lParam 0xFFF60014 gives x 20 and y -10.
           int y = (short)(((unchecked((int)lParam.ToInt64())) & 0xffff0000) >> 16);
           System.Windows.Point mousePos = new System.Windows.Point(x, y);

           //座標をウィンドウ座標系に変換
           Rect windowRect = GetWindowRect(this._hwndSource.Handle);
           // Makes the point window-relative in physical pixels before scaling, because
           // InputHitTest takes WPF units relative to the window.
           mousePos.X -= windowRect.Left;
           mousePos.Y -= windowRect.Top;
           mousePos = PointConvertDPI(mousePos);

           DebugUtility.NullCheck(_window);

           // WPFのコントロールでヒットチェック
           IInputElement element = this._window.InputHitTest(mousePos);

           // HitTestNCA decodes lParam again itself and works in scaled screen coordinates,
           // independent of mousePos.
           IntPtr result = HitTestNCA(hwnd, wParam, lParam);

           // ボタン上でのマウスダウンによる、オブジェクト移動防止
           if( ( element != null ) && ( (int)result == NativeMethods.HTCAPTION ) ) {
               // A caption hit over anything inside a Button becomes HTCLIENT, so the click
               // reaches the button instead of starting a window drag.
               if( element is FrameworkElement ) {
                   if( CheckParentIsButton( element as FrameworkElement ) ) {
                       result = (System.IntPtr)NativeMethods.HTCLIENT;
                   }
               }
           }

           // 最大化時は再描画
           if( ((int)result) != NativeMethods.HTCLIENT ) {
               // While maximized, any non-client result invalidates and erases the whole window.
               if( this._window.WindowState == WindowState.Maximized ) {
                   NativeMethods.InvalidateRect( this._hwnd, IntPtr.Zero, true );
               }
           }

           handled = true;
           return result;
       }

       /// <summary> 親要素にボタンがあるか判定 </summary>
       private bool CheckParentIsButton(FrameworkElement obj) {
           // Starts from the parent, so obj itself is not tested. Walks up the visual tree and
           // returns false at the root. Only the exact Button type matches, not subclasses.
           if (obj == null) {
               return false;
           }
           DependencyObject dependeObj = (DependencyObject)obj;
           //親の要素を辿る
           do {
               dependeObj = VisualTreeHelper.GetParent(dependeObj);
               if (dependeObj == null) {
                   return false;
               }
           } while (!dependeObj.GetType().Equals(typeof(System.Windows.Controls.Button)));
           return true;
       }

	   /// <summary>
	   /// Handles WM_ACTIVATE only by leaving handled false and returning zero, so activation is
	   /// processed as usual.
	   /// </summary>
	   private IntPtr OnCreate(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, out bool handled) {
           handled = false;
           return IntPtr.Zero;
       }

	   private IntPtr OnNcActivate(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, out bool handled) {
           // Passing -1 as lParam keeps DefWindowProc from repainting the non-client area while it
           // handles activation. Marking the message handled keeps WPF from processing it again.
           IntPtr retVal = NativeMethods.DefWindowProc(this._hwndSource.Handle, NativeMethods.WM_NCACTIVATE, wParam, new IntPtr(-1));
           handled = true;
           return retVal;
       }

       /// <summary> システムメニュー表示・呼出 </summary>
       private IntPtr OnNcRButtonUp(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, out bool handled) {
           // wParam carries the hit-test code of the release point, and only the caption opens the
           // menu. The menu is refreshed first so its items match the current state.
           if (wParam.ToInt32() == NativeMethods.HTCAPTION) {
               this.RebuildSystemMenu(true);
               System.Windows.Point point = GetScreenMousePos(lParam);
               IntPtr hMenu = NativeMethods.GetSystemMenu(hwnd, false);
               // TPM_RETURNCMD makes the call return the chosen command instead of posting it.
               // Zero means the menu was dismissed. Any other value is posted as WM_SYSCOMMAND for
               // the window to carry out.
               uint iSelection = NativeMethods.TrackPopupMenuEx(hMenu, NativeMethods.TPM_RETURNCMD, (int)point.X, (int)point.Y, hwnd, IntPtr.Zero);
               if (0 != iSelection) {
                   NativeMethods.PostMessage(hwnd, NativeMethods.WM.WM_SYSCOMMAND, new IntPtr(iSelection), IntPtr.Zero);
               }
           }
           // handled stays false, so default processing of the message still follows.
           handled = false;
           return IntPtr.Zero;
       }

       /// <summary>
       /// Sets the menu items by window state much like UpdateSystemMenu, but does it on every
       /// call, without the state cache and without clearing WS_VISIBLE. With update false it does
       /// nothing.
       /// </summary>
       private void RebuildSystemMenu(bool update) {
           var state = GetHwndState();
           if (update) {
               IntPtr hMenu = NativeMethods.GetSystemMenu(this._hwndSource.Handle, false);
               if (IntPtr.Zero != hMenu) {
                   NativeMethods.WS style = (NativeMethods.WS)NativeMethods.GetWindowLongPtr(this._hwndSource.Handle, NativeMethods.GWL_STYLE).ToInt32();
                   bool isMin = this.FlagCheck((int)style, (int)NativeMethods.WS.WS_MINIMIZEBOX);
                   bool isMax = this.FlagCheck((int)style, (int)NativeMethods.WS.WS_MAXIMIZEBOX);
                   bool isMask55 = this.FlagCheck((int)style, (int)NativeMethods.WS.WS_SIZEBOX);
                   switch (state) {
                       case WindowState.Maximized: {
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_RESTORE, NativeMethods.MF.MF_BYCOMMAND);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MOVE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_SIZE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MINIMIZE, (isMin ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MAXIMIZE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               return;
                           }

                       case WindowState.Minimized: {
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_RESTORE, NativeMethods.MF.MF_BYCOMMAND);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MOVE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_SIZE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MINIMIZE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MAXIMIZE, (isMax ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                               return;
                           }
                       default: {
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_RESTORE, NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MOVE, NativeMethods.MF.MF_BYCOMMAND);
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_SIZE, (isMask55 ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MINIMIZE, (isMin ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                               NativeMethods.EnableMenuItem(hMenu, NativeMethods.SC.SC_MAXIMIZE, (isMax ? NativeMethods.MF.MF_ENABLED : (NativeMethods.MF.MF_GRAYED | NativeMethods.MF.MF_DISABLED)));
                               return;
                           }
                   }
               }
           }
       }

       /// <summary> ハンドルから現在のウィンドウ状態同期して返却 </summary>
       /// <returns> WindowState列挙体 </returns>
       private WindowState GetHwndState() {
           // showCmd 2 maps to Minimized and 3 to Maximized. Every other value, including the zero
           // left by a failed call, yields Normal.
           NativeMethods.WINDOWPLACEMENT placemenet = new NativeMethods.WINDOWPLACEMENT();
           NativeMethods.GetWindowPlacement(_hwndSource.Handle, placemenet);
           WindowState state = WindowState.Normal;
           switch (placemenet.showCmd) {
               case 2:
                   state = WindowState.Minimized;
                   break;
               case 3:
                   state = WindowState.Maximized;
                   break;
           }
           return state;
       }

	   /// <summary>
	   /// Marks the message handled without default processing, so Windows reserves no border or
	   /// caption and the client area fills the whole window rectangle. OnNcHiteTest then decides
	   /// where edges and caption are.
	   /// </summary>
	   private IntPtr OnNcCalcSize(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, out bool handled) {
           handled = true;
           return new IntPtr(0x0300);
       }

       /// <summary> リサイズ枠判定用 </summary>
       private static readonly HT[,] HITTESTS = new HT[3, 3] {
            { HT.HTTOPLEFT, HT.HTTOP, HT.HTTOPRIGHT },
            { HT.HTLEFT, HT.HTCLIENT, HT.HTRIGHT },
            { HT.HTBOTTOMLEFT, HT.HTBOTTOM, HT.HTBOTTOMRIGHT }
       };

       /// <summary> 現在の値カーソル位置の判定 </summary>
       private IntPtr HitTestNCA(IntPtr hWnd, IntPtr wParam, IntPtr lParam) {
           int x = (short)((unchecked((int)lParam.ToInt64())) & 0xffff);
           int y = (short)(((unchecked((int)lParam.ToInt64())) & 0xffff0000) >> 16);
           // Works in screen coordinates scaled to WPF units. The window rectangle below is scaled
           // the same way, so the edge widths are compared in those units.
           Point mousePos = PointConvertDPI(new System.Windows.Point(x, y));

           // Rect.Scale multiplies both position and size. At ratio 0.8, a window at pixel (500,
           // 200) sized 1000×750 becomes (400, 160) sized 800×600.
           Rect windowRect = this.GetWindowRect(hWnd);
           windowRect.Scale(_dpiRatioX, _dpiRatioY);

           var resizeBorderThicknessMouseOverDiff = 0;
           //最大化時は枠幅分の差分を補正
           WindowState state = GetHwndState();
           // When maximized, the caption band grows by the system border width minus one.
           if (state == WindowState.Maximized) {
               resizeBorderThicknessMouseOverDiff = ((int)SystemParameters.BorderWidth) - 1;
           }

           //3×3の領域に分けて当たり判定。locationCmdは行、locationCは列。
           int locationCmd = 1;
           // Row and column both start at 1, the middle, so a point in no edge band maps to
           // HTCLIENT.
           int locationC = 1;

           bool onResizeBorderThickness = false;
           // The top band covers the border plus the caption. With the defaults 4 and 24 and a
           // window top of 100, it spans 100 to 127, and only 100 to 103 counts as resize border.
           if (mousePos.Y >= windowRect.Top && mousePos.Y < windowRect.Top + this._resizeBorderThickness + _captionHeight + resizeBorderThicknessMouseOverDiff) {
               //上端付近（リサイズ枠・キャプション）
               onResizeBorderThickness = mousePos.Y < windowRect.Top + this._resizeBorderThickness;
               locationCmd = 0;
           }
           else if (mousePos.Y < windowRect.Bottom && mousePos.Y >= windowRect.Bottom - this._resizeBorderThickness) {
               //下端に近い
               locationCmd = 2;
           }

           // Columns use the border width alone, so a point can fall in the top and left bands
           // together and give a corner.
           if (mousePos.X >= windowRect.Left && mousePos.X < windowRect.Left + this._resizeBorderThickness) {
               //左端に近い
               locationC = 0;
           }
           else if (mousePos.X < windowRect.Right && mousePos.X >= windowRect.Right - this._resizeBorderThickness) {
               //右端に近い
               locationC = 2;
           }

           //キャプション部分の左右端は左右のリサイズ枠として扱う
           if (0 == locationCmd && !onResizeBorderThickness && 1 != locationC) {
               // Example: at (102, 110) with the window at (100, 100), the point lies in the
               // caption band and the left column, so it becomes HTLEFT rather than a corner.
               locationCmd = 1;
           }

           // At (250, 110) the lookup gives HTTOP, which becomes HTCAPTION below. At (250, 102) it
           // stays HTTOP because the point is on the border.
           HT hitTest = HITTESTS[locationCmd, locationC];
           //上端中央でリサイズ枠外ならキャプション
           if (HT.HTTOP == hitTest && !onResizeBorderThickness) {
               hitTest = HT.HTCAPTION;
           }
           //return position
           return new IntPtr((int)hitTest);
       }

       /// <summary> ウィンドウの相対位置取得 </summary>
       /// <param name="hWnd"> クライアント領域を持つウィンドウハンドル </param>
       private Rect GetWindowRect(IntPtr hWnd) {
           NativeMethods.RECT r;
           bool ret = NativeMethods.NativeGetWindowRect(hWnd, out r);
           DebugUtility.FalseCheck(ret);
           // A failed call hits the debug check and then throws, so callers get an exception
           // rather than an empty rectangle.
           if (!ret) {
               throw new System.Exception();
           }
           // Converts the RECT's edges to a WPF Rect in physical screen pixels, with no DPI
           // scaling.
           return new Rect(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top);
       }

       /// <summary>
       /// Decodes lParam without offset or scaling, giving the screen pixel point that
       /// TrackPopupMenuEx expects.
       /// </summary>
       private System.Windows.Point GetScreenMousePos(System.IntPtr param) {
           int x = (short)(param.ToInt32() & 0xffff);
           int y = (short)((param.ToInt32() & 0xffff0000) >> 16);
           return new System.Windows.Point(x, y);
       }

       /// <summary>
       /// Uses the same decoding as GetScreenMousePos, then makes the point relative to the
       /// window's top-left. The result stays in physical pixels.
       /// </summary>
       private System.Windows.Point GetLocalMousePos(System.IntPtr param) {
           int x = (short)(param.ToInt32() & 0xffff);
           int y = (short)((param.ToInt32() & 0xffff0000) >> 16);

           System.Windows.Point mousePos = new System.Windows.Point(x, y);

           Rect windowRect = GetWindowRect(_hwndSource.Handle);

           mousePos.X -= windowRect.Left;
           mousePos.Y -= windowRect.Top;

           return mousePos;
       }
      
       /// <summary> ウィンドウの状態判定 </summary>
       /// <param name="target"> ウインドウ状態取得した数値 </param>
       /// <param name="flag"> 判定による定数。 </param>
       private bool FlagCheck(int target, int flag) {
           // True when target shares any bit with flag. Used with style masks such as WS_SIZEBOX.
           return (target & flag) > 0;
       }

       /// <summary> Point型の座標系をwindowの状態にDPIで合わせる。WPFのDPI調整がウィンドウ調整と噛み合わないので調整 </summary>
       private Point PointConvertDPI(Point source) {
           // Multiplies by the 96/dpi ratios from the constructor, turning physical pixels into
           // WPF units.
           return new Point(source.X * _dpiRatioX, source.Y * _dpiRatioY);
       }

	   /// <summary> アイコン・タイトル設定 </summary>
	   private IntPtr OnSetTextOrIcon(IntPtr hwnd, int uMsg, IntPtr wParam, IntPtr lParam, out bool handled) {
           // WS_VISIBLE is cleared only while DefWindowProc runs, and restored only if it had been
           // set. Marking the message handled keeps WPF from processing it a second time.
           bool reVisible = this.ModifyStyle(NativeMethods.WS.WS_VISIBLE, NativeMethods.WS.WS_OVERLAPPED, hwnd);
           IntPtr hRet = NativeMethods.DefWindowProc(hwnd, (uint)uMsg, wParam, lParam);
           if (reVisible) {
               this.ModifyStyle(NativeMethods.WS.WS_OVERLAPPED, NativeMethods.WS.WS_VISIBLE, hwnd);
           }
		   handled = true;
		   return hRet;
       }

	   /// <summary>
	   /// Writes (style &amp; ~remove) | add to GWL_STYLE and returns true only when that changed
	   /// the style. Callers use the result to decide whether to undo the change. Removing
	   /// WS_VISIBLE from a visible window returns true, and from a hidden one false.
	   /// </summary>
	   private bool ModifyStyle(NativeMethods.WS removeStyle, NativeMethods.WS addStyle, IntPtr hwnd) {
           NativeMethods.WS style = (NativeMethods.WS)NativeMethods.GetWindowLongPtr(hwnd, NativeMethods.GWL_STYLE).ToInt32();
	       NativeMethods.WS newStyle = (style & ~removeStyle) | addStyle;
	       if (style == newStyle) {
               return false;
           }
           NativeMethods.SetWindowLongPtr(hwnd, NativeMethods.GWL_STYLE, new IntPtr((int)newStyle));
		   return true;
	   }

	   /// <summary>
	   /// Writes the nearest monitor's work area into the MINMAXINFO that Windows sends before
	   /// sizing. It caches that area for window_StateChanged and, while maximized, caps the
	   /// window's MaxWidth and MaxHeight to it. handled is left false, so WPF also sees the
	   /// message.
	   /// </summary>
	   private IntPtr OnGetMinMaxInfo(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam) {
           // 設置出来るウィンドウ最大サイズを取得
           NativeMethods.MINMAXINFO mmi = NativeMethods.GetMinMaxInfo(lParam);

           // 最大化の位置とサイズをWindowsに伝える

           // 再計算：ウィンドウが最大化された時の位置
           _configurableMaxRect = GetConfigurableMaxRect(hwnd);
           // When monitor info can't be read, the cache becomes null and MINMAXINFO is left
           // untouched.
           if (_configurableMaxRect != null) {
               mmi.ptMaxPosition.x = (int)((Rect)_configurableMaxRect).X;
               mmi.ptMaxPosition.y = (int)((Rect)_configurableMaxRect).Y;

               // 再計算：ウィンドウが最大化された時のサイズ
               mmi.ptMaxSize.x = (int)((Rect)_configurableMaxRect).Width;
               mmi.ptMaxSize.y = (int)((Rect)_configurableMaxRect).Height;

               // 最大化の位置とサイズを設定
               NativeMethods.SetMinMaxInfo(mmi, ref lParam);

               // This covers size changes while already maximized, when StateChanged does not
               // fire.
               if (_window.WindowState == WindowState.Maximized) {
                   // 最大化の位置とサイズを設置
                   SetMaxWindowRect(_configurableMaxRect);
               }
           }

           return IntPtr.Zero;
       }

       /// <summary> 最大化時に正しいサイズにウィンドウ最大サイズを再設定 </summary>
       private void window_StateChanged(object sender, EventArgs e) {
           // Uses the rectangle cached by the last WM_GETMINMAXINFO. If none has been stored yet,
           // maximizing leaves the size unlimited. Leaving the maximized state removes the cap.
           if (_window.WindowState == WindowState.Maximized) {
               SetMaxWindowRect(_configurableMaxRect);
           }
           else {
               SetMaxWindowRect(null);
           }
       }
       
       /// <summary> 画面解像度から再計算し、ウィンドウ最大サイズ取得 </summary>
       /// <param name="hwnd"> クライアント領域を持つウィンドウハンドル </param>
       private Rect? GetConfigurableMaxRect(IntPtr hwnd) {
           // Returns null when the nearest monitor's info can't be read. The position is the work
           // area's offset from the monitor origin, and the size is the work area's extent. For a
           // 1920×1080 monitor with a 40 pixel taskbar at the bottom, that gives (0, 0) and
           // 1920×1040. With a 60 pixel taskbar on the left, it gives (60, 0) and 1860×1080.
           Rect? configurableMaxRect = null;
           // モニターのワークエリア＜タスクバー表示部分等を除いた領域＞を取得
           NativeMethods.MonitorInfo monitorInfo;
           if (NativeMethods.GetNearestMonitorInfo(hwnd, out monitorInfo)) {
               // ウィンドウが最大化された時の位置とサイズ格納エリア
               Rect maxWindowRect = new Rect();
               // ウィンドウが最大化された時の位置格納
               Point point = new Point();
               point.X = Math.Abs(monitorInfo.WorkArea.Left - monitorInfo.Monitor.Left);
               point.Y = Math.Abs(monitorInfo.WorkArea.Top - monitorInfo.Monitor.Top);

               // ウィンドウが最大化された時のサイズ格納
               Size size = new Size();
               size.Width = Math.Abs(monitorInfo.WorkArea.Right - monitorInfo.WorkArea.Left);
               size.Height = Math.Abs(monitorInfo.WorkArea.Bottom - monitorInfo.WorkArea.Top);
               // ウィンドウが最大化された時の位置とサイズを再計算
               maxWindowRect.Location = point;
               maxWindowRect.Size = size;
               // ウィンドウが最大化された時の位置とサイズを設定
               configurableMaxRect = maxWindowRect;
           }
           return configurableMaxRect;
       }

       /// <summary>
       /// null lifts the limit by setting both maxima to infinity. Otherwise only the width and
       /// height are used, not the position.
       /// </summary>
       private void SetMaxWindowRect(Rect? rect) {
           if (rect != null) {
               _window.MaxWidth = ((Rect)rect).Width * _dpiRatioX;
               _window.MaxHeight = ((Rect)rect).Height * _dpiRatioY;
           }
           // メインウィンドウの最大サイズを設定なし
           else {
               _window.MaxWidth = System.Double.PositiveInfinity;
               _window.MaxHeight = System.Double.PositiveInfinity;
           }
       }

       /// <summary>
       /// Clears WS_MINIMIZEBOX on the window. UpdateSystemMenu and RebuildSystemMenu read that
       /// bit, so the menu's Minimize item is grayed on their next run. AddHook must run first so
       /// that _hwnd is set.
       /// </summary>
       internal void DisableMinimizeButton() {
           this.ModifyStyle(NativeMethods.WS.WS_MINIMIZEBOX, NativeMethods.WS.WS_OVERLAPPED, this._hwnd);
       }
       /// <summary>
       /// Width, in WPF units, of the edge bands that HitTestNCA treats as resize borders. The
       /// default is 4.
       /// </summary>
       internal void SetResizeBorderThickness(int thickness) {
           this._resizeBorderThickness = thickness;
       }
       /// <summary>
       /// Height, in WPF units, of the band below the top border that HitTestNCA reports as
       /// HTCAPTION. The default is 24.
       /// </summary>
       internal void SetCaptionHeight(int height) {
           this._captionHeight = height;
       }
	}
}
