/*
 * Declares opaque value types that give managed code a correctly sized slot for native C++ objects
 * it holds by value but does not read field by field. Each struct declares a single private long,
 * while the Size in its StructLayout sets the full byte count, so the runtime reserves that many
 * bytes wherever the struct is embedded or allocated. Native code works on the whole block, so
 * each Size must equal the size of the matching native class. If a Size is shrunk or removed,
 * native writes run past the reserved memory.
 */
using System.Runtime.InteropServices;

/// <summary>
/// The nine lettered blocks share one shape: 184 bytes each. UnsafeValueType tells the runtime that
/// the struct holds unmanaged buffer contents rather than ordinary managed fields.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockA
{
  /// <summary>
  /// Only the first 8 bytes have a managed name. The other 176 up to Size=184 are reserved but
  /// cannot be addressed from managed code, and copying the struct copies all 184.
  /// </summary>
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockB
{
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockC
{
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockD
{
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockE
{
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockF
{
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockG
{
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockH
{
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=184)]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct NativeBlockI
{
  private long block;
}

/// <summary>
/// ロジックデータコンバータクラス
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size=16)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct ARWinDataConverter
{
  /// <summary>
  /// The two converter blocks are 16 bytes each: this long plus 8 more reserved bytes. Unlike the
  /// 184-byte blocks, they carry no UnsafeValueType mark.
  /// </summary>
  private long block;
}

/// <summary>
/// サンプル印刷用ロジックデータコンバータクラス
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size=16)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct ARWinSampleDataConverter
{
  private long block;
}

/// <summary>
/// ロジックコールバック処理実装クラス
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size=328)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct CARCallbackManager
{
  /// <summary>
  /// At 328 bytes this is the largest block here: 8 bytes are declared and 320 are reserved.
  /// </summary>
  private long block;
}

[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size=200)]
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct CARUIController
{
  /// <summary>
  /// 200 bytes in all, 192 of them beyond this field. Like the lettered blocks, it is marked
  /// UnsafeValueType.
  /// </summary>
  private long block;
}

[StructLayout(LayoutKind.Sequential, Size=16)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(64)]
[Microsoft.VisualC.DebugInfoInPDB]
internal struct CmAskGuidePageNavigationDialogResultData
{
  /// <summary>
  /// 16 bytes, like the converter blocks, with no UnsafeValueType mark.
  /// </summary>
  private long block;
}
