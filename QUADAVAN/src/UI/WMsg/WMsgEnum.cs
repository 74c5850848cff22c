/*
 * Names Win32 window-message, NCCALCSIZE result, DWM blur-behind, system-menu and DWM
 * window-attribute numbers as int-based enums, so window procedure and interop code can compare
 * and pass them by name instead of as raw integers.
 */
namespace UI.WMsg
{
    ///<summary>Window Messageの列挙。
    ///System.Windows.Forms.Message.Msgで取れる値をEnum化。
    ///XAMLからだと、win:WM.WM_SIZE()みたいな猛烈に冗長な書き方になっちゃう。</summary>
    enum WM : int
    {
        WM_CREATE = 0x0001,
        WM_SIZE = 0x0005,
        WM_ACTIVATE = 0x0006,
        WM_SETTEXT = 0x000C,
        WM_CLOSE = 0x0010,
        WM_WINDOWPOSCHANGED = 0x0047,
        WM_SETICON = 0x0080,       // WM_SETICON
        WM_NCCALCSIZE = 0x0083,    // WM_NCCALCSIZE
        WM_NCHITTEST = 0x0084,     // WM_NCHITTEST
        WM_NCPAINT = 0x0085,    // WM_NCPAINT
        WM_NCACTIVATE = 0x0086,    // WM_NCACTIVATE
        WM_NCRBUTTONUP = 0x00A5, // WM_NCRBUTTONUP
        WM_SYSCOMMAND = 0x0112,  //WM_SYSCOMMAND
    }

    // WM_NCCALCSIZE
    enum WVR
    {
        WVR_ALIGNTOP = 0x0010,
        WVR_ALIGNLEFT = 0x0020,
        WVR_ALIGNBOTTOM = 0x0040,
        WVR_ALIGNRIGHT = 0x0080,
        WVR_HREDRAW = 0x0100,
        WVR_VREDRAW = 0x0200,
        WVR_VALIDRECTS = 0x0400,
        /// <summary>
        /// Combines the horizontal and vertical redraw bits, so its value is 0x0300.
        /// </summary>
        WVR_REDRAW = (WVR_HREDRAW | WVR_VREDRAW),
    }

    enum DWM : int
    {
        /// <summary>dwFlags に、ウィンドウ状態を示す値が指定されていることを示す値</summary>
        DWM_BB_ENABLE = 0x00000001,

        /// <summary>dwFlags に、blur region の値が指定されていることを示す値</summary>
        DWM_BB_BLURREGION = 0x00000002,

        /// <summary>dwFlags に、fTransitionOnMaximized の値が指定されていることを示す値</summary>
        DWM_BB_TRANSITIONONMAXIMIZED = 0x00000004,
    }

    // SysMenu
    enum MF : int
    {
        MF_BYCOMMAND = 0x00000000,
        MF_BYPOSITION = 0x00000400,
        MF_SEPARATOR = 0x00000800,
        /// <summary>
        /// MF_BYCOMMAND and MF_ENABLED are both zero, so they apply whenever no other flag is set,
        /// and a bitwise AND test cannot detect them.
        /// </summary>
        MF_ENABLED = 0x00000000,
        MF_GRAYED = 0x00000001,
        MF_DISABLED = 0x00000002,
    }

    
    // DWMWA_*
    enum WindowAttribute : int
    {
        /// <summary>
        /// Later members count up from 1, so CaptionButtonBounds is 5, Flip3DPolicy is 8 and Last
        /// is 9.
        /// </summary>
        NonClientRenderingEnabled = 1,
        NonClientRenderingPolicy,
        TransitionsForceDisabled,
        AllowNonClientPainting,
        CaptionButtonBounds,
        NonClientRtlLayout,
        ForceIconicRepresentation,
        Flip3DPolicy,
        Last
    }
}
