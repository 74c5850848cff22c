/*
 * Declares the native types that the bridge handles without reading them field by field: the
 * blocks behind the Win* data classes' mpNative pointers, the block views their release and
 * access entry points take, and the engine's enums that only the bridge casts the CS_* values
 * into (the enums the native core's MSIL also uses are declared beside that code, in
 * ALVIVIO/src/NativeTypes.Enums.cs). Like MELVEVAN.cs, each struct declares one private long
 * and sets its full byte count in StructLayout Size; every block here is 16 bytes, the size the
 * Sized/Block16 names carry. The
 * enums name only the members the bridge itself uses; every other value passes through a cast
 * unchanged, so each CS_* value must equal the engine's value of the same meaning.
 */
using System.Runtime.InteropServices;

/// <summary>
/// コントロールガイド情報 (WinControlGuide)
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativeControlGuide
{
    private long block;
}

/// <summary>
/// The base-class view of NativeControlGuide that DestroyControlGuide takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativeControlGuideBase
{
    private long block;
}

/// <summary>
/// カスタム用紙サイズ (WinCustomPaperSizeItem)
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativeCustomPaperSizeItem
{
    private long block;
}

/// <summary>
/// インデックスセル情報 (WinIndexCellData)
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativeIndexCellData
{
    private long block;
}

/// <summary>
/// レイアウト情報 (WinLayoutData)
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativeLayoutData
{
    private long block;
}

/// <summary>
/// 写真の付加情報フラグ (WinPhotoInfoFlags)
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativePhotoInfoFlags
{
    private long block;
}

/// <summary>
/// 印刷履歴詳細情報 (WinPrintHistoryDetailData)
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct NativePrintHistoryDetailData
{
    private long block;
}

/// <summary>
/// The view of WinCustomPaperSizeItem's block that NativeModule takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct SizedBlock16_03
{
    private long block;
}

/// <summary>
/// The view of WinIndexCellData's block that NativeModule takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct SizedBlock16_11
{
    private long block;
}

/// <summary>
/// The view of WinLayoutData's block that NativeModule takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct SizedBlock16_13
{
    private long block;
}

/// <summary>
/// The view of WinPrintHistoryDetailData's block that NativeModule takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct SizedBlock16_22
{
    private long block;
}

/// <summary>
/// The view of WinPhotoInfoFlags's block that NativeModule takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct SizedBlock16_42
{
    private long block;
}

/// <summary>
/// The view of WinIDStringItem's block that Module1 takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct Block16Part18
{
    private long block;
}

/// <summary>
/// The view of WinLayoutOptionData's block that Module1 takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct Block16Part24
{
    private long block;
}

/// <summary>
/// The view of WinPreviewPageData's block that Module1 takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct Block16Part33
{
    private long block;
}

/// <summary>
/// The view of WinSamplePrintInfo's block that Module1 takes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct Block16Part40
{
    private long block;
}

namespace std.tr1
{

    /// <summary>
    /// ID・文字列項目 (WinIDStringItem)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeIDStringItem
    {
        private long block;
    }

    /// <summary>
    /// レイアウトオプション情報 (WinLayoutOptionData)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeLayoutOptionData
    {
        private long block;
    }

    /// <summary>
    /// プレビューページ情報 (WinPreviewPageData)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativePreviewPageData
    {
        private long block;
    }

    /// <summary>
    /// サンプル印刷情報 (WinSamplePrintInfo)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=16)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal struct NativeSamplePrintInfo
    {
        private long block;
    }

}

/// <summary>
/// 表示色補正メニューバーの位置。Only these three positions are told apart by
/// ARWinUIController.GetBarPosition and SetBarPosition.
/// </summary>
public enum tagEVRAVIK_POSITION
{
    CS_BARPOSITION_TOP = 0,
    CS_BARPOSITION_CENTER = 1,
    CS_BARPOSITION_BOTTOM = 2,
}

public enum tagEVRAVIKWindowReturnCode
{
}

public enum tagEVRAVIKWindowState
{
}

public enum tagEVRAVIK_APPID
{
}

public enum tagEVRAVIK_DISPLAYMATCHINGTYPE
{
}

public enum tagEVRAVIK_INDEXLAYOUT_CHANGETYPE
{
}

public enum tagEVRAVIK_LAYOUT_CHANGETYPE
{
}

public enum tagEVRAVIK_PRINTSCALE_TYPE
{
}
