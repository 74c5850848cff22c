/*
 * Win32 window style bits, kept as a uint Flags enum so the values combine with bitwise OR into a
 * single style word.
 */
using System;

namespace QUADAVAN.Dialogs
{
    [Flags]
    public enum WindowStyleFlag : uint
    {
        /// <summary>ウィンドウにシステムメニューを持たせるスタイル</summary>
        WS_SYSMENU = 0x00080000,

        /// <summary>ウィンドウに最小化ボタンを持たせるスタイル。WS_SYSMENUも同時に指定する必要がある</summary>
        WS_MINIMIZEBOX = 0x00020000,

        /// <summary>ウィンドウに最大化ボタンを持たせるスタイル。WS_SYSMENUも同時に指定する必要がある</summary>
        WS_MAXIMIZEBOX = 0x00010000
    }
}
