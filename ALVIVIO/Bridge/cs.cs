/*
 * Declares opaque value types that stand in for native C++ classes, so managed code can reserve
 * and copy storage of the right size without seeing any members. Each struct uses sequential
 * layout with an explicit byte Size and has one private long field. The runtime reserves the full
 * Size, so any bytes past the first eight are reachable only through raw memory. The
 * Microsoft.VisualC attributes mark each type as a native class, and UnsafeValueType is added to a
 * subset. No type here has methods, and none shares state with another.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// Size 64 reserves 64 bytes although the field uses only 8; to managed code the other 56 are
/// opaque, so shrinking Size would leave less room than the native layout occupies.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[UnsafeValueType]
internal struct SettingsBlock
{
    /// <summary>
    /// The field gives the struct a member to hang the Size on; nothing here reads it, so treat it
    /// as the first eight of the reserved bytes rather than a meaningful value.
    /// </summary>
    private long storage;
}

/// <summary>
/// Attribute order differs from struct to struct, which has no effect on the type.
/// </summary>
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 488)]
internal struct CmExifData
{
    /// <summary>
    /// At 488 bytes, 480 lie past the field; new CmExifData() or default zero-fills all 488 and
    /// runs no native constructor.
    /// </summary>
    private long storage;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct CmCIPEIDItem
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 208)]
[NativeCppClass]
[UnsafeValueType]
internal struct CmLayoutData
{
    private long storage;
}

/// <summary>
/// Every Size in this file is a multiple of 8 and at least 8, so the long field fits at its natural
/// alignment and the declared size is exactly what is reserved.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
internal struct CmLayoutOptionData
{
    private long storage;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmStringToMultibyte
{
    private long storage;
}

/// <summary>
/// Size 8 matches the long field exactly, so CmObject has no bytes beyond the field, as with
/// CmDrawingContext and CmStringUtil.
/// </summary>
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct CmObject
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct HandleBlock
{
    private long storage;
}

/// <summary>
/// CmColor is the only public struct here; all others are internal, so only it can appear in
/// members visible outside this assembly.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
public struct CmColor
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CmCIPEIDItemPtrEqualID
{
    private long storage;
}

/// <summary>
/// Despite its name CmException is a value type, so it cannot be thrown or caught as a .NET
/// exception; it only reserves 112 bytes.
/// </summary>
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
[UnsafeValueType]
internal struct CmException
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CmDrawingContext
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct CmColorModeItemPtrEqualID
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
internal struct CmFont
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SlotPair
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct CmSamplePrintInfo
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal struct CmCIPEMediaItem
{
    private long storage;
}

/// <summary>
/// RecordHeader, RecordTail and RecordRef each reserve 24 bytes, so swapping one for another keeps
/// the size but says nothing about matching contents.
/// </summary>
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct RecordHeader
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct RecordTail
{
    private long storage;
}

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct RecordRef
{
    private long storage;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 112)]
internal struct CmCipeAreaInfo
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 88)]
[UnsafeValueType]
internal struct CmTextSettings
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[DebugInfoInPDB]
[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmCIPEPaperSizeItem
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct CmColorSetting
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct CmThumbnailInfoEqualImageID
{
    private long storage;
}

[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
internal struct CmPageTextSettings
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[MiscellaneousBits(64)]
internal struct CmColorManagementSetting
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct CmDIBDivideInfo
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 80)]
[UnsafeValueType]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct CmDeviceInfo
{
    private long storage;
}

/// <summary>
/// At 784 bytes this is the largest block in the file; each assignment or by-value argument copies
/// all 784 bytes.
/// </summary>
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 784)]
internal struct CmKyuanosSetting
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CmStringUtil
{
    private long storage;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 24)]
[DebugInfoInPDB]
internal struct ModuleStamp
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct CmPrintOptionData
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct CmThumbnailInfo
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct CmDIBData
{
    private long storage;
}

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct CmPrintSetting
{
    private long storage;
}

/// <summary>
/// CmFavoriteSettingData reserves 120 bytes and carries UnsafeValueType, unlike CmPrintSetting just
/// above at 56.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 120)]
[MiscellaneousBits(64)]
internal struct CmFavoriteSettingData
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal struct CmPreviewImageSlot
{
    private long storage;
}

/// <summary>
/// CmPreviewImageInfo at 168 bytes is larger than CmPreviewImageSlot at 128 and CmPreviewSlot at
/// 40; the sizes are independent and none embeds another at the managed level.
/// </summary>
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct CmPreviewImageInfo
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
[MiscellaneousBits(64)]
internal struct CmUILayoutData
{
    private long storage;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 112)]
[MiscellaneousBits(64)]
[NativeCppClass]
[UnsafeValueType]
internal struct CmPhotoInformationTextSettings
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
[DebugInfoInPDB]
internal struct CmPreviewSlot
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 144)]
[MiscellaneousBits(64)]
[UnsafeValueType]
internal struct CmHeaderTextSettings
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
[UnsafeValueType]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmFooterTextSettings
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
[MiscellaneousBits(64)]
internal struct CmDIBDivider
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 80)]
[MiscellaneousBits(64)]
internal struct CmExSetting
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct CmPrintSizeData
{
    private long storage;
}

/// <summary>
/// Marshal.SizeOf and unsafe sizeof report 232 for CmImageInfo, not 8, because the StructLayout
/// Size sets the type's size.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 232)]
[UnsafeValueType]
[MiscellaneousBits(64)]
internal struct CmImageInfo
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CmPreviewPageData
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 136)]
[UnsafeValueType]
internal struct CmCopyrightTextSettings
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct CmCorrectionSetting
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct CmDisplayMatchingSetting
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmIndexCellData
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmControlGuide
{
    private long storage;
}

/// <summary>
/// CmPrinterInfo reserves 104 bytes, which is 13 longs, and is one of the types marked
/// UnsafeValueType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104)]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct CmPrinterInfo
{
    private long storage;
}

/// <summary>
/// CmProfileData reserves 256 bytes; any managed copy must move the whole block, since the single
/// field covers only the first 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(64)]
internal struct CmProfileData
{
    private long storage;
}

/// <summary>
/// CmTextSettingsContainer reserves only 32 bytes and has no UnsafeValueType, so it cannot hold any
/// text-settings block above by value; at this size it can only hold smaller data.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct CmTextSettingsContainer
{
    private long storage;
}
