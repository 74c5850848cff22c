/*
 * Declares the Windows SDK and GDI+ types that the core passes to USER32, GDI32, WINSPOOL, MSCMS,
 * ADVAPI32, OLEAUT32 and gdiplus.dll: handles, SDK structures and the GDI+ flat API objects, in
 * the convention of 007's MELVEVAN.cs (StructLayout Sequential with Size, MiscellaneousBits,
 * DebugInfoInPDB, UnsafeValueType, NativeCppClass, one private long). An SDK structure takes its
 * 32-bit SDK size, the build the core's 4-byte pointers show, and never less than the 8 bytes of
 * the one long; a handle (HWND__ and its kind) and a GDI+ object the core only points at take 8.
 * Gdiplus.Status names the three results the code tests, with their GDI+ values; Unit and
 * MatrixOrder pass through casts unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// Reserves the 220 public bytes of DEVMODEW. dmSize sits at offset 68 and dmDriverExtra at 70. A
/// DEVMODEW filled by a printer driver runs 220 plus dmDriverExtra bytes: with 1000 driver bytes it
/// needs 1220. A value of this type therefore holds only the first 220, and the driver part needs a
/// larger buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 220), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _devicemodeW { private long block; }

/// <summary>
/// The 20 bytes are five 4-byte fields in order: cbSize, lpszDocName, lpszOutput, lpszDatatype and
/// fwType. StartDocW reads cbSize, so cbSize must hold 20 for this build.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _DOCINFOW { private long block; }

/// <summary>
/// Two 4-byte pointers fill the 8 bytes: ExceptionRecord at offset 0 and ContextRecord at 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _EXCEPTION_POINTERS { private long block; }

/// <summary>
/// The low 32 bits sit at offset 0 and the high 32 bits at 4. Read as one long on a little-endian
/// machine, the 8 bytes give the whole 64-bit count.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _FILETIME { private long block; }

/// <summary>
/// Five DWORDs (20 bytes) and a 128-character wide szCSDVersion (256 bytes) make 276. GetVersionExW
/// expects dwOSVersionInfoSize at offset 0 to hold that 276.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 276), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _OSVERSIONINFOW { private long block; }

/// <summary>
/// pDatatype, pDevMode and DesiredAccess fill the 12 bytes at 4 bytes each. pDevMode at offset 4
/// points at a separate DEVMODEW and does not embed one.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _PRINTER_DEFAULTSW { private long block; }

/// <summary>
/// Eight 2-byte fields give the 16 bytes: year, month, day of week, day, hour, minute, second and
/// milliseconds.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _SYSTEMTIME { private long block; }

/// <summary>
/// Traced, 4 bytes of attributes, 24 of three FILETIMEs, 8 of size high and low and 8 reserved put
/// cFileName at offset 44. Its 260 wide characters take 520 bytes and cAlternateFileName takes 28
/// more, so 44 + 520 + 28 = 592.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 592), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct _WIN32_FIND_DATAW { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HBRUSH__ { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HDC__ { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HFONT__ { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HINSTANCE__ { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HKEY__ { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HPEN__ { private long block; }

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct HWND__ { private long block; }

/// <summary>
/// Holds a 40-byte BITMAPINFOHEADER and one 4-byte RGBQUAD. A 256-entry palette needs 40 + 256 × 4
/// = 1064 bytes, so a longer color table must live in a separate buffer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagBITMAPINFO { private long block; }

/// <summary>
/// The widest member of the COLOR union fills the 8 bytes, for example four 2-byte CMYK channels.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagCOLOR { private long block; }

/// <summary>
/// 22 four-byte fields make the 88 bytes. dwSize at offset 0 must hold 88, and dwFields selects
/// which of the later fields EnumColorProfilesW compares.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 88), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagENUMTYPEW { private long block; }

/// <summary>
/// Three CIEXYZ points of three 4-byte fixed-point values each: 3 × 3 × 4 = 36 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagICEXYZTRIPLE { private long block; }

/// <summary>
/// Five DWORDs (20), the 36-byte endpoint triple, three 4-byte gammas (12) and a 260-character wide
/// file name (520) add to 588.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 588), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagLOGCOLORSPACEW { private long block; }

/// <summary>
/// Five LONGs (20) and eight BYTEs (8) put lfFaceName at offset 28. Its 32 wide characters fill the
/// last 64 bytes and include the terminator, so a face name has at most 31 characters.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 92), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagLOGFONTW { private long block; }

/// <summary>
/// dwType, pProfileData and cbDataSize are 4 bytes each. The profile bytes or file name live in the
/// cbDataSize-byte buffer that pProfileData points at.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagPROFILE { private long block; }

/// <summary>
/// 128 bytes is the fixed size of an ICC profile header.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagPROFILEHEADER { private long block; }

/// <summary>
/// vt takes the first 2 bytes and 6 reserved bytes follow, so the value starts at offset 8 and the
/// whole fits in 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct tagVARIANT { private long block; }

namespace Gdiplus
{
  /// <summary>
  /// Having no members, the enum keeps the default int underlying type and is 4 bytes wide, like a
  /// C enum argument. The literal 0 converts to it without a cast; any other value needs one.
  /// </summary>
  public enum MatrixOrder
  {
  }

  /// <summary>
  /// Value 1 and every other unnamed code match none of the three members, so only a test against
  /// Ok separates success from every failure.
  /// </summary>
  public enum Status
  {
    Ok = 0,
    InvalidParameter = 2,
    OutOfMemory = 3,
  }

  public enum Unit
  {
  }

  /// <summary>
  /// First and Length as two 4-byte ints make 8 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct CharacterRange { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct Color { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct Font { private long block; }

  /// <summary>
  /// GdiplusVersion, DebugEventCallback, SuppressBackgroundThread and SuppressExternalCodecs are
  /// four 4-byte fields, giving 16 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GdiplusStartupInput { private long block; }

  /// <summary>
  /// Two 4-byte hook pointers fill the 8 bytes. GdiplusStartup sets them only when
  /// SuppressBackgroundThread is nonzero.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GdiplusStartupOutput { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GpBrush { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GpFont { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GpGraphics { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GpPath { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GpRegion { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GpSolidFill { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GpStringFormat { private long block; }

  /// <summary>
  /// The C++ Graphics wrapper holds its flat-API pointer and its last Status, 4 bytes each, so 8
  /// bytes hold it whole. A file that also imports System.Drawing must qualify the name, since a
  /// bare Graphics would then be ambiguous.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct Graphics { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct GraphicsPath { private long block; }

  /// <summary>
  /// X and Y as two 4-byte floats make 8 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct PointF { private long block; }

  /// <summary>
  /// X, Y, Width and Height as four 4-byte floats make 16 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct RectF { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct Region { private long block; }

  [StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(64), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
  internal struct StringFormat { private long block; }
}
