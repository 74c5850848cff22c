/*
 * Declares the static state and the native entry points that Module1 uses: a block of statics kept
 * at fixed addresses, followed by extern methods with no managed bodies. Externs marked DllImport
 * bind by export name or by EntryPoint symbol to MSVCR100, MSVCP100, OLEAUT32, KERNEL32 or
 * gdiplus. Externs marked only MethodImplOptions.Unmanaged name no DLL and resolve to native code
 * inside this module. Most take raw pointers, so the caller must keep the memory behind every
 * pointer alive and unmoved for the whole call. Many C# names are overloaded, and the argument
 * types alone decide which native function runs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using Gdiplus;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the life of the app domain.
    /// Native code can therefore be handed &amp;PrimaryBuffer once and keep using it without
    /// pinning on each call. Every static in this block carries the same attribute for that reason.
    /// Nothing is said here about what d.RenderSurface holds.
    /// </summary>
    [FixedAddressValueType]
    internal static d.RenderSurface PrimaryBuffer;

    /// <summary>
    /// PageQueue and SecondaryQueue at 19 share the type d.PageNode but are separate storage with
    /// separate fixed addresses. Code must name the intended field; the type does not tell them
    /// apart.
    /// </summary>
    [FixedAddressValueType]
    internal static d.PageNode PageQueue;

    /// <summary>
    /// Holds one d.ColorTable value at a fixed address. Its contents are set elsewhere, if at all.
    /// </summary>
    [FixedAddressValueType]
    internal static d.ColorTable FallbackTable;

    [FixedAddressValueType]
    internal static d.PageNode SecondaryQueue;

    /// <summary>
    /// First of four separate e.Progress.State statics, with the others at 28, 31 and 40. Each has
    /// its own fixed address, so a pointer taken to one never sees writes made to another.
    /// </summary>
    [FixedAddressValueType]
    internal static e.Progress.State CurrentProgress;

    /// <summary>
    /// A managed bool takes one byte. Native code that reads or writes it through its fixed address
    /// must treat it as a one-byte value, not a four-byte Win32 BOOL.
    /// </summary>
    [FixedAddressValueType]
    internal static bool ProgressActive;

    [FixedAddressValueType]
    internal static e.Progress.State PendingProgress;

    [FixedAddressValueType]
    internal static e.Progress.State SavedProgress;

    /// <summary>
    /// A 32-bit signed int, like ProgressStep and ExitCode below. Native code holding its address
    /// sees exactly four bytes.
    /// </summary>
    [FixedAddressValueType]
    internal static int RetryCount;

    [FixedAddressValueType]
    internal static int ProgressStep;

    [FixedAddressValueType]
    internal static e.Progress.State LastProgress;

    [FixedAddressValueType]
    internal static int ExitCode;

    /// <summary>
    /// An untyped native pointer whose width follows the process (eight bytes in a 64-bit process).
    /// Its fixed address lets native code write a pointer into it directly.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* ExitHandle;


    /// <summary>
    /// First of three bgfp overloads (50, 70, 85). Each binds through EntryPoint to a different
    /// std::exception export of MSVCR100. Because the C# name is shared, the argument list alone
    /// picks the export. Every overload takes exception storage as p0 and returns a pointer of that
    /// type. SetLastError = true makes the marshaler save the thread's last Win32 error after the
    /// call, which Marshal.GetLastWin32Error can then read.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??0exception@std@@QEAA@XZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* bgfp(std.exception* p0);

    /// <summary>
    /// Binds the runtime helper _Xlength_error, which raises std::length_error with the narrow
    /// message p0 and does not return normally. A native C++ exception crossing back into managed
    /// code surfaces as an SEHException. sbyte* is an 8-bit char*, so managed text must be encoded
    /// and zero-terminated before it is passed.
    /// </summary>
    [DllImport("MSVCP100.dll", EntryPoint = "?_Xlength_error@std@@YAXPEBD@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgfq(sbyte* p0);

    /// <summary>
    /// Same shape as bgfq, but the runtime helper is _Xout_of_range, which raises std::out_of_range
    /// with the narrow message p0.
    /// </summary>
    [DllImport("MSVCP100.dll", EntryPoint = "?_Xout_of_range@std@@YAXPEBD@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgfr(sbyte* p0);

    /// <summary>
    /// Binds _Orphan_all of std::_Container_base0 in MSVCP100. p0 must point to the container base
    /// object the member runs on.
    /// </summary>
    [DllImport("MSVCP100.dll", EntryPoint = "?_Orphan_all@_Container_base0@std@@QEAAXXZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgfs(std._Container_base0* p0);

    /// <summary>
    /// This bgfp overload takes sbyte**, so the caller passes the address of a variable holding a
    /// narrow string pointer, not the string pointer itself.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??0exception@std@@QEAA@AEBQEBD@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* bgfp(std.exception* p0, sbyte** p1);

    /// <summary>
    /// Takes no arguments; the runtime helper _Xbad_alloc raises std::bad_alloc and does not return
    /// normally.
    /// </summary>
    [DllImport("MSVCP100.dll", EntryPoint = "?_Xbad_alloc@std@@YAXXZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgft();

    /// <summary>
    /// Takes only the exception pointer and returns nothing. It is bound to its own std::exception
    /// export, separate from the three bgfp overloads.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??1exception@std@@UEAA@XZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgfu(std.exception* p0);

    /// <summary>
    /// This bgfp overload takes a second std::exception* as p1. Both p0 and p1 must point to live
    /// exception storage for the length of the call.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??0exception@std@@QEAA@AEBV01@@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* bgfp(std.exception* p0, std.exception* p1);

    /// <summary>
    /// No DllImport here. MethodImplOptions.Unmanaged marks the body as native code in this module,
    /// and PreserveSig keeps the declared signature exactly as written. Every later extern without
    /// DllImport follows the same pattern.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmThumbnailInfo* bgfv(CmThumbnailInfo* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgfw(CmException* p0);

    /// <summary>
    /// Takes a narrow string p1, a tagEVRAVIKError code p2 and a CmString* p3 alongside p0. It
    /// returns a CmException*, the same type as p0. bggp at 202 goes the other way and reads a
    /// tagEVRAVIKError out of a CmException*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmException* ajmm(CmException* p0, sbyte* p1, tagEVRAVIKError p2, CmString* p3);

    /// <summary>
    /// First of three bgfy overloads returning int: this one with two CmString*, the one at 801
    /// with a raw UTF-16 char*, and the one at 945 adding two ints. Changing an argument's type can
    /// silently switch which one is called.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bgfy(CmString* p0, CmString* p1);

    /// <summary>
    /// The return is marshaled as one byte (U1) to match a one-byte native bool. Without the
    /// attribute the marshaler would read a four-byte BOOL, taking in three bytes the native side
    /// never set.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool bgfz(CmString* p0);

    /// <summary>
    /// The @ prefix lets the C# keyword new be used as a method name. The ulong size parameter
    /// assumes a 64-bit process, where size_t is 64 bits. The memory comes from the MSVCR100 heap,
    /// so it must not be handed to Marshal.FreeHGlobal or any other allocator.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??2@YAPEAX_K@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(ulong p0);

    /// <summary>
    /// bgga returns nothing, while akjt below takes the same CmObject* and returns a CmObject*. The
    /// names are the only thing keeping the two apart.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgga(CmObject* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmObject* akjt(CmObject* p0);

    [DllImport("MSVCR100.dll", EntryPoint = "??_V@YAXPEAX@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bggb(void* p0);

    /// <summary>
    /// bggc has a second overload at 504 that takes a raw UTF-16 char* instead of a CmString* as
    /// p1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bggc(CmString* p0, CmString* p1);

    /// <summary>
    /// First of three bggd overloads: CmString* alone (133), two CmString* (141), and CmString*
    /// with a char* (230). All return CmString*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bggd(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgge(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bggd(CmString* p0, CmString* p1);

    /// <summary>
    /// No EntryPoint is given, so the C# name is the export name. The call copies p2 bytes from p1
    /// to p0 and returns p0, and it gives the right result even when the ranges overlap. For
    /// example, memmove(buf, buf + 2, 8) on a 10-byte buffer shifts the last eight bytes left by
    /// two.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Same parameter list as bglf at 797: a unit type, an int*, and an int. These are two distinct
    /// native functions reached only by name, so swapping the names still compiles. The int* p1
    /// must point at storage the callee can use for the whole call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bggf(EVRAVIK_UNIT_TYPE p0, int* p1, int p2);

    /// <summary>
    /// Returns nothing, so any result can only come back through the ImageHandle the caller passes
    /// in p0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void GetScreenRect(ImageHandle* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmWindowSetting* bggg(CmWindowSetting* p0);

    /// <summary>
    /// bggh is overloaded with and without a second CmExSetting* (162 and 166). The same paired
    /// shape recurs for bggm, bggn, bggr, bggt, bggu, bghd through bghi, bghu, bghy and bgim.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmExSetting* bggh(CmExSetting* p0, CmExSetting* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmExSetting* bggh(CmExSetting* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDisplayMatchingSetting* bggi(CmDisplayMatchingSetting* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bggj(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bggk(CmString* p0);

    /// <summary>
    /// Returns a raw UTF-16 pointer. C# char is two bytes, matching Windows wchar_t, so new
    /// string(ptr) can read it if it is zero-terminated.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern char* bggl(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmColorSetting* bggm(CmColorSetting* p0, CmColorSetting* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPrintSetting* bggn(CmPrintSetting* p0, CmPrintSetting* p1);

    /// <summary>
    /// bggo has two overloads: one appends a raw char* and the other a CmString* as p1. bgip at 472
    /// has exactly the same signature as this char* form but is a separate native function.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bggo(CmString* p0, char* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bggo(CmString* p0, CmString* p1);

    /// <summary>
    /// Reads a tagEVRAVIKError out of a CmException*, the counterpart to ajmm, which takes one as
    /// p2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern tagEVRAVIKError bggp(CmException* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bggq(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmLayoutData* bggr(CmLayoutData* p0, CmLayoutData* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmProfileData* bggs(CmProfileData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmCorrectionSetting* bggt(CmCorrectionSetting* p0, CmCorrectionSetting* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmColorManagementSetting* bggu(CmColorManagementSetting* p0, CmColorManagementSetting* p1);

    /// <summary>
    /// Returns nothing even though it takes two CmPreviewImageInfo* of the same type, unlike the
    /// bghy overloads at 380 and 428, which return a pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bggv(CmPreviewImageInfo* p0, CmPreviewImageInfo* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bggd(CmString* p0, char* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmCIPEIDItem* bggx(CmCIPEIDItem* p0);

    /// <summary>
    /// Has the same parameter list as bgix at 524 (ImageHandle*, unit type, ImageHandle*, int,
    /// int). Only the name selects the native function.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bggy(ImageHandle* p0, EVRAVIK_UNIT_TYPE p1, ImageHandle* p2, int p3, int p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmFavoriteSettingData* bggz(CmFavoriteSettingData* p0);

    /// <summary>
    /// The one-argument bggm, paired with the two-argument form at 186. The two differ only in
    /// whether a second CmColorSetting* is supplied.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmColorSetting* bggm(CmColorSetting* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmColorManagementSetting* bggu(CmColorManagementSetting* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmCorrectionSetting* bggt(CmCorrectionSetting* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmKyuanosSetting* bgha(CmKyuanosSetting* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPrintSetting* bggn(CmPrintSetting* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmUserApplicationSettingData* bghb(CmUserApplicationSettingData* p0);

    /// <summary>
    /// The bool argument p2 and the bool result both cross as single bytes (U1). Removing either
    /// attribute would turn that side into a four-byte BOOL and misplace or misread the value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool amnq(CmLayoutData* p0, CmLayoutData* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmLayoutData* bggr(CmLayoutData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmLayoutOptionData* bghc(CmLayoutOptionData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPhotoInformationTextSettings* bghd(CmPhotoInformationTextSettings* p0, CmPhotoInformationTextSettings* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmCopyrightTextSettings* bghe(CmCopyrightTextSettings* p0, CmCopyrightTextSettings* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPageTextSettings* bghf(CmPageTextSettings* p0, CmPageTextSettings* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmFooterTextSettings* bghg(CmFooterTextSettings* p0, CmFooterTextSettings* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmHeaderTextSettings* bghh(CmHeaderTextSettings* p0, CmHeaderTextSettings* p1);

    /// <summary>
    /// bghi is one of the pairs, with its two-argument form declared later at 376.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmTextSettingsContainer* bghi(CmTextSettingsContainer* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmIndexCellData* bghj(CmIndexCellData* p0);

    /// <summary>
    /// Takes a listener interface pointer and returns nothing. The caller must keep the object
    /// behind p0 valid for as long as the native side may refer to it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bghk(ICmLowMemoryListener* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmWindowSettingForMain* bghl(CmWindowSettingForMain* p0);

    /// <summary>
    /// First of eight int-returning calls on a CmIndexCellData*, bghm through bght, with bgiq and
    /// bgir at 476 and 480 sharing the same signature. Only the name tells these ten apart, so a
    /// mixed-up name still compiles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bghm(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bghn(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bgho(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bghp(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bghq(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bghr(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bghs(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bght(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPrintOptionData* bghu(CmPrintOptionData* p0, CmPrintOptionData* p1);

    /// <summary>
    /// The one-argument bghu, paired with the two-argument form at 351.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPrintOptionData* bghu(CmPrintOptionData* p0);

    /// <summary>
    /// Returns the smallest whole number not below p0, as a float. For example, ceilf(2.1f) is 3
    /// and ceilf(-2.1f) is -2. It takes no pointer, so it is declared without unsafe.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern float ceilf(float p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmWindowSettingForSamplePrint* bghv(CmWindowSettingForSamplePrint* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmSamplePrintInfo* bghw(CmSamplePrintInfo* p0);

    /// <summary>
    /// Takes two CmString* and an int and returns a CmString*. bgmg at 949 has the same signature
    /// under a different name.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bghx(CmString* p0, CmString* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmTextSettingsContainer* bghi(CmTextSettingsContainer* p0, CmTextSettingsContainer* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewImageInfo* bghy(CmPreviewImageInfo* p0);

    /// <summary>
    /// Has exactly the same six-parameter signature as bgis at 508. The four-int bghz here and the
    /// two-int bghz at 448 are told apart only by argument count.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bghz(ImageHandle* p0, ImageHandle* p1, int p2, int p3, int p4, int p5);

    /// <summary>
    /// bgia takes an ImageHandle* and two RectHandle*, while bgib below reverses the kinds: two
    /// RectHandle* and an ImageHandle*. Argument order must follow each declaration exactly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgia(ImageHandle* p0, RectHandle* p1, RectHandle* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern RectHandle* bgib(RectHandle* p0, RectHandle* p1, ImageHandle* p2);

    /// <summary>
    /// bgic takes three ImageHandle* and bgid takes four; all must point at live ImageHandle
    /// storage during the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgic(ImageHandle* p0, ImageHandle* p1, ImageHandle* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgid(ImageHandle* p0, ImageHandle* p1, ImageHandle* p2, ImageHandle* p3);

    /// <summary>
    /// Works purely on three ints and returns an int. Like the other pointer-free externs, it needs
    /// no unsafe.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern int bgie(int p0, int p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewImageSlot* bgif(CmPreviewImageSlot* p0);

    /// <summary>
    /// The rotation type comes in as an enum and the two sizes as uint. A negative int cast to uint
    /// wraps to a large value, for example -1 becomes 4294967295.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgig(ImageHandle* p0, ImageHandle* p1, EVRAVIK_ROTATE_TYPE p2, uint p3, uint p4);

    /// <summary>
    /// Combines two EVRAVIK_ROTATE_TYPE values with a one-byte bool flag and returns a third.
    /// Everything passes by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern EVRAVIK_ROTATE_TYPE bgih(EVRAVIK_ROTATE_TYPE p0, EVRAVIK_ROTATE_TYPE p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// The trailing bool p5 is marshaled as one byte (U1), like every bool parameter in this file.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgii(ImageHandle* p0, ImageHandle* p1, int p2, int p3, tagEVRAVIK_SLOTDRAGGINGTYPE p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    /// <summary>
    /// The three-argument bgij takes an ImageHandle* and a CmColor* besides the slot. The
    /// one-argument overload at 464 takes only the slot.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewFillSlot* bgij(CmPreviewFillSlot* p0, ImageHandle* p1, CmColor* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewImageInfo* bghy(CmPreviewImageInfo* p0, CmPreviewImageInfo* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewPageData* bgik(CmPreviewPageData* p0, CmPreviewPageData* p1);

    /// <summary>
    /// Second of three bgik overloads (432, 436, 440). This one takes an EVRAVIK_PAGEDIRECTION by
    /// value instead of a second CmPreviewPageData*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewPageData* bgik(CmPreviewPageData* p0, EVRAVIK_PAGEDIRECTION p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewPageData* bgik(CmPreviewPageData* p0);

    /// <summary>
    /// Takes four uints after the ImageHandle*, so any signed value computed by a caller must be
    /// checked for negatives before the cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgil(ImageHandle* p0, uint p1, uint p2, uint p3, uint p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bghz(ImageHandle* p0, ImageHandle* p1, int p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPrintSizeData* bgim(CmPrintSizeData* p0);

    /// <summary>
    /// Returns nothing for a CmPrintSizeData*, while the two bgim overloads around it return a
    /// CmPrintSizeData*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgin(CmPrintSizeData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPrintSizeData* bgim(CmPrintSizeData* p0, CmPrintSizeData* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewFillSlot* bgij(CmPreviewFillSlot* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewTextSlot* bgio(CmPreviewTextSlot* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgip(CmString* p0, char* p1);

    /// <summary>
    /// Shares its signature with bghm to bght and bgir. See the note at 319.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bgiq(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bgir(CmIndexCellData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPhotoInformationTextSettings* bghd(CmPhotoInformationTextSettings* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmCopyrightTextSettings* bghe(CmCopyrightTextSettings* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPageTextSettings* bghf(CmPageTextSettings* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmFooterTextSettings* bghg(CmFooterTextSettings* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmHeaderTextSettings* bghh(CmHeaderTextSettings* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bggc(CmString* p0, char* p1);

    /// <summary>
    /// Same signature as the six-parameter bghz at 384. See the note there.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgis(ImageHandle* p0, ImageHandle* p1, int p2, int p3, int p4, int p5);

    /// <summary>
    /// Differs from bggy and bgix by taking a second EVRAVIK_UNIT_TYPE as p3, one after each
    /// ImageHandle*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgit(ImageHandle* p0, EVRAVIK_UNIT_TYPE p1, ImageHandle* p2, EVRAVIK_UNIT_TYPE p3, int p4, int p5);

    /// <summary>
    /// Same signature as the four-parameter bghz at 448.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgiv(ImageHandle* p0, ImageHandle* p1, int p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmPreviewSlotFrameData* bgiw(CmPreviewSlotFrameData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ImageHandle* bgix(ImageHandle* p0, EVRAVIK_UNIT_TYPE p1, ImageHandle* p2, int p3, int p4);

    /// <summary>
    /// Takes a CmDIBData* and a one-byte bool; bgiz below takes two floats instead.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgiy(CmDIBData* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgiz(CmDIBData* p0, float p1, float p2);

    /// <summary>
    /// Has seven parameters: the DIB, a PixelBufferRef*, two uint sizes, a pixel format, a divide
    /// direction and a one-byte bool. The PixelBufferRef object must stay at a fixed address for
    /// the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgja(CmDIBData* p0, std.tr1.PixelBufferRef* p1, uint p2, uint p3, ARPixelFormat p4, EVRAVIK_DIVIDE_DIRECTION p5, [MarshalAs(UnmanagedType.U1)] bool p6);

    /// <summary>
    /// Returns an EVRAVIK_DIVIDE_DIRECTION from the DIB. bgkc at 651 takes a value of the same enum
    /// for a DIB and returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern EVRAVIK_DIVIDE_DIRECTION bgjb(CmDIBData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgjc(CmDIBPartData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void* bgjd(CmDIBPartData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgje(CmDIBPartData* p0);

    /// <summary>
    /// The five-parameter bgjf takes four uints after the part. The one-argument overload at 1056
    /// takes only the part.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDIBPartData* bgjf(CmDIBPartData* p0, uint p1, uint p2, uint p3, uint p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgjg(uint p0, ARPixelFormat p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// One of six CmDIBPartData* → uint calls: bgje, bgjh, bgji, bgjz, bgki and bgms. They share
    /// one signature and differ only by name.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgjh(CmDIBPartData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgji(CmDIBPartData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.PartDataRef* bgjj(CmDIBIterator* p0, std.tr1.PartDataRef* p1);

    /// <summary>
    /// Same signature as bgjo at 593. Both take a CmDIBData* and a CmDIBIterator* and return a
    /// CmDIBIterator*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDIBIterator* bgjk(CmDIBData* p0, CmDIBIterator* p1);

    /// <summary>
    /// Compares or tests two iterators and returns a one-byte bool (U1). Both iterators must be
    /// live for the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool bgjl(CmDIBIterator* p0, CmDIBIterator* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDIBIterator* bgjm(CmDIBIterator* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgjn(CmDIBIterator* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDIBIterator* bgjo(CmDIBData* p0, CmDIBIterator* p1);

    /// <summary>
    /// bgjp and bgjq share the signature CmDIBData* → float and are told apart only by name.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern float bgjp(CmDIBData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern float bgjq(CmDIBData* p0);

    /// <summary>
    /// Takes no arguments and returns an ARPixelFormat by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern ARPixelFormat bgjr();

    /// <summary>
    /// One of five CmDIBData* → uint calls: bgjs, bgjt, bgjw, bgke and bgkt.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgjs(CmDIBData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgjt(CmDIBData* p0);

    /// <summary>
    /// Shares its CmDIBData* → one-byte bool signature with bgkm at 704.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool bgju(CmDIBData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ARPixelFormat bgjv(CmDIBData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgjw(CmDIBData* p0);

    /// <summary>
    /// p1 is an untyped void*, so nothing in the signature checks what the caller points it at. The
    /// bool result is marshaled as one byte.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool bgjx(CmDIBData* p0, void* p1, std.tr1.TransformRef* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.ImageDataRef* bgjy(std.tr1.ImageDataRef* p0, std.tr1.ImageDataRef* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgjz(CmDIBPartData* p0);

    /// <summary>
    /// bgka and bgkb take the same two arguments. bgka returns nothing, while bgkb returns a
    /// PartDataRef*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgka(CmDIBPartData* p0, std.tr1.PartDataRef* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.PartDataRef* bgkb(CmDIBPartData* p0, std.tr1.PartDataRef* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgkc(CmDIBData* p0, EVRAVIK_DIVIDE_DIRECTION p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void* bgkd(CmDIBData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgke(CmDIBData* p0);

    /// <summary>
    /// Takes its two sizes as uint, whereas ResizeVif at 680 takes int. A caller moving between
    /// them must convert, and a negative int becomes a huge uint, for example -1 becomes
    /// 4294967295.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern VifImage* Nearest(VifImage* p0, uint p1, uint p2);

    /// <summary>
    /// First of three bgkf overloads (667, 713, 904) that return a CmDIBData*. The later two add a
    /// FunctionRef*, and the one at 904 also adds a void*. The argument list decides which runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDIBData* bgkf(CmDIBData* p0, uint p1, uint p2, ARPixelFormat p3, [MarshalAs(UnmanagedType.U1)] bool p4);

    /// <summary>
    /// Both the trailing bool argument and the bool result are single bytes (U1). The call takes
    /// only values, so no pointer must outlive it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool bgkg(uint p0, uint p1, ARPixelFormat p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// Takes the address of the caller's VifImage pointer rather than the pointer itself, so the
    /// callee has access to the caller's variable as well as the image.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void FreeVif(VifImage** p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern VifImage* ResizeVif(VifImage* p0, int p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void* bgkh(CmDIBPartData* p0, EVRAVIK_DIVIDE_DIRECTION p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgki(CmDIBPartData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.PartDataRef* bgkj(CmDIBData* p0, std.tr1.PartDataRef* p1, int p2);

    /// <summary>
    /// First of two bgkk overloads. The one at 717 inserts an ARPixelFormat and a bool before the
    /// final int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.FunctionRef* bgkk(std.tr1.FunctionRef* p0, uint p1, uint p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bgkl(CmDIBData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool bgkm(CmDIBData* p0);

    /// <summary>
    /// Has eight parameters: a VifImage* followed by four uints, then a second VifImage* followed
    /// by two uints. The int result is the only status returned.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int CopyVifRgn(VifImage* p0, uint p1, uint p2, uint p3, uint p4, VifImage* p5, uint p6, uint p7);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDIBData* bgkf(CmDIBData* p0, uint p1, uint p2, ARPixelFormat p3, std.tr1.FunctionRef* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.FunctionRef* bgkk(std.tr1.FunctionRef* p0, uint p1, uint p2, ARPixelFormat p3, [MarshalAs(UnmanagedType.U1)] bool p4, int p5);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgkn(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool bgko(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgkp(CmFile* p0, void* p1, uint p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgkq(CmFile* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgkr(CmFile* p0);

    /// <summary>
    /// Like bgkp at 730, but with an extra uint* p3. The caller must pass the address of a live
    /// uint, such as &amp;n for a local uint n.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgks(CmFile* p0, void* p1, uint p2, uint* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgkt(CmDIBData* p0);

    /// <summary>
    /// The three mode arguments are enums nested in CmFile (AccessMode, ShareMode, CreationMode)
    /// and pass by value after the string pointer p1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgku(CmFile* p0, CmString* p1, CmFile.AccessMode p2, CmFile.ShareMode p3, CmFile.CreationMode p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgkv(CmFile* p0);

    /// <summary>
    /// Returns a CmFile* for a CmFile*. bgkq, bgkr and bgkv, which take the same argument, return
    /// nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmFile* bgkw(CmFile* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool bgkx(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgky(CmString* p0, CmString* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgkz(CmString* p0, CmString* p1, CmString* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgla(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDeviceInfo* bglb(CmDeviceInfo* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bglc(CmString* p0);

    /// <summary>
    /// Returns one UTF-16 code unit marshaled as two bytes (U2), which matches wchar_t rather than
    /// an 8-bit char. bgli at 813 has the same signature under another name.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U2)]
    internal unsafe static extern char bgld(CmString* p0, int p1);

    /// <summary>
    /// Binds _Swap_all of std::_Container_base0 in MSVCP100. Both p0 and p1 must be live container
    /// base objects.
    /// </summary>
    [DllImport("MSVCP100.dll", EntryPoint = "?_Swap_all@_Container_base0@std@@QEAAXAEAU12@@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgle(std._Container_base0* p0, std._Container_base0* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bglf(EVRAVIK_UNIT_TYPE p0, int* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bgfy(CmString* p0, char* p1);

    /// <summary>
    /// bglg has a char* form here and a CmString* form at 957. Both return int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bglg(CmString* p0, char* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bglh(CmFile* p0, uint p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U2)]
    internal unsafe static extern char bgli(CmString* p0, int p1);

    /// <summary>
    /// Appends at most p3 wide characters of p2 to p0, whose total capacity p1 counts the
    /// terminator. It returns 0 on success and a nonzero error code otherwise. Example: with p1 =
    /// 10 and p0 holding 5 characters, appending 5 more needs 11 slots, so the call fails and
    /// leaves p0 empty.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wcsncat_s(char* p0, ulong p1, char* p2, ulong p3);

    /// <summary>
    /// Copies at most p3 wide characters of p2 into p0, whose capacity is p1 characters. Example:
    /// p1 = 8 and p3 = 8 with a longer source needs 9 slots, counting the terminator, so the call
    /// returns nonzero and empties p0.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wcsncpy_s(char* p0, ulong p1, char* p2, ulong p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bglj(CmString* p0, char* p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bglk(CmString* p0, CmString* p1);

    /// <summary>
    /// Reads a tagEVRAVIKError from a CmString*, the same result type as bggp at 202.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern tagEVRAVIKError bgll(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bglm(CmString* p0);

    /// <summary>
    /// One of many CmString* → CmString* declarations, together with bggd, bggq, bgla, bglc, bglo,
    /// bglq, bglr, bgly, bglz, bgma, bgmb, bgme and bgmk. Only the name separates them.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgln(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bglo(CmString* p0);

    /// <summary>
    /// Takes two CmString* inputs and returns the ProfileListRef* of the same type as p0. The list
    /// object must be live before the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.ProfileListRef* bglp(std.tr1.ProfileListRef* p0, CmString* p1, CmString* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bglq(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bglr(CmString* p0);

    /// <summary>
    /// Takes a narrow sbyte* string, not UTF-16. bgmr at 1002 has the same signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgls(CmString* p0, sbyte* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmExifData* bglt(CmExifData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern ARPhotoColorType bglu(CmDIBData* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmImageInfo* bglv(CmImageInfo* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bglw(CmDIBData* p0, std.tr1.ImageDataRef* p1);

    /// <summary>
    /// One of the CmString*, CmString* → CmString* declarations, as are bggc, the two-argument
    /// bggd, bgky, bgml, bgmn and bgmo.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bglx(CmString* p0, CmString* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgly(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bglz(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgma(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgmb(CmString* p0);

    /// <summary>
    /// The fullest bgkf overload, which adds an untyped void* p5 between the FunctionRef* and the
    /// bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDIBData* bgkf(CmDIBData* p0, uint p1, uint p2, ARPixelFormat p3, std.tr1.FunctionRef* p4, void* p5, [MarshalAs(UnmanagedType.U1)] bool p6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.FunctionRef* bgmc(std.tr1.FunctionRef* p0, uint p1);

    /// <summary>
    /// bgmd has this size-only form and an overload at 1006 that adds a std.nothrow_t*. The
    /// nothrow_t argument is the only thing that selects the second.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void* bgmd(ulong p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgme(CmString* p0);

    /// <summary>
    /// Copies variant p1 into p0 and returns an HRESULT, where 0 means success. VariantCopy clears
    /// p0 first, so p0 must already be initialized, for example by VariantInit, or the clear acts
    /// on garbage.
    /// </summary>
    [DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// Sets the variant to empty without freeing anything it held before. It is meant for
    /// uninitialized storage, not for clearing a variant that already owns data.
    /// </summary>
    [DllImport("OLEAUT32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void VariantInit(tagVARIANT* p0);

    /// <summary>
    /// Takes an HRESULT and, as the COM support helper, raises a _com_error instead of returning
    /// normally.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal static extern void _com_issue_error(int p0);

    /// <summary>
    /// Looks up the runtime type information of a polymorphic C++ object. p0 must point to such an
    /// object.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* __RTtypeid(void* p0);

    /// <summary>
    /// Takes two type_info pointers and returns a one-byte bool (U1), so type checks can use the
    /// results of __RTtypeid.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "??8type_info@@QEBA_NAEBV0@@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool bgmf(type_info* p0, type_info* p1);

    /// <summary>
    /// The four-parameter bgfy, with two ints after the two strings. See the note at 102.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bgfy(CmString* p0, CmString* p1, int p2, int p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgmg(CmString* p0, CmString* p1, int p2);

    /// <summary>
    /// Returns a raw UTF-16 pointer and takes a CharBufferRef* as well as the string, so the
    /// CharBufferRef object must stay valid while the pointer is read.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern char* bgmh(CmString* p0, std.CharBufferRef* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bglg(CmString* p0, CmString* p1);

    /// <summary>
    /// Takes a char* and an int* after two strings. The int* must point at a live int the callee
    /// can access.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgmi(CmString* p0, CmString* p1, char* p2, int* p3);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgmj(CmString* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgmk(CmString* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgml(CmString* p0, CmString* p1);

    /// <summary>
    /// Takes a string and two ints and returns an int, with every number passed by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern int bgmm(CmString* p0, int p1, int p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgmn(CmString* p0, CmString* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgmo(CmString* p0, CmString* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern std.tr1.StringListRef* bgmp(std.tr1.StringListRef* p0, CmString* p1);

    /// <summary>
    /// Copies all of p2, including its terminator, into p0, whose capacity is p1 characters.
    /// Example: "abc" needs 4 slots, so p1 = 3 fails with a nonzero result and an emptied p0.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wcscpy_s(char* p0, ulong p1, char* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmCIPEMediaItem* bgmq(CmCIPEMediaItem* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmString* bgmr(CmString* p0, sbyte* p1);

    /// <summary>
    /// The std::nothrow_t tag type is how C++ selects non-throwing overloads. A pointer to such a
    /// value picks this bgmd over the one at 912.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void* bgmd(ulong p0, std.nothrow_t* p1);

    /// <summary>
    /// Appends all of p2 to the existing contents of p0 within a total capacity of p1 characters,
    /// counting the terminator. For example, p0 = "ab" and p2 = "cd" need 5 slots.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int wcscat_s(char* p0, ulong p1, char* p2);

    /// <summary>
    /// Allocates p0 × p1 bytes, all set to zero, from the MSVCR100 heap. It returns null on
    /// failure, including when the product overflows size_t; for example, two counts of 2^33
    /// overflow 64 bits.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* calloc(ulong p0, ulong p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern uint bgms(CmDIBPartData* p0);

    /// <summary>
    /// Takes the token that GdiplusStartup wrote to p0. After this call no GDI+ function may be
    /// used, and GDI+ objects should be deleted before it.
    /// </summary>
    [DllImport("gdiplus.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GdiplusShutdown(ulong p0);

    /// <summary>
    /// Must run before any other GDI+ call. p0 receives the token for GdiplusShutdown, and p1
    /// supplies the startup input. The Status result is Ok (0) on success; check it before using
    /// GDI+.
    /// </summary>
    [DllImport("gdiplus.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Status GdiplusStartup(ulong* p0, GdiplusStartupInput* p1, GdiplusStartupOutput* p2);

    /// <summary>
    /// Writes a new path into *p1, separate from p0, that must be deleted on its own. The Status
    /// result is Ok (0) on success.
    /// </summary>
    [DllImport("gdiplus.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Status GdipClonePath(GpPath* p0, GpPath** p1);

    /// <summary>
    /// Allocates p0 bytes from GDI+'s allocator, so GDI+ must already be started. The block belongs
    /// with GDI+ rather than the C runtime heap.
    /// </summary>
    [DllImport("gdiplus.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* GdipAlloc(ulong p0);

    /// <summary>
    /// Takes a CmFont* and a font type enum by value, and returns a CmFont*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmFont* bgmt(CmFont* p0, tagEVRAVIK_FONT_TYPE p1);

    /// <summary>
    /// Takes a zero-terminated UTF-16 name and returns a Windows module handle type (HINSTANCE__*).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern HINSTANCE__* LoadSystemLibrary(char* p0);

    /// <summary>
    /// Takes the same four uints after a CmDIBPartData* as the five-parameter bgjf at 556, but
    /// returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgmu(CmDIBPartData* p0, uint p1, uint p2, uint p3, uint p4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern CmDIBPartData* bgjf(CmDIBPartData* p0);

    /// <summary>
    /// Takes exactly the parameters of the bgkf overload at 713 but returns nothing. Only the name
    /// and the missing result set the two apart.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgmv(CmDIBData* p0, uint p1, uint p2, ARPixelFormat p3, std.tr1.FunctionRef* p4, [MarshalAs(UnmanagedType.U1)] bool p5);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgmw(CmDIBData* p0);

    /// <summary>
    /// p1 is an untyped void*, so the signature cannot check what it points to.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    internal unsafe static extern void bgmx(CmFont* p0, void* p1);

    /// <summary>
    /// The dwOSVersionInfoSize field of p0 must be set to the structure size before the call, or it
    /// fails. A zero result means failure, and SetLastError lets Marshal.GetLastWin32Error read the
    /// reason.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetVersionExW(_OSVERSIONINFOW* p0);

    /// <summary>
    /// Takes no arguments; the result is marshaled as a one-byte bool (U1).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool IsWow64();

    /// <summary>
    /// Binds _Register of std::locale::facet in MSVCP100. p0 must be a live facet object.
    /// </summary>
    [DllImport("MSVCP100.dll", EntryPoint = "?_Register@facet@locale@std@@QEAAXXZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void bgmy(std.locale.facet* p0);

    /// <summary>
    /// Both pointers are untyped void*, so nothing in the signature checks that the caller passes
    /// storage of the layout the export expects.
    /// </summary>
    [DllImport("MSVCR100.dll", EntryPoint = "?__ExceptionPtrCopy@@YAXPEAXPEBX@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

}
