/*
 * Declares the native C++ classes of the core that its MSIL names in the global namespace: the
 * AR* managers, post data and states, the Cm* data blocks and the containers and handles of the
 * core that 007 does not already declare.
 * They follow the convention of 007's MELVEVAN.cs: StructLayout Sequential with the full byte
 * count in Size, MiscellaneousBits, DebugInfoInPDB, UnsafeValueType and NativeCppClass, and one
 * private long. The code works on them through pointers and byte offsets, so each Size comes from
 * the code's own evidence: the highest offset it reads or writes plus the width of that access, a
 * member block it addresses at an offset plus that block's size (007's declared sizes included),
 * rounded up to a multiple of 8 as 007's sizes are. Where the code reads no offset of a type, Size
 * is 8, the smallest the one long allows. A type whose fields the code reads by name declares
 * those fields in place of the long and keeps its Size; a nested class (the _Node of a list or
 * tree) is declared inside its owner.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// 16 bytes hold four 4-byte words, for the unwind attributes, the unwind function, a
/// forward-compat pointer and the catchable-type array. A read of w bytes at offset o stays inside
/// while o + w ≤ 16, so a 4-byte read at 12 is the last one in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _s__ThrowInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _vif { private long block; }

/// <summary>
/// Shares its name with c.agf. In the global namespace and in any file with using c, the bare name
/// agf resolves to this type, so c's must be written c.agf.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct agf { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct agh { private long block; }

/// <summary>
/// Only the first 8 of the 24 bytes are a named field. Bytes 8 to 23 are reachable by offset alone,
/// and an array of 10 steps 24 bytes per element, 240 in all.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct akr { private long block; }

/// <summary>
/// Bytes 8 to 95 have no field, but default(aks) and a new local zero all 96. A 1-byte read at 95
/// is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct aks { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AllocatorB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AllocatorC { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AllocatorD { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AllocatorE { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AllocatorF { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AllocatorG { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AllocatorH { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AllocatorRef { private long block; }

/// <summary>
/// 24 bytes, so p + 1 on an amc pointer advances 24 bytes, and a 4-byte read at offset 20 is the
/// last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct amc { private long block; }

/// <summary>
/// 96 bytes: copying an amd by value moves all 96, not just the declared long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct amd { private long block; }

/// <summary>
/// 24 bytes; an array of 4 amy spans 96 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct amy { private long block; }

/// <summary>
/// 96 bytes, twelve longs' worth. An 8-byte read at 88 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct amz { private long block; }

/// <summary>
/// 24 bytes; a 4-byte read at 20 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct aog { private long block; }

/// <summary>
/// 96 bytes; stackalloc of 3 reserves 288.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct aoh { private long block; }

/// <summary>
/// 136 bytes, seventeen longs' worth. A 4-byte read at 132 is the last in bounds, and an array of 2
/// spans 272.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 136), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct aoi { private long block; }

/// <summary>
/// 24 bytes; copying by value moves all 24, including the 16 past the declared long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ap { private long block; }

/// <summary>
/// 24 bytes; p + 2 on an apx pointer lands 48 bytes past p.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct apx { private long block; }

/// <summary>
/// 96 bytes; a 2-byte read at 94 is the last one inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct apy { private long block; }

/// <summary>
/// 16 bytes: the declared long plus 8 more reached only by offset. An 8-byte read at 8 ends exactly
/// at the boundary.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct aq { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct AR_PICTINFOSTRING { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARAutoPageCreator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARCCProcess { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARCIPEManager { private long block; }

/// <summary>
/// 32 bytes, four longs' worth. An 8-byte read at 24 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARColorAdjustCache { private long block; }

/// <summary>
/// 64 bytes; an array of 5 spans 320 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARColorImageProcessing { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARColorImageProcessingModule { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARCustomPaperSizeDataManager { private long block; }

/// <summary>
/// 16 bytes; a 4-byte read at 12 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARCustomPaperSizeToMainPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARCustomQualityToMainPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARDIBCacheManager { private long block; }

/// <summary>
/// 48 bytes; a 4-byte read at 44 is the last in bounds, and p + 1 on a pointer advances 48.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARDragRectProcessing { private long block; }

/// <summary>
/// 112 bytes, fourteen longs' worth. An 8-byte read at 104 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARExistingIndexLayoutData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARExistingLayoutDataManager { private long block; }

/// <summary>
/// Sequential layout puts the 4-byte vtable at offset 0 and three one-byte bools at 4, 5 and 6, 7
/// bytes in all. Size 8 adds one byte of padding, so an array of these steps 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARExSettingsToMainPostData
{
  /// <summary>
  /// Private, so no other type reads it by name. Its 4 bytes push the flags to offsets 4, 5 and 6.
  /// </summary>
  private int vtable;
  /// <summary>
  /// A one-byte bool at offset 4. The native side must use a one-byte flag here too, since a 4-byte
  /// BOOL would overlap the next two flags.
  /// </summary>
  internal bool isNeedsUpdatePreview;
  /// <summary>
  /// At offset 5. Writing it through a pointer changes only byte 5 and leaves the flags at 4 and 6
  /// as they were.
  /// </summary>
  internal bool isNeedsClearColorCache;
  /// <summary>
  /// At offset 6. Byte 7 is padding up to Size 8, so one more one-byte flag at offset 7 would still
  /// fit without growing the type.
  /// </summary>
  internal bool isNeedsRefreshThumbnail;
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARFavoriteDataManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ArgBundle { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ArgCursor { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ArgHolderA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ArgHolderB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ArgHolderC { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ArgSlot { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ArgView { private long block; }

/// <summary>
/// 24 bytes; a 4-byte read at 20 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct arh { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARHelpManager { private long block; }

/// <summary>
/// 96 bytes; copying an ari by value moves all 96.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ari { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARICCSortParameter { private long block; }

/// <summary>
/// 88 bytes, eleven longs' worth. An 8-byte read at 80 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 88), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARICMImageProcessing { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARImageProcessingManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARImageProcessingManagerObj { private long block; }

/// <summary>
/// 16 bytes; p + 1 on a pointer lands 16 bytes on.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARIndexPageCreator { private long block; }

/// <summary>
/// 16 bytes hold, for example, two 8-byte values or four 4-byte ones. A 4-byte read at 12 is the
/// last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARIntPairData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARKyuanosImageProcessing { private long block; }

/// <summary>
/// Declaring KyuanosProfile inside adds no field, so this type stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARKyuanosImageProcessingModule
{
  private long block;

  /// <summary>
  /// A separate 8-byte type, written ARKyuanosImageProcessingModule.KyuanosProfile from outside. A
  /// pointer to it converts to its owner's pointer only with an explicit cast.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct KyuanosProfile { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct arl { private long block; }

/// <summary>
/// 232 bytes, twenty-nine longs' worth. An 8-byte read at 224 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 232), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARLayoutDataManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARLowMemory { private long block; }

/// <summary>
/// 16 bytes; an array of 3 spans 48.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToCustomPaperSizePostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToCustomQualityPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToExSettingsPostData { private long block; }

/// <summary>
/// 16 bytes; an 8-byte read at 8 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToPrintHistoryPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToPrintOptionPostData { private long block; }

/// <summary>
/// 16 bytes; a 4-byte read at 12 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToRollPaperOptionPostData { private long block; }

/// <summary>
/// 32 bytes; copying by value moves all 32.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToSamplePrintPostData { private long block; }

/// <summary>
/// 40 bytes, five longs' worth. A 4-byte read at 36 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToTextPostData { private long block; }

/// <summary>
/// 16 bytes; p + 1 on a pointer advances 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToThumbnailPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToThumbSubPostData { private long block; }

/// <summary>
/// 16 bytes; a 4-byte read at 12 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToThumbSubPostDataImageSwapped { private long block; }

/// <summary>
/// 16 bytes; an array of 4 spans 64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToThumbSubPostDataTrimChanged { private long block; }

/// <summary>
/// 96 bytes; an 8-byte read at 88 is the last one in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainToTrimmingPostData { private long block; }

/// <summary>
/// 104 bytes, thirteen longs' worth. A 4-byte read at 100 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainWindowDescriptionManager { private long block; }

/// <summary>
/// 400 bytes, fifty longs' worth, all but the first 8 reached by offset alone. A 4-byte read at 396
/// is the last in bounds, and default zeroes all 400.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 400), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARMainWindowPageDataManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct arn { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARNormalModeWindowPageDataManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPageDataCreator { private long block; }

/// <summary>
/// 232 bytes, the same as ARLayoutDataManager. An 8-byte read at 224 is the last inside, and p + 1
/// advances 232.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 232), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPageDataManager { private long block; }

/// <summary>
/// 112 bytes; a 4-byte read at 108 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPageLayoutManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPatchModeWindowPageDataManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPostData { private long block; }

/// <summary>
/// 16 bytes; an array of 2 spans 32.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPreferenceData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPrinterData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPrinterDeviceInfo { private long block; }

/// <summary>
/// 32 bytes; a 4-byte read at 28 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPrintHistoryToMainPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPrintingManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPrintOptionToMainPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPrintSettingResourceManager { private long block; }

/// <summary>
/// 200 bytes, twenty-five longs' worth. An 8-byte read at 192 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 200), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARPrintSettingUtility { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARProfileUtility { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARProfileUtilityDataContext { private long block; }

/// <summary>
/// 16 bytes; a 4-byte read at 12 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARRollPaperOptionToMainPostData { private long block; }

/// <summary>
/// 32 bytes; copying by value moves all 32.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARRollPaperPreviewManager { private long block; }

/// <summary>
/// 16 bytes; p + 1 on a pointer lands 16 bytes on.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARSamplePrintDescriptionManager { private long block; }

/// <summary>
/// 112 bytes; a 4-byte read at 108 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 112), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARSamplePrintLayoutData { private long block; }

/// <summary>
/// 480 bytes, sixty longs' worth. A 4-byte read at 476 is the last in bounds, and an array of 2
/// spans 960.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 480), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARSamplePrintPageDataManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARSamplePrintResourceManager { private long block; }

/// <summary>
/// 16 bytes; an 8-byte read at 8 is the last one inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARSamplePrintToMainPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARStringResourceUtility { private long block; }

/// <summary>
/// 64 bytes; a 4-byte read at 60 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARTextSlotDataCreator { private long block; }

/// <summary>
/// 32 bytes; an array of 3 spans 96.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARTextToMainPostData { private long block; }

/// <summary>
/// 64 bytes; an 8-byte read at 56 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARThumbnailListManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARThumbnailSortParameter { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARThumbnailSubPostData { private long block; }

/// <summary>
/// 64 bytes; copying by value moves all 64, not only the declared long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARThumbnailSubPostDataUsingFlagChanged { private long block; }

/// <summary>
/// 24 bytes; a 4-byte read at 20 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARThumbnailToMainPostData { private long block; }

/// <summary>
/// 16 bytes; a 4-byte read at 12 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARTrimmingToMainPostData { private long block; }

/// <summary>
/// 16 bytes; p + 1 advances 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIBaseUIState { private long block; }

/// <summary>
/// 168 bytes, twenty-one longs' worth. A 4-byte read at 164 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 168), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUICustomPaperSizeWindowManager { private long block; }

/// <summary>
/// 136 bytes; an 8-byte read at 128 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 136), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUICustomQualityWindowManager { private long block; }

/// <summary>
/// 104 bytes; a 4-byte read at 100 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIDragIndexLayout { private long block; }

/// <summary>
/// 40 bytes; an array of 3 spans 120.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIDragLayout { private long block; }

/// <summary>
/// 120 bytes, 24 more than the 96 of ARUIExSettingsWindowManagerBase. A 4-byte read at 116 is the
/// last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIExSettingsWindowManager { private long block; }

/// <summary>
/// 96 bytes, the same count as ARUIWindowManagerBase. An 8-byte read at 88 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIExSettingsWindowManagerBase { private long block; }

/// <summary>
/// 272 bytes, thirty-four longs' worth and 144 more than ARUIMainWindowManagerBase. A 4-byte read
/// at 268 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 272), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIMainWindowManager { private long block; }

/// <summary>
/// 128 bytes; an 8-byte read at 120 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIMainWindowManagerBase { private long block; }

/// <summary>
/// 16 bytes; a 4-byte read at 12 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIMainWindowUIState { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUINormalModeWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIPatchModeWindowManager { private long block; }

/// <summary>
/// 144 bytes, eighteen longs' worth. A 4-byte read at 140 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 144), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIPrintHistoryWindowManager { private long block; }

/// <summary>
/// 120 bytes; p + 1 on a pointer advances 120.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIPrintOptionWindowManager { private long block; }

/// <summary>
/// 16 bytes; an array of 4 spans 64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIPrintSupportedUIState { private long block; }

/// <summary>
/// 120 bytes; an 8-byte read at 112 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 120), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIRollPaperOptionWindowManager { private long block; }

/// <summary>
/// 16 bytes; a 4-byte read at 12 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUISamplePrintUIState { private long block; }

/// <summary>
/// 144 bytes; copying by value moves all 144.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 144), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUISamplePrintWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIState { private long block; }

/// <summary>
/// 160 bytes, twenty longs' worth. A 4-byte read at 156 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 160), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUITextSettingsWindowManager { private long block; }

/// <summary>
/// 312 bytes, thirty-nine longs' worth. A 4-byte read at 308 is the last in bounds, and default
/// zeroes all 312.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 312), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUITrimmingWindowManager { private long block; }

/// <summary>
/// 96 bytes; a 4-byte read at 92 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIWindowManagerBase { private long block; }

/// <summary>
/// 24 bytes; an 8-byte read at 16 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARUIWindowManagerRoot { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARWinCIPEManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARWinGDIDrawPosition { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARWinGDIDrawPositionInfo { private long block; }

/// <summary>
/// 96 bytes; p + 1 advances 96.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARWinICMImageProcessing { private long block; }

/// <summary>
/// 48 bytes; a 4-byte read at 44 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARWinPrintThread { private long block; }

/// <summary>
/// 64 bytes; an array of 2 spans 128.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARWinProfileCache { private long block; }

/// <summary>
/// Declaring TagPartInfo inside adds no field, so this type stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ARWinXPSDrawPosition
{
  private long block;

  /// <summary>
  /// A separate 8-byte type, written ARWinXPSDrawPosition.TagPartInfo from outside its owner.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct TagPartInfo { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct asr { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct atu { private long block; }

/// <summary>
/// The nested _Node adds no field, so aua stays one 8-byte block.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct aua
{
  private long block;

  /// <summary>
  /// aua._Node is its own type, distinct from every other _Node in this file. A pointer to it
  /// converts to another _Node pointer only with an explicit cast.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ave { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct avf { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct axw { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct axx { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct bki { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct BlockAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct BlockBuffer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct BlockReleaser { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct bqm { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct bri { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct bsg { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct bsu { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct bsv { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct BufferHandle { private long block; }

/// <summary>
/// 48 bytes, six longs' worth. A 4-byte read at 44 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CARImage { private long block; }

/// <summary>
/// 16 bytes; an 8-byte read at 8 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CARImageListManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ccs { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ccz { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clf { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clg { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clh { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cli { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clj { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clk { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cll { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clp { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clq { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clr { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cls { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clt { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clu { private long block; }

/// <summary>
/// The nested _Node adds no field, so clx stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clx
{
  private long block;

  /// <summary>
  /// clx._Node is distinct from aua._Node and the other _Node types, though all are 8 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct clz { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmAskPrintDialogData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmAskPrintDialogResultData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmAskRollPaperWidthDialogData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cmb { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cmc { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCipeDWORD { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCipeID { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCipeLONG3 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCipeMediaInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCipePrinterFuncInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCipeProfileInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCipeQualityInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCIPEQualityItem { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCipeVersionInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmControlGuideObject { private long block; }

/// <summary>
/// 88 bytes; a 4-byte read at 84 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 88), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCustomPaperSizeItem { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmCustomSizeLimit { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cmd { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmDialogDisplaySetting { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmDIBIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmDIBPartData { private long block; }

/// <summary>
/// 72 bytes, nine longs' worth. A 4-byte read at 68 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmExternalSetting { private long block; }

/// <summary>
/// 208 bytes, twenty-six longs' worth. An 8-byte read at 200 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 208), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmFavoriteAndHistoryCommonData { private long block; }

/// <summary>
/// The three nested enums add no field, so CmFile stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmFile
{
  private long block;

  /// <summary>
  /// AccessMode, CreationMode and ShareMode are separate int-based types. Passing one where another
  /// is expected fails to compile without a cast, though the literal 0 converts to each.
  /// </summary>
  public enum AccessMode
  {
  }

  /// <summary>
  /// No members, so any int value survives a cast in and back out unchanged.
  /// </summary>
  public enum CreationMode
  {
  }

  /// <summary>
  /// Like its siblings, 4 bytes wide through its int underlying type.
  /// </summary>
  public enum ShareMode
  {
  }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cmj { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmLimit { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmMessageImageSizeWarningDialogResultData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cmn { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmPageCreatorInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmPaperInfoForFitRoll { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmPreviewFillSlot { private long block; }

/// <summary>
/// 56 bytes, seven longs' worth. A 4-byte read at 52 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmPreviewSlotFrameData { private long block; }

/// <summary>
/// 128 bytes; an 8-byte read at 120 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmPreviewTextSlot { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmPrintHistoryDetailData { private long block; }

/// <summary>
/// 32 bytes; a 4-byte read at 28 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmPrintSettingOptionData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmProfileDataInfo { private long block; }

/// <summary>
/// 24 bytes; an array of 3 spans 72.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmRollPaperOptionSetting { private long block; }

/// <summary>
/// 16 bytes; a 4-byte read at 12 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmRollPaperPrintSetting { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmRollPaperWidthInfo { private long block; }

/// <summary>
/// 72 bytes, the same count as CmExternalSetting. An 8-byte read at 64 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmSettingInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmString { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmToneCurvePoint { private long block; }

/// <summary>
/// 16 bytes; p + 1 advances 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmUserApplicationSettingData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cmv { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cmw { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmWindowSetting { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmWindowSettingForMain { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmWindowSettingForSamplePrint { private long block; }

/// <summary>
/// 88 bytes; a 4-byte read at 84 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 88), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmWinGDIContext { private long block; }

/// <summary>
/// 136 bytes, seventeen longs' worth. A 4-byte read at 132 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 136), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CmWinXPSContext { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cmy { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CNameCompare { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cng { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cni { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cnk { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cnp { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cnq { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cnr { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cnt { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct cnu { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct COLORMODULE_FUNCLIST { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ColorModulePointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ColorModulePointerBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ColorProcessingPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ColorProcessingPointerBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ConstRefA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ConstRefB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ContainerJe { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ControlHandle { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct CopyAllocatorA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ElementPointerA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ElementPointerB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ElementPointerC { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ExifDataPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ExistingIndexLayoutDataPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct eXMLValueType { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct FindGuideType { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct FreeList { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct GcHandleSlot { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HandleSlot { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HashBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARExistingLayoutData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARPageDataCreator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARPrintDialog { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUICustomPaperSizeWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUICustomQualityWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUIExSettingsWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUIMainWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUIPrintHistoryWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUIPrintOptionWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUIPrintSupportedWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUIRollPaperOptionWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUISamplePrintWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUITextSettingsWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUITrimmingWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IARUIWindowManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ic { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ICmLowMemoryListener { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IcmProcessingPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IcmProcessingPointerBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IdInsertResult { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IdKeyComparer { private long block; }

/// <summary>
/// The nested _Node adds no field, so IdTreeNode stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IdTreeNode
{
  private long block;

  /// <summary>
  /// IdTreeNode._Node is a type of its own. A pointer to IdTreeNode does not convert to it without
  /// an explicit cast.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

/// <summary>
/// 16 bytes; an 8-byte read at 8 ends at the last byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ie { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheConstIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheEntryPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheInsertResult { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheIterator { private long block; }

/// <summary>
/// The nested _Node adds no field, so ImageCacheList stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheList
{
  private long block;

  /// <summary>
  /// Distinct from the other _Node types, though each is 8 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheMap { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheNodeAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCachePairBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheRange { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheTraits { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheTree { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageCacheValuePair { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageHandle { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageInfoPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImageInfoPointerBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ImagePointerBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IndexIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IteratorPointerB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct IteratorPointerD { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct jx { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct KeyCompare { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct KyuanosModulePointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct KyuanosModulePointerBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct KyuanosProcessingPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct KyuanosProcessingPointerBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LayoutInsertResult { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LayoutKeyCompare { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LayoutKeyComparer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LayoutList { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LayoutListIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LayoutListOrderFunction { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LayoutNodeAllocator { private long block; }

/// <summary>
/// The nested _Node adds no field, so LayoutTreeNode stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LayoutTreeNode
{
  private long block;

  /// <summary>
  /// LayoutTreeNode._Node is reached by that full name from outside its owner.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

/// <summary>
/// The nested _Node adds no field, so ListBase stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListBase
{
  private long block;

  /// <summary>
  /// ListBase._Node is a separate 8-byte type. Pointers to it and to ListBase convert only by
  /// explicit cast.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListBase2 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListHead { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListIteratorA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListIteratorB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListIteratorC { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListNodeAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListNodeBaseStd { private long block; }

/// <summary>
/// The nested _Node adds no field, so ListNodeHolder stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListNodeHolder
{
  private long block;

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListNodeIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListPlist { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListPointerA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListPointerC { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ListPosition { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeCompare { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeConstIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeInsertResult { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeIterator { private long block; }

/// <summary>
/// The nested _Node adds no field, so LoadingModeList stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeList
{
  private long block;

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeMap { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeNodeAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeNodeIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModePairBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeRange { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeTraits { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeTree { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LoadingModeValuePair { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock04 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock07 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock08 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock10 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock18 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock19 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock20 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock26 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock27 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock28 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock29 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock30 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock31 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock33 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock34 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock35 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock36 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock37 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock40 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock43 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock44 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock45 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock47 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock55 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock60 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock62 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock78 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock79 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock80 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct LongBlock81 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct MapAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct MapPointerA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct MapValueAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct MapValueHolderBase { private long block; }

/// <summary>
/// msclr, interop and details are structs, not namespaces. A using msclr.interop directive
/// therefore does not compile, and bnk is written msclr.interop.details.bnk.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct msclr
{
  private long block;

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct interop
  {
    private long block;

    /// <summary>
    /// Nesting adds no field at any level, so interop stays 8 bytes, like msclr around it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
    internal struct details
    {
      private long block;

      /// <summary>
      /// bnk has three letters; only its 8-byte size shows here. It converts to none of the
      /// enclosing types without a cast.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
      internal struct bnk { private long block; }
    }
  }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock14 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock15 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock16 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock21 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock21Target { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock22 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock22Target { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock23 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock24 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock24Target { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock25 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock25Target { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock29 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock29Target { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock30 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock30Target { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock31 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes01 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes10 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes11 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes15 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes17 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes19 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes25 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes27 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes28 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes32 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes33 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes35 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock32Bytes36 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock33 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock38 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock39 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock41 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock42 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock53 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock54 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock55 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock62 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock68 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock74 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock75 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock78 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock81 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock82 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock83 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes02 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes03 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes07 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes08 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes10 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes11 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes13 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes14 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes16 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes17 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes20 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes21 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes24 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes26 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes27 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes30 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes31 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes32 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes33 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes36 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes43 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes46 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes48 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes50 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NativeBlock8Bytes51 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NilArg { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeContainer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeIteratorSource { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeList { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeListAllocator { private long block; }

/// <summary>
/// The nested _Node adds no field, so NodeListBase stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeListBase
{
  private long block;

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeListHelper { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodePointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodePointerB { private long block; }

/// <summary>
/// The nested _Node adds no field, so NodeStorage stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeStorage
{
  private long block;

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NodeStorageAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct NotifyHandle { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item01 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item02 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item08 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item09 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item12Target { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item14 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item17 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item19 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item20 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item26 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item27 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item28 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item29 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item32 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item34 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item38 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item39 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock16Item40 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct os { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct PairBase { private long block; }

/// <summary>
/// 24 bytes; a 4-byte read at 20 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct pc { private long block; }

/// <summary>
/// 96 bytes; an 8-byte read at 88 is the last in bounds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct pd { private long block; }

/// <summary>
/// 32 bytes; an array of 2 spans 64.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct pp { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct PreferenceContext { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct PropertyListWork { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct RectHandle { private long block; }

/// <summary>
/// 24 bytes; p + 1 on a pointer advances 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct rp { private long block; }

/// <summary>
/// 96 bytes; copying by value moves all 96.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 96), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct rq { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SearchIDFunction { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct sf { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedAq { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedArgsHolder { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedDescriptionManager { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedDescriptionManagerBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedHandle { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedPointer01 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedPointer02 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedPointer02Target { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedPointerA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedPointerC { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedPp { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedSamplePrintInfo { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedSamplePrintPostData { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedTextContainerHa { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedTextSettingsHk { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedUiState { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SharedUiStateBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SizeAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct SourceIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct StringBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct StringBufferB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct StringMapConstIterator { private long block; }

/// <summary>
/// The nested _Node adds no field, so StringMapList stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct StringMapList
{
  private long block;

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct StringMapNodeIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct sw { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TextEmplaceTarget { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TextInsertRef { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TextSettingsHandle { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TextSettingsWindowHandle { private long block; }

/// <summary>
/// The nested _Node adds no field, so TextStorage stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TextStorage
{
  private long block;

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TextValueAwp { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TextValueAwu { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ThreadHandleSlot { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TreeInsertResultA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TreeNodePointerA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TreeNodePointerB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TreeNodePointerC { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct TreeNodeRef { private long block; }

/// <summary>
/// 12 bytes, three 4-byte words. A 4-byte read at 8 is the last in bounds, and an array of 3 spans
/// 36.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct type_info { private long block; }

/// <summary>
/// 24 bytes; a 4-byte read at 20 is the last inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct uc { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyConstIterator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyInsertResult { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyIterator { private long block; }

/// <summary>
/// The nested _Node adds no field, so UIntKeyList stays 8 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyList
{
  private long block;

  /// <summary>
  /// UIntKeyList._Node is distinct from the other _Node types declared here.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct _Node { private long block; }
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyMap { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyNodeAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyPairBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyTraits { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyTree { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct UIntKeyValuePair { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ValuePointerA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ValuePointerB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ValuePointerC { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ValueTypeA { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct ValueTypeB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VectorAllocator { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VectorBase { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VectorBase2 { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VectorBaseB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VectorBuffer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VectorIteratorB { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VectorNodePointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VectorPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct VifImage { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct WindowHandle { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct WindowHandler { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct WinIcmProcessingPointer { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct WinIcmProcessingPointerBase { private long block; }

/// <summary>
/// Shares its name with d.xc. Here in the global namespace the bare name xc means this type, so d's
/// must be written d.xc.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct xc { private long block; }

/// <summary>
/// As with xc, the bare name xe outside namespace d means this global type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct xe { private long block; }

/// <summary>
/// 104 bytes, thirteen longs' worth. A 4-byte read at 100 is the last in bounds, and default zeroes
/// all 104.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct yk { private long block; }

/// <summary>
/// 8 bytes, so only offsets 0 to 7 lie inside; a 4-byte read at 4 is the last one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct zy { private long block; }
