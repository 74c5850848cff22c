/*
 * Declares the process-wide native surface that the rest of the program calls through: a group of
 * statics pinned at fixed addresses, and several hundred unmanaged entry points covering settings
 * objects, strings, unit and layout arithmetic, image buffers split into parts, colour transforms,
 * printing, GDI and GDI+ drawing, files, the registry and locale. Native types are handled only
 * through pointers. The caller provides storage, fills it with a ...Construct routine, works on it
 * through routines that take it as self, and calls the matching ...Destruct where one is declared.
 * Routines that produce a value take a result pointer first and return that same kind of pointer,
 * so the caller owns the result storage too. Every member is static, so all callers in the process
 * share the state declared here.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this static at one address for its whole lifetime. A raw pointer
	/// to it, once handed to native code, stays valid across garbage collections and heap
	/// compaction.
	/// </summary>
	[FixedAddressValueType]
	internal static c.aeh globalInstance1;

	/// <summary>
	/// Pinned in the same way. globalInstance2 and globalInstance4 share the type c.ask but are
	/// separate storage, so a write through one is never seen through the other.
	/// </summary>
	[FixedAddressValueType]
	internal static c.ask globalInstance2;

	/// <summary>
	/// Pinned, so its address can be passed by pointer into native routines and kept there.
	/// </summary>
	[FixedAddressValueType]
	internal static c.bjg globalInstance3;

	/// <summary>
	/// Second, independent c.ask instance. Code that reads one of the pair must be given the same
	/// one the writer used.
	/// </summary>
	[FixedAddressValueType]
	internal static c.ask globalInstance4;

	/// <summary>
	/// A plain static int, initialised to zero at type load. It is neither volatile nor guarded by
	/// a lock here, so threads that update it must supply their own synchronisation.
	/// </summary>
	[FixedAddressValueType]
	internal static int progressCounter1;

	/// <summary>
	/// The first of four separate e.Progress.State statics. Each is pinned, so a pointer to any one
	/// of them can be passed into native code and written through while managed code runs.
	/// </summary>
	[FixedAddressValueType]
	internal static e.Progress.State progressState1;

	/// <summary>
	/// A static bool starts as false. The CLR stores it in one byte, matching the one-byte U1 bool
	/// marshalling that the declarations below use.
	/// </summary>
	[FixedAddressValueType]
	internal static bool progressFlag;

	/// <summary>
	/// Distinct from progressState1 even though it has the same type. Storing into one leaves the
	/// others untouched.
	/// </summary>
	[FixedAddressValueType]
	internal static e.Progress.State progressState2;

	/// <summary>
	/// Second progress counter, also zero at start. It is kept apart from progressCounter1, so
	/// resetting one does not reset the other.
	/// </summary>
	[FixedAddressValueType]
	internal static int progressCounter2;

	/// <summary>
	/// Third State value, pinned like the rest so its address can be given to native code.
	/// </summary>
	[FixedAddressValueType]
	internal static e.Progress.State progressState3;

	/// <summary>
	/// Fourth State value. With the three above it makes four slots of one type that callers select
	/// by field name.
	/// </summary>
	[FixedAddressValueType]
	internal static e.Progress.State progressState4;

	/// <summary>
	/// Count that goes with the two pointers below. All three start at zero or null, which
	/// describes a table of parameterless native function pointers that holds no entries.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Pointer to one bound of that table. Each slot has type delegate*&lt;void&gt;, a
	/// parameterless native-callable function pointer. While this field is null there is no table
	/// to walk.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// Other bound of the same table. Begin, end and the size describe a single table, so code that
	/// grows or walks it must update and read them as one consistent set.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// An untyped native pointer, null at start. Being pinned, the field's own address can also be
	/// handed to native code, which may then write a pointer into it.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* globalPointer;

	/// <summary>
	/// Zero-initialised int shared by all callers. Updates from several threads need outside
	/// synchronisation, just as the progress counters do.
	/// </summary>
	[FixedAddressValueType]
	internal static int globalCounter;

	/// <summary>
	/// Reverses EncodePointer for the current process, so only values encoded in this same process
	/// decode correctly. The ReliabilityContract promises no state corruption and success, which
	/// lets the call appear inside constrained execution regions.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// Returns the encoded form of a null pointer. An encoded slot can be compared with it to test
	/// for "empty" without decoding the slot first. Cdecl means the caller removes the arguments
	/// from the stack.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encoded_null();

	/// <summary>
	/// Mixes a pointer with a per-process secret. The result is not callable until DecodePointer
	/// reverses it, so stored encoded values must always pass through DecodePointer before use.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// C++ runtime support for dynamic_cast. A failed pointer cast returns null. When isReference
	/// is nonzero, a failure raises std::bad_cast instead of returning, so callers asking for a
	/// reference must expect an exception.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* __RTDynamicCast(void* inPtr, int vfDelta, void* sourceType, void* targetType, int isReference);

	/// <summary>
	/// Takes a null-terminated narrow message as sbyte*, not UTF-16. Managed callers must pass a
	/// byte buffer rather than a pinned string.
	/// </summary>
	[DllImport("MSVCP100.dll", EntryPoint = "?_Xlength_error@std@@YAXPBD@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ThrowLengthError(sbyte* message);

	/// <summary>
	/// Same narrow-message shape as ThrowLengthError. The message pointer must stay valid until the
	/// call has finished.
	/// </summary>
	[DllImport("MSVCP100.dll", EntryPoint = "?_Xout_of_range@std@@YAXPBD@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ThrowOutOfRange(sbyte* message);

	/// <summary>
	/// ThisCall passes self as the hidden this pointer in a register, so self must be the container
	/// object itself and not a copy or a pointer to one of its fields.
	/// </summary>
	[DllImport("MSVCP100.dll", EntryPoint = "?_Orphan_all@_Container_base0@std@@QAEXXZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void OrphanAll(std._Container_base0* self);

	/// <summary>
	/// The message arrives by reference, as the address of a char pointer. The variable holding
	/// that pointer must therefore still be alive during the call, not only the text it points to.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "??0exception@std@@QAE@ABQBD@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.exception* ExceptionConstruct(std.exception* self, sbyte** message);

	/// <summary>
	/// Takes no arguments and returns void. Callers reach it when an allocation cannot be
	/// satisfied, as the name indicates.
	/// </summary>
	[DllImport("MSVCP100.dll", EntryPoint = "?_Xbad_alloc@std@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowBadAlloc();

	/// <summary>
	/// Copy-construction overload: self is filled from source. Together with the overloads around
	/// it, the second argument chooses an empty exception, a message reference, or a copy of
	/// another exception.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "??0exception@std@@QAE@ABV01@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.exception* ExceptionConstruct(std.exception* self, std.exception* source);

	/// <summary>
	/// Unmanaged together with PreserveSig means the native signature is used exactly as written.
	/// The raw pointer comes back with no HRESULT translation and no managed exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmThumbnailInfo* CmThumbnailInfoConstruct(CmThumbnailInfo* self);

	/// <summary>
	/// Tears down a CmException built by CmExceptionConstruct. Destruct each constructed instance
	/// exactly once before its storage is reused or freed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmExceptionDestruct(CmException* self);

	/// <summary>
	/// location is narrow text (sbyte*), while message is a CmString and error a tagEVRAVIKError.
	/// Callers must supply each in its own form; a managed string cannot stand in for either text
	/// argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmException* CmExceptionConstruct(CmException* self, sbyte* location, tagEVRAVIKError error, CmString* message);

	/// <summary>
	/// The first of three Compare overloads: against another CmString, against a char* buffer, and
	/// against a range set by start and count. The int result follows the usual less, equal or
	/// greater-than-zero convention of compare functions.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int Compare(CmString* self, CmString* other);

	/// <summary>
	/// The U1 marshalling reads the native one-byte bool. Declaring it as a four-byte Win32 BOOL
	/// would read stray bytes as true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsStringEmpty(CmString* self);

	/// <summary>
	/// Part of the C++ exception support used when native exceptions cross managed frames. The
	/// rethrow flag tells it whether the handled object is being thrown again, which decides
	/// whether that object is released now.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int rethrow);

	/// <summary>
	/// Takes no arguments and returns an int size. It describes the storage area that is passed as
	/// the storage argument when an exception object is registered below.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	/// <summary>
	/// Inspects the exception pointers to detect a rethrow. The result feeds the rethrow argument
	/// when the exception object is later unregistered.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* exceptionPointers);

	/// <summary>
	/// Records the caught exception in caller storage. It is paired with
	/// __CxxUnregisterExceptionObject, which takes a pointer to that same storage when the handler
	/// ends.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

	/// <summary>
	/// Decides whether the current native exception matches a catch of the given type. adjectives
	/// carries the catch's qualifiers and buildObject says where a matched object should be built.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);

	/// <summary>
	/// Raises a C++ exception described by the throw info and does not return normally.
	/// pExceptionObject must stay valid while the stack unwinds to a handler.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* pExceptionObject, _s__ThrowInfo* pThrowInfo);

	/// <summary>
	/// Destructor for an std.exception constructed through one of the ExceptionConstruct overloads.
	/// ThisCall passes self as the this pointer.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "??1exception@std@@UAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ExceptionDestruct(std.exception* self);

	/// <summary>
	/// Default constructor overload, with no message. The other two fill self from a message
	/// reference or from another exception.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "??0exception@std@@QAE@XZ", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.exception* ExceptionConstruct(std.exception* self);

	/// <summary>
	/// Native allocation with a 32-bit size, so a single request must be below 4 GB. Memory from
	/// here is released with delete, never with free or DeleteArray.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "??2@YAPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint size);

	/// <summary>
	/// Runs teardown for a CmObject that CmObjectConstruct built. It does not release the storage
	/// itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmObjectDestruct(CmObject* self);

	/// <summary>
	/// Fills caller storage as a CmObject. Pair each call with CmObjectDestruct before the storage
	/// is released.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmObject* CmObjectConstruct(CmObject* self);

	/// <summary>
	/// For memory obtained from an array allocation. C++ leaves it undefined to release such memory
	/// with plain delete, or a single object with the array form.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "??_V@YAXPAX@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteArray(void* memory);

	[DllImport("MSVCR100.dll", EntryPoint = "??3@YAXPAX@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* memory);

	/// <summary>
	/// Copies source into an already constructed self. The CmStringConstruct(self, source) overload
	/// instead builds a copy into raw storage, and using it on a live string would skip that
	/// string's teardown.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* AssignString(CmString* self, CmString* source);

	/// <summary>
	/// Builds an empty CmString in caller storage. Every string built this way needs
	/// CmStringDestruct before its storage is reused.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* CmStringConstruct(CmString* self);

	/// <summary>
	/// Teardown for any CmString built through one of the three CmStringConstruct overloads.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmStringDestruct(CmString* self);

	/// <summary>
	/// Copy constructor into raw storage. Use AssignString when self already holds a constructed
	/// string.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* CmStringConstruct(CmString* self, CmString* source);

	/// <summary>
	/// Teardown for a CmLimit built by CmLimitConstruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmLimitDestruct(CmLimit* self);

	/// <summary>
	/// The value type decides which ToUnitValue overload runs: a C# int argument binds to the int
	/// version, while a double or float binds to this one. Cast deliberately when the choice
	/// matters.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ToUnitValue(EVRAVIK_UNIT_TYPE unit, int* result, double value);

	/// <summary>
	/// Writes into caller-provided ap storage through the rect pointer and returns nothing, so that
	/// storage must exist before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void GetScreenRect(ap* rect);

	/// <summary>
	/// Builds a CmWindowSetting in place. It has a counterpart for the main window and one for
	/// sample printing further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmWindowSetting* CmWindowSettingConstruct(CmWindowSetting* self);

	/// <summary>
	/// Copies count bytes even when source and destination overlap, unlike a plain block copy.
	/// count is uint, so a negative int cast to it becomes a huge size.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memmove(void* destination, void* source, uint count);

	/// <summary>
	/// Copy constructor into raw storage. It copies every field of source into self at once.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmExSetting* CmExSettingConstruct(CmExSetting* self, CmExSetting* source);

	/// <summary>
	/// Default construction overload for CmExSetting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmExSetting* CmExSettingConstruct(CmExSetting* self);

	/// <summary>
	/// Returns a tagEVRAVIK_LOCALE by value and takes no arguments. GetCurrentLanguage returns the same
	/// type, so the two results can be compared directly.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern tagEVRAVIK_LOCALE GetDefaultLanguage();

	/// <summary>
	/// Builds a CmDisplayMatchingSetting in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDisplayMatchingSetting* CmDisplayMatchingSettingConstruct(CmDisplayMatchingSetting* self);

	/// <summary>
	/// Empties an existing string in place. Unlike CmStringDestruct it leaves self constructed and
	/// reusable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ClearString(CmString* self);

	/// <summary>
	/// Length as an int count, the range that index-based calls such as GetCharAt and
	/// TruncateString work within.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetStringLength(CmString* self);

	/// <summary>
	/// Returns a raw UTF-16 pointer into native data. Read at most GetStringLength characters from
	/// it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* GetStringBuffer(CmString* self);

	/// <summary>
	/// Reads the yes/no outcome held in a result object made by
	/// CmAskPrintDialogResultDataConstruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GetAskPrintResult(CmAskPrintDialogResultData* self);

	/// <summary>
	/// Builds the result object read by GetAskPrintResult.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmAskPrintDialogResultData* CmAskPrintDialogResultDataConstruct(CmAskPrintDialogResultData* self);

	/// <summary>
	/// items has the std.tr1.ui type that MakeSharedString produces from a CmString, so a list of
	/// strings is built that way before it is handed in here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetAskPrintDialogItems(CmAskPrintDialogData* self, std.tr1.ui* items);

	/// <summary>
	/// The U1 bool marshals as one byte, matching a native bool parameter.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetAskPrintDialogFlag(CmAskPrintDialogData* self, [MarshalAs(UnmanagedType.U1)] bool value);

	/// <summary>
	/// Applies the settings value to the dialog data object. It is one of four setters on the same
	/// data, next to the items and two flags.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetAskPrintDialogSettings(CmAskPrintDialogData* self, std.tr1.zc* settings);

	/// <summary>
	/// Second independent flag on the same dialog data. Each flag has its own setter, so setting
	/// one leaves the other unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetAskPrintDialogSecondFlag(CmAskPrintDialogData* self, [MarshalAs(UnmanagedType.U1)] bool value);

	/// <summary>
	/// Builds the dialog data object that the four setters above fill in.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmAskPrintDialogData* CmAskPrintDialogDataConstruct(CmAskPrintDialogData* self);

	/// <summary>
	/// Argument order is target unit, result pointer, source unit, value. Swapping the two units
	/// converts in the wrong direction without any error.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double ConvertBetweenUnits(EVRAVIK_UNIT_TYPE targetUnit, double* result, EVRAVIK_UNIT_TYPE sourceUnit, double value);

	/// <summary>
	/// Reads the flag that SetGuidePageNavigationResult stores in the same result object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GetGuidePageNavigationResult(CmAskGuidePageNavigationDialogResultData* self);

	/// <summary>
	/// Stores the navigation answer into the result object. It is paired with the getter above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetGuidePageNavigationResult(CmAskGuidePageNavigationDialogResultData* self, [MarshalAs(UnmanagedType.U1)] bool value);

	/// <summary>
	/// Builds the guide-page navigation result object in place.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmAskGuidePageNavigationDialogResultData* CmAskGuidePageNavigationDialogResultDataConstruct(CmAskGuidePageNavigationDialogResultData* self);

	/// <summary>
	/// Reads the enabled flag of a fit-roll paper object. SetFitRollEnabled writes the same flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsFitRollEnabled(CmPaperInfoForFitRoll* self);

	/// <summary>
	/// The double-result overload of ConvertUnitValue. Both overloads take a double value, so C#
	/// picks one by the type of the result pointer passed in.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double ConvertUnitValue(EVRAVIK_UNIT_TYPE unit, double* result, double value);

	/// <summary>
	/// Width as a double. SetFitRollWidth writes the same value; the signature itself names no
	/// unit.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double GetFitRollWidth(CmPaperInfoForFitRoll* self);

	/// <summary>
	/// Inverse direction to ToUnitValue, with the same result-pointer plus int-return shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FromUnitValue(EVRAVIK_UNIT_TYPE unit, int* result, double value);

	/// <summary>
	/// Appends a raw UTF-16 buffer. The other overload appends a CmString, and overload resolution
	/// picks by argument type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AppendString(CmString* self, char* text);

	/// <summary>
	/// Appends another CmString to self.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AppendString(CmString* self, CmString* text);

	/// <summary>
	/// int-result overload of ConvertBetweenUnits, with the same target-first argument order as the
	/// double version.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ConvertBetweenUnits(EVRAVIK_UNIT_TYPE targetUnit, int* result, EVRAVIK_UNIT_TYPE sourceUnit, double value);

	/// <summary>
	/// Takes no arguments, so it reports a single process-wide unit choice rather than a per-object
	/// one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IsUnitInch();

	/// <summary>
	/// Copies into an already constructed self. For raw storage use the
	/// CmPreviewImageInfoConstruct(self, source) overload instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyPreviewImageInfo(CmPreviewImageInfo* self, CmPreviewImageInfo* source);

	/// <summary>
	/// Teardown for CmPaperInfoForFitRoll. Call it once for each CmPaperInfoForFitRollConstruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmPaperInfoForFitRollDestruct(CmPaperInfoForFitRoll* self);

	/// <summary>
	/// Writes the ie value into the caller's result storage and returns a pointer to an ie.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ie* GetFitRollPaperInfo(CmPaperInfoForFitRoll* self, ie* result);

	/// <summary>
	/// Builds a CmSettingInfo in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmSettingInfo* CmSettingInfoConstruct(CmSettingInfo* self);

	/// <summary>
	/// One of four ConvertRectUnit overloads that differ in rect type and ratio type. Passing two
	/// C# ints binds here. Passing 96 and 72.0 binds to the double-ratio version, because the int
	/// converts to double.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* ConvertRectUnit(ap* result, EVRAVIK_UNIT_TYPE unit, ap* rect, int numerator, int denominator);

	/// <summary>
	/// C runtime rounding goes half away from zero: round(2.5) is 3 and round(-2.5) is -3.
	/// Math.Round(2.5) gives 2 by default, so the two cannot be swapped freely.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double round(double value);

	/// <summary>
	/// Builds a CmString from a UTF-16 buffer, the char* counterpart to the copy constructor.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* CmStringConstruct(CmString* self, char* text);

	/// <summary>
	/// Writes the ay value into result. IsRollPaperOptionEqual accepts an ay of the same type, so a
	/// fetched value can later be checked against the current one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ay* GetRollPaperOption(CmRollPaperOptionSetting* self, std.tr1.ay* result);

	/// <summary>
	/// Copy constructor into raw storage for layout data. IsLayoutEqual compares two such objects.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmLayoutData* CmLayoutDataConstruct(CmLayoutData* self, CmLayoutData* source);

	/// <summary>
	/// Copy-constructs a colour setting in place. A default overload follows further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmColorSetting* CmColorSettingConstruct(CmColorSetting* self, CmColorSetting* source);

	/// <summary>
	/// Copy-constructs a print setting in place, next to the default overload further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPrintSetting* CmPrintSettingConstruct(CmPrintSetting* self, CmPrintSetting* source);

	/// <summary>
	/// Formats the text stored under resourceId using arguments of the same std.tr1.ui type that
	/// MakeSharedString builds, and writes it into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* FormatResourceString(CmString* result, int resourceId, std.tr1.ui* arguments);

	/// <summary>
	/// Copy-constructs a correction setting. The default overload appears further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmCorrectionSetting* CmCorrectionSettingConstruct(CmCorrectionSetting* self, CmCorrectionSetting* source);

	/// <summary>
	/// Overwrites the error code of an existing exception object after it has been built.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetErrorCode(CmException* self, tagEVRAVIKError error);

	/// <summary>
	/// Reads back the tagEVRAVIKError set at construction or by SetErrorCode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagEVRAVIKError GetErrorCode(CmException* self);

	/// <summary>
	/// Builds a print-history detail object in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPrintHistoryDetailData* CmPrintHistoryDetailDataConstruct(CmPrintHistoryDetailData* self);

	/// <summary>
	/// Builds a favourite-setting object in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmFavoriteSettingData* CmFavoriteSettingDataConstruct(CmFavoriteSettingData* self);

	/// <summary>
	/// Builds a user application setting object in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmUserApplicationSettingData* CmUserApplicationSettingDataConstruct(CmUserApplicationSettingData* self);

	/// <summary>
	/// Builds a custom size limit object in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmCustomSizeLimit* CmCustomSizeLimitConstruct(CmCustomSizeLimit* self);

	/// <summary>
	/// Default construction for CmLimit. It is paired with CmLimitDestruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmLimit* CmLimitConstruct(CmLimit* self);

	/// <summary>
	/// Builds a CmAreaInfo in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmAreaInfo* CmAreaInfoConstruct(CmAreaInfo* self);

	/// <summary>
	/// Default overload. The copy overload takes a source CmLayoutData.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmLayoutData* CmLayoutDataConstruct(CmLayoutData* self);

	/// <summary>
	/// Builds a layout option object in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmLayoutOptionData* CmLayoutOptionDataConstruct(CmLayoutOptionData* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPhotoInformationTextSettings* CmPhotoInformationTextSettingsConstruct(CmPhotoInformationTextSettings* self, CmPhotoInformationTextSettings* source);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmCopyrightTextSettings* CmCopyrightTextSettingsConstruct(CmCopyrightTextSettings* self, CmCopyrightTextSettings* source);

	/// <summary>
	/// Copy-constructs page text settings from source.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPageTextSettings* CmPageTextSettingsConstruct(CmPageTextSettings* self, CmPageTextSettings* source);

	/// <summary>
	/// Copy-constructs footer text settings from source.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmFooterTextSettings* CmFooterTextSettingsConstruct(CmFooterTextSettings* self, CmFooterTextSettings* source);

	/// <summary>
	/// Copy-constructs header text settings from source.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmHeaderTextSettings* CmHeaderTextSettingsConstruct(CmHeaderTextSettings* self, CmHeaderTextSettings* source);

	/// <summary>
	/// Default construction for the container. Its copy overload appears further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmTextSettingsContainer* CmTextSettingsContainerConstruct(CmTextSettingsContainer* self);

	/// <summary>
	/// Builds an index cell. GetCellLeft, GetCellTop and the other cell getters read from it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmIndexCellData* CmIndexCellDataConstruct(CmIndexCellData* self);

	/// <summary>
	/// Default colour setting construction.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmColorSetting* CmColorSettingConstruct(CmColorSetting* self);

	/// <summary>
	/// Default correction setting construction.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmCorrectionSetting* CmCorrectionSettingConstruct(CmCorrectionSetting* self);

	/// <summary>
	/// Default construction. The copy overload appears further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmColorManagementSetting* CmColorManagementSettingConstruct(CmColorManagementSetting* self);

	/// <summary>
	/// Writes the az value into result. IsRollPaperPrintSettingEqual compares against an az of the
	/// same type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.az* GetRollPaperPrintSetting(CmRollPaperPrintSetting* self, std.tr1.az* result);

	/// <summary>
	/// Default print setting construction.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPrintSetting* CmPrintSettingConstruct(CmPrintSetting* self);

	/// <summary>
	/// Builds a print setting option object in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPrintSettingOptionData* CmPrintSettingOptionDataConstruct(CmPrintSettingOptionData* self);

	/// <summary>
	/// Builds a CmCIPEMediaItem in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmCIPEMediaItem* CmCIPEMediaItemConstruct(CmCIPEMediaItem* self);

	/// <summary>
	/// Builds a CmCIPEIDItem in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmCIPEIDItem* CmCIPEIDItemConstruct(CmCIPEIDItem* self);

	/// <summary>
	/// Reads the flag of a result made by CmMessageImageSizeWarningDialogResultDataConstruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool GetImageSizeWarningResult(CmMessageImageSizeWarningDialogResultData* self);

	/// <summary>
	/// Builds the result object read by GetImageSizeWarningResult.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmMessageImageSizeWarningDialogResultData* CmMessageImageSizeWarningDialogResultDataConstruct(CmMessageImageSizeWarningDialogResultData* self);

	/// <summary>
	/// Builds the roll paper width dialog data in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmAskRollPaperWidthDialogData* CmAskRollPaperWidthDialogDataConstruct(CmAskRollPaperWidthDialogData* self);

	/// <summary>
	/// Works on self in place and returns a CmString pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* NormalizeString(CmString* self);

	/// <summary>
	/// Overload for ic values with double ratios. Passing ints still reaches it, because C#
	/// converts them to double when no int-ratio ic overload fits.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ic* ConvertRectUnit(ic* result, EVRAVIK_UNIT_TYPE unit, ic* rect, double numerator, double denominator);

	/// <summary>
	/// Converts an ic value to an ap value. The U1 flag chooses how the values are turned into
	/// integers, so equal inputs can give different results depending on it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* ToIntegerRect(ap* result, ic* rect, [MarshalAs(UnmanagedType.U1)] bool roundValues);

	/// <summary>
	/// strict is a one-byte flag that selects the comparison mode. Two layouts can compare equal in
	/// one mode and not in the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsLayoutEqual(CmLayoutData* first, CmLayoutData* second, [MarshalAs(UnmanagedType.U1)] bool strict);

	/// <summary>
	/// Builds profile data in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmProfileData* CmProfileDataConstruct(CmProfileData* self);

	/// <summary>
	/// Copy overload for the colour management setting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmColorManagementSetting* CmColorManagementSettingConstruct(CmColorManagementSetting* self, CmColorManagementSetting* source);

	/// <summary>
	/// Same argument shape as the double-ratio ConvertRectUnit but under a separate name, so
	/// callers choose it by name and not by overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* ScaleRectUnit(ap* result, EVRAVIK_UNIT_TYPE unit, ap* rect, double numerator, double denominator);

	/// <summary>
	/// Takes the listener as self and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLowMemoryListener(ICmLowMemoryListener* self);

	/// <summary>
	/// Window setting for the main window. It sits beside the general and sample-print variants.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmWindowSettingForMain* CmWindowSettingForMainConstruct(CmWindowSettingForMain* self);

	/// <summary>
	/// Replaces the contents of an existing string with a UTF-16 buffer. Unlike construction, self
	/// must already be built.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetStringText(CmString* self, char* text);

	/// <summary>
	/// Default overload matching the copy constructor above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPhotoInformationTextSettings* CmPhotoInformationTextSettingsConstruct(CmPhotoInformationTextSettings* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmCopyrightTextSettings* CmCopyrightTextSettingsConstruct(CmCopyrightTextSettings* self);

	/// <summary>
	/// Default page text settings construction.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPageTextSettings* CmPageTextSettingsConstruct(CmPageTextSettings* self);

	/// <summary>
	/// Default footer text settings construction.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmFooterTextSettings* CmFooterTextSettingsConstruct(CmFooterTextSettings* self);

	/// <summary>
	/// Default header text settings construction.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmHeaderTextSettings* CmHeaderTextSettingsConstruct(CmHeaderTextSettings* self);

	/// <summary>
	/// Assigns from a raw UTF-16 buffer, the char* sibling of the CmString AssignString.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* AssignString(CmString* self, char* text);

	/// <summary>
	/// This getter and the seven after it return int values from one CmIndexCellData: the cell,
	/// image and text positions, plus the cell and image sizes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellLeft(CmIndexCellData* self);

	/// <summary>
	/// Top of the cell, returned as an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellTop(CmIndexCellData* self);

	/// <summary>
	/// Width of the cell. It is int rather than uint, so it can combine with the int positions
	/// without casts.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellWidth(CmIndexCellData* self);

	/// <summary>
	/// Height of the cell, returned as an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellHeight(CmIndexCellData* self);

	/// <summary>
	/// Left of the image inside the cell, returned as an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellImageLeft(CmIndexCellData* self);

	/// <summary>
	/// Top of the image inside the cell, returned as an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellImageTop(CmIndexCellData* self);

	/// <summary>
	/// Width of the image inside the cell.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellImageWidth(CmIndexCellData* self);

	/// <summary>
	/// Height of the image inside the cell.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellImageHeight(CmIndexCellData* self);

	/// <summary>
	/// Compares the object with an az value, such as one fetched earlier by
	/// GetRollPaperPrintSetting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsRollPaperPrintSettingEqual(CmRollPaperPrintSetting* self, std.tr1.az* other);

	/// <summary>
	/// Compares the object with an ay value, such as one fetched by GetRollPaperOption.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsRollPaperOptionEqual(CmRollPaperOptionSetting* self, std.tr1.ay* other);

	/// <summary>
	/// Copy constructor into raw storage. A default overload follows.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPrintOptionData* CmPrintOptionDataConstruct(CmPrintOptionData* self, CmPrintOptionData* source);

	/// <summary>
	/// Teardown for a CmDialogDisplaySetting built by CmDialogDisplaySettingConstruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmDialogDisplaySettingDestruct(CmDialogDisplaySetting* self);

	/// <summary>
	/// Default print option construction.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPrintOptionData* CmPrintOptionDataConstruct(CmPrintOptionData* self);

	/// <summary>
	/// Rounds up toward positive infinity: ceil(2.1) is 3 and ceil(-2.1) is -2.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double ceil(double value);

	/// <summary>
	/// Window setting for sample printing, the third window setting variant.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmWindowSettingForSamplePrint* CmWindowSettingForSamplePrintConstruct(CmWindowSettingForSamplePrint* self);

	/// <summary>
	/// Builds sample print info in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmSamplePrintInfo* CmSamplePrintInfoConstruct(CmSamplePrintInfo* self);

	/// <summary>
	/// Writes the first count characters of self into result, leaving self unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetLeftString(CmString* self, CmString* result, int count);

	/// <summary>
	/// Copy overload for the text settings container.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmTextSettingsContainer* CmTextSettingsContainerConstruct(CmTextSettingsContainer* self, CmTextSettingsContainer* source);

	/// <summary>
	/// Default overload. The copy overload appears further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewImageInfo* CmPreviewImageInfoConstruct(CmPreviewImageInfo* self);

	/// <summary>
	/// The overload with four ints. The other two AlignRect overloads take uint sizes, so a
	/// negative int passed to them through a cast wraps: (uint)(-1) becomes 4294967295.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* AlignRect(ap* result, ap* rect, int left, int top, int right, int bottom);

	/// <summary>
	/// Builds an ap from two aq values passed as topLeft and bottomRight.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* MakeRect(ap* result, aq* topLeft, aq* bottomRight);

	/// <summary>
	/// Takes an aq origin together with an ap rect and writes an aq into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern aq* GetRectCenter(aq* result, aq* origin, ap* rect);

	/// <summary>
	/// Writes into result from two ap inputs. result is separate storage, so neither input is
	/// changed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* IntersectRect(ap* result, ap* first, ap* second);

	/// <summary>
	/// Float form of round with the same half-away-from-zero rule: roundf(0.5f) is 1 and
	/// roundf(-0.5f) is -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern float roundf(float value);

	/// <summary>
	/// Takes three ap inputs: source, target and bounds. Argument order matters because all three
	/// share a type and C# will not catch a swap.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* FitRect(ap* result, ap* source, ap* target, ap* bounds);

	/// <summary>
	/// Bounds come first and the value last. A uint value binds here; a negative int cannot and
	/// goes to the int overload instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int Clamp(int minimum, int maximum, uint value);

	/// <summary>
	/// All-int overload of Clamp, with the bounds before the value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int Clamp(int minimum, int maximum, int value);

	/// <summary>
	/// Builds a preview image slot in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewImageSlot* CmPreviewImageSlotConstruct(CmPreviewImageSlot* self);

	/// <summary>
	/// width and height are uint and are passed next to the rotation. Negative ints cast into them
	/// wrap to very large values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* RotateRect(ap* result, ap* rect, EVRAVIK_ROTATE_TYPE rotation, uint width, uint height);

	/// <summary>
	/// The U1 reverse flag changes how the two rotations are combined. Passing the rotations in the
	/// other order may not give the same result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern EVRAVIK_ROTATE_TYPE CombineRotation(EVRAVIK_ROTATE_TYPE first, EVRAVIK_ROTATE_TYPE second, [MarshalAs(UnmanagedType.U1)] bool reverse);

	/// <summary>
	/// C runtime handler called when a pure virtual function is invoked, for example through an
	/// object still being constructed or already destroyed. By default it ends the process.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _purecall();

	/// <summary>
	/// The reverse direction to ToIntegerRect: it builds an ic from an ap.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ic* ToDoubleRect(ic* result, ap* rect);

	/// <summary>
	/// Takes double bounds and value but returns int. The clamped value comes back as a whole
	/// number.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int Clamp(double minimum, double maximum, double value);

	/// <summary>
	/// Combines an offset with a dragging type. keepAspect is a one-byte flag that changes how the
	/// offset is applied.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* DragSlotRect(ap* result, ap* rect, int offsetX, int offsetY, tagEVRAVIK_SLOTDRAGGINGTYPE draggingType, [MarshalAs(UnmanagedType.U1)] bool keepAspect);

	/// <summary>
	/// Returns uint. Subtracting a larger value from it in C# wraps instead of going negative,
	/// unless the arithmetic is done in a signed type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetDibWidth(CmDIBData* self);

	/// <summary>
	/// Height as uint, with the same wrap-around caution as the width.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetDibHeight(CmDIBData* self);

	/// <summary>
	/// Builds a fill slot from an ap rect and a CmColor pointer in one call. A default overload
	/// follows further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewFillSlot* CmPreviewFillSlotConstruct(CmPreviewFillSlot* self, ap* rect, CmColor* color);

	/// <summary>
	/// Copy overload for preview image info into raw storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewImageInfo* CmPreviewImageInfoConstruct(CmPreviewImageInfo* self, CmPreviewImageInfo* source);

	/// <summary>
	/// Copy construction of preview page data. Further overloads take a page direction or nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewPageData* CmPreviewPageDataConstruct(CmPreviewPageData* self, CmPreviewPageData* source);

	/// <summary>
	/// Builds preview page data for an EVRAVIK_PAGEDIRECTION in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewPageData* CmPreviewPageDataConstruct(CmPreviewPageData* self, EVRAVIK_PAGEDIRECTION direction);

	/// <summary>
	/// ap rect with double ratios. It differs from the int-ratio overload only in ratio type, so 1
	/// and 2 bind to the int version while 1.0 and 2.0 bind here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* ConvertRectUnit(ap* result, EVRAVIK_UNIT_TYPE unit, ap* rect, double numerator, double denominator);

	/// <summary>
	/// Default preview page data construction.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewPageData* CmPreviewPageDataConstruct(CmPreviewPageData* self);

	/// <summary>
	/// All four bounds are uint, so they cannot be negative and negative ints must not be cast into
	/// them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* MakeRectFromBounds(ap* result, uint left, uint top, uint right, uint bottom);

	/// <summary>
	/// Single-axis overload that takes one alignment and one uint size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* AlignRect(ap* result, ap* rect, int alignment, uint size);

	/// <summary>
	/// Default construction. It is paired with CmPrintSizeDataDestruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPrintSizeData* CmPrintSizeDataConstruct(CmPrintSizeData* self);

	/// <summary>
	/// Teardown for every CmPrintSizeData overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmPrintSizeDataDestruct(CmPrintSizeData* self);

	/// <summary>
	/// Copy construction for print size data.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPrintSizeData* CmPrintSizeDataConstruct(CmPrintSizeData* self, CmPrintSizeData* source);

	/// <summary>
	/// Default fill slot construction, without a rect or colour.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewFillSlot* CmPreviewFillSlotConstruct(CmPreviewFillSlot* self);

	/// <summary>
	/// Builds a preview text slot in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewTextSlot* CmPreviewTextSlotConstruct(CmPreviewTextSlot* self);

	/// <summary>
	/// Left of the text area inside the cell, in the same int form as the other cell getters.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellTextLeft(CmIndexCellData* self);

	/// <summary>
	/// Top of the text area inside the cell.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetCellTextTop(CmIndexCellData* self);

	/// <summary>
	/// Four separate int insets, one per edge, so each side can shrink by a different amount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* DeflateRect(ap* result, ap* rect, int left, int top, int right, int bottom);

	/// <summary>
	/// Two-axis overload: a horizontal alignment with a uint width and a vertical alignment with a
	/// uint height.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* AlignRect(ap* result, ap* rect, int horizontalAlignment, uint width, int verticalAlignment, uint height);

	/// <summary>
	/// Same shape as ToUnitValue but a separate routine, so callers choose it by name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ScaleUnitValue(EVRAVIK_UNIT_TYPE unit, int* result, double value);

	/// <summary>
	/// Target unit first and source unit after the rect, the same order as ConvertBetweenUnits.
	/// This is the ic version.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ic* ConvertRectBetweenUnits(ic* result, EVRAVIK_UNIT_TYPE targetUnit, ic* rect, EVRAVIK_UNIT_TYPE sourceUnit, int numerator, int denominator);

	/// <summary>
	/// The ap version with int ratios, sharing the target-then-source order.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* ConvertRectBetweenUnits(ap* result, EVRAVIK_UNIT_TYPE targetUnit, ap* rect, EVRAVIK_UNIT_TYPE sourceUnit, int numerator, int denominator);

	/// <summary>
	/// int-value overload. C# chooses it whenever the argument is an int, even if the double
	/// version was intended.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ToUnitValue(EVRAVIK_UNIT_TYPE unit, int* result, int value);

	/// <summary>
	/// Shifts by int offsets into result, leaving the input rect as it was.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* OffsetRect(ap* result, ap* rect, int offsetX, int offsetY);

	/// <summary>
	/// Builds slot frame data in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPreviewSlotFrameData* CmPreviewSlotFrameDataConstruct(CmPreviewSlotFrameData* self);

	/// <summary>
	/// int-ratio overload. A double-ratio sibling with the same name appears further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* ConvertRectToUnit(ap* result, EVRAVIK_UNIT_TYPE unit, ap* rect, int numerator, int denominator);

	/// <summary>
	/// Reads the rotated flag set by SetFitRollRotated.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsFitRollRotated(CmPaperInfoForFitRoll* self);

	/// <summary>
	/// Releases memory that came from calloc. The C standard makes free of a null pointer do
	/// nothing.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void free(void* memory);

	/// <summary>
	/// The U1 flag records whether the DIB object owns its pixel memory.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetDibOwnership(CmDIBData* self, [MarshalAs(UnmanagedType.U1)] bool owned);

	/// <summary>
	/// Horizontal and vertical resolution are set together. GetDibResolutionX and GetDibResolutionY
	/// read them back one at a time.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetDibResolution(CmDIBData* self, double resolutionX, double resolutionY);

	/// <summary>
	/// Takes the part list, size, pixel format, divide direction and row order together. The same
	/// direction type is read back by GetDibDivideDirection.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CreateDibParts(CmDIBData* self, std.tr1.ayv* parts, uint width, uint height, ARPixelFormat format, EVRAVIK_DIVIDE_DIRECTION direction, [MarshalAs(UnmanagedType.U1)] bool topDown);

	/// <summary>
	/// Returns the EVRAVIK_DIVIDE_DIRECTION stored with the DIB, the same type that
	/// SetDibDivideDirection and CreateDibParts take.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern EVRAVIK_DIVIDE_DIRECTION GetDibDivideDirection(CmDIBData* self);

	/// <summary>
	/// Teardown for a part built by either CmDIBPartDataConstruct overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmDIBPartDataDestruct(CmDIBPartData* self);

	/// <summary>
	/// Raw pointer to the part's pixel bytes. Its layout follows GetPartStride and GetPartHeight.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetPartBits(CmDIBPartData* self);

	/// <summary>
	/// Part width in pixels as uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetPartWidth(CmDIBPartData* self);

	/// <summary>
	/// Builds a part from its offset and size in the parent image.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBPartData* CmDIBPartDataConstruct(CmDIBPartData* self, uint offsetX, uint offsetY, uint width, uint height);

	/// <summary>
	/// GDI reads DIB rows padded to four bytes: 5 pixels at 3 bytes make 15 bytes, padded to 16.
	/// Buffers given to StretchDIBits must use that padded stride.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetStride(uint width, ARPixelFormat format, [MarshalAs(UnmanagedType.U1)] bool aligned);

	/// <summary>
	/// Part height as uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetPartHeight(CmDIBPartData* self);

	/// <summary>
	/// Bytes from one row of the part to the next. It can be larger than width times bytes per
	/// pixel when rows are padded.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetPartStride(CmDIBPartData* self);

	/// <summary>
	/// Reads the part the iterator currently points at into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ayy* GetIteratorPart(CmDIBIterator* self, std.tr1.ayy* result);

	/// <summary>
	/// Fills caller storage with an iterator at the first part. With DibEnd, IteratorNotEqual and
	/// IteratorNext it forms a begin/end loop.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBIterator* DibBegin(CmDIBData* self, CmDIBIterator* result);

	/// <summary>
	/// Loop condition: keep going while the current iterator differs from the one DibEnd produced.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IteratorNotEqual(CmDIBIterator* self, CmDIBIterator* other);

	/// <summary>
	/// Advances the iterator in place.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBIterator* IteratorNext(CmDIBIterator* self);

	/// <summary>
	/// Each iterator filled by DibBegin or DibEnd needs this teardown once the loop ends.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmDIBIteratorDestruct(CmDIBIterator* self);

	/// <summary>
	/// Fills caller storage with the end iterator. It is only compared against and never read from.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBIterator* DibEnd(CmDIBData* self, CmDIBIterator* result);

	/// <summary>
	/// Horizontal resolution as a double, set by SetDibResolution.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double GetDibResolutionX(CmDIBData* self);

	/// <summary>
	/// Vertical resolution as a double. It can differ from the horizontal value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double GetDibResolutionY(CmDIBData* self);

	/// <summary>
	/// Takes no arguments and returns the pixel format used when none is given.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ARPixelFormat GetDefaultPixelFormat();

	/// <summary>
	/// Empty check on the DIB, returned through the one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsDibEmpty(CmDIBData* self);

	/// <summary>
	/// Pixel format the DIB was built with.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ARPixelFormat GetDibPixelFormat(CmDIBData* self);

	/// <summary>
	/// Row stride of the whole DIB, as opposed to the per-part stride.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetDibStride(CmDIBData* self);

	/// <summary>
	/// Native allocation with a uint size, limited to requests below 4 GB.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* AllocateBuffer(uint size);

	/// <summary>
	/// Lowers the module's reference count. The module is unloaded only when the count reaches
	/// zero, so each successful load needs exactly one call.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FreeLibrary(HINSTANCE__* module);

	/// <summary>
	/// Returns a module handle for a file name. A non-null handle must later be released through
	/// FreeLibrary.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__* LoadCurrentLibrary(char* fileName);

	/// <summary>
	/// Reports whether the DIB is split into parts. When it is, pixels are reached part by part
	/// instead of through GetDibBits.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsDibDivided(CmDIBData* self);

	/// <summary>
	/// The first of four CmDIBDataConstruct overloads. This one takes only the size, format and row
	/// order; the others also take a gd buffer, raw bits, or both.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBData* CmDIBDataConstruct(CmDIBData* self, uint width, uint height, ARPixelFormat format, [MarshalAs(UnmanagedType.U1)] bool topDown);

	/// <summary>
	/// Pointer to the DIB's pixel bytes as one block.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetDibBits(CmDIBData* self);

	/// <summary>
	/// uint image size. For totals that may exceed 4 GB, GetDibTotalSize returns a ulong.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetDibImageSize(CmDIBData* self);

	/// <summary>
	/// Stores the divide direction that GetDibDivideDirection returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetDibDivideDirection(CmDIBData* self, EVRAVIK_DIVIDE_DIRECTION direction);

	/// <summary>
	/// Takes the address of the caller's _vif pointer instead of the pointer itself, so the caller
	/// passes a reference to its own variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FreeVif(_vif** image);

	/// <summary>
	/// width and height are uint here but int in ResizeVif, so the same C# int values need casting
	/// for one routine and not the other.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _vif* Nearest(_vif* image, uint width, uint height);

	/// <summary>
	/// Checks up front whether a DIB of this size and format could be allocated, whole or divided,
	/// before a constructor is called.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool CanAllocateDib(uint width, uint height, ARPixelFormat format, [MarshalAs(UnmanagedType.U1)] bool divided);

	/// <summary>
	/// Takes an EVRAVIK_DIVIDE_DIRECTION, so the scan line returned depends on the direction passed in.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetPartScanLine(CmDIBPartData* self, EVRAVIK_DIVIDE_DIRECTION direction);

	/// <summary>
	/// Horizontal position of the part within the parent image.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetPartOffsetX(CmDIBPartData* self);

	/// <summary>
	/// Vertical position of the part within the parent image.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetPartOffsetY(CmDIBPartData* self);

	/// <summary>
	/// index selects one part. Keep it below GetDibPartCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ayy* GetDibPart(CmDIBData* self, std.tr1.ayy* result, int index);

	/// <summary>
	/// The overload taking a size and part count. The wider overload also takes a pixel format and
	/// a divided flag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.gd* CreateDibBuffer(std.tr1.gd* result, uint width, uint height, int partCount);

	/// <summary>
	/// Part count as an int. It is the upper bound for GetDibPart indexes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDibPartCount(CmDIBData* self);

	/// <summary>
	/// Copies a width by height block from sourceX, sourceY in one image to destinationX,
	/// destinationY in another. All coordinates are uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CopyVifRgn(_vif* source, uint sourceX, uint sourceY, uint width, uint height, _vif* destination, uint destinationX, uint destinationY);

	/// <summary>
	/// Builds a DIB on a caller-supplied gd buffer rather than allocating its own.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBData* CmDIBDataConstruct(CmDIBData* self, uint width, uint height, ARPixelFormat format, std.tr1.gd* buffer, [MarshalAs(UnmanagedType.U1)] bool topDown);

	/// <summary>
	/// Fullest CreateDibBuffer overload, adding the format, divided flag and part count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.gd* CreateDibBuffer(std.tr1.gd* result, uint width, uint height, ARPixelFormat format, [MarshalAs(UnmanagedType.U1)] bool divided, int partCount);

	/// <summary>
	/// Changes self in place and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void TrimString(CmString* self);

	/// <summary>
	/// One-byte bool existence check on a CmString path. DirectoryExists is the directory-only
	/// variant.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool PathExists(CmString* path);

	/// <summary>
	/// Writes size bytes from buffer. The size is uint, so a single write is limited to below 4 GB.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FileWrite(CmFile* self, void* buffer, uint size);

	/// <summary>
	/// Closes the open file but leaves the object constructed. CmFileDestruct is still needed
	/// afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FileClose(CmFile* self);

	/// <summary>
	/// Final teardown of a CmFile built by CmFileConstruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmFileDestruct(CmFile* self);

	/// <summary>
	/// bytesRead reports how much actually arrived. It can be smaller than size, so callers must
	/// use it instead of assuming a full buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FileRead(CmFile* self, void* buffer, uint size, uint* bytesRead);

	/// <summary>
	/// Returns ulong, unlike the uint GetDibImageSize, so sizes above 4 GB are not truncated.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetDibTotalSize(CmDIBData* self);

	/// <summary>
	/// Access, share and creation modes go in one call. The object must come from CmFileConstruct
	/// first.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FileOpen(CmFile* self, CmString* path, CmFile.AccessMode accessMode, CmFile.ShareMode shareMode, CmFile.CreationMode creationMode);

	/// <summary>
	/// Flushes buffered writes on an open file.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FileFlush(CmFile* self);

	/// <summary>
	/// First step of the file lifecycle: construct, open, read or write, close, destruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmFile* CmFileConstruct(CmFile* self);

	/// <summary>
	/// Directory check on a CmString path, returned as a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool DirectoryExists(CmString* path);

	/// <summary>
	/// Writes the directory part of path into result, leaving path unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetDirectoryName(CmString* result, CmString* path);

	/// <summary>
	/// Joins basePath and relativePath into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* CombinePath(CmString* result, CmString* basePath, CmString* relativePath);

	/// <summary>
	/// Writes a directory path into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetModuleDirectory(CmString* result);

	/// <summary>
	/// Builds device info in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDeviceInfo* CmDeviceInfoConstruct(CmDeviceInfo* self);

	/// <summary>
	/// Writes a temporary directory path into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetTempDirectory(CmString* result);

	/// <summary>
	/// The U2 return marshals one UTF-16 code unit, the same width as a C# char, so no narrowing
	/// happens.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static extern char GetCharAt(CmString* self, int index);

	/// <summary>
	/// Takes no arguments and returns a one-byte bool about the process architecture.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool IsArchitectureX64();

	/// <summary>
	/// Compares against a raw UTF-16 buffer instead of a CmString.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int Compare(CmString* self, char* other);

	/// <summary>
	/// Stores an ie value. GetFitRollPaperInfo reads it back.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFitRollPaperInfo(CmPaperInfoForFitRoll* self, ie* info);

	/// <summary>
	/// int-result overload of ConvertUnitValue. The value is still a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ConvertUnitValue(EVRAVIK_UNIT_TYPE unit, int* result, double value);

	/// <summary>
	/// Builds the fit-roll paper object that the Is, Get and Set calls around it work on.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmPaperInfoForFitRoll* CmPaperInfoForFitRollConstruct(CmPaperInfoForFitRoll* self);

	/// <summary>
	/// Reads the auto-rotate flag set by SetFitRollAutoRotate.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsFitRollAutoRotate(CmPaperInfoForFitRoll* self);

	/// <summary>
	/// Writes the flag that IsFitRollEnabled reads.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFitRollEnabled(CmPaperInfoForFitRoll* self, [MarshalAs(UnmanagedType.U1)] bool value);

	/// <summary>
	/// Writes the flag that IsFitRollRotated reads.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFitRollRotated(CmPaperInfoForFitRoll* self, [MarshalAs(UnmanagedType.U1)] bool value);

	/// <summary>
	/// Writes the flag that IsFitRollAutoRotate reads.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFitRollAutoRotate(CmPaperInfoForFitRoll* self, [MarshalAs(UnmanagedType.U1)] bool value);

	/// <summary>
	/// Writes the double that GetFitRollWidth returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFitRollWidth(CmPaperInfoForFitRoll* self, double width);

	/// <summary>
	/// Builds a roll paper option setting. GetRollPaperOption reads its value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmRollPaperOptionSetting* CmRollPaperOptionSettingConstruct(CmRollPaperOptionSetting* self);

	/// <summary>
	/// Writes the profile path into result. The info object comes from CmProfileDataInfoConstruct
	/// with a path.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetProfilePath(CmProfileDataInfo* self, CmString* result);

	/// <summary>
	/// Returns the profile data type held by the info object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CM_PROFILE_DATATYPE GetProfileDataType(CmProfileDataInfo* self);

	/// <summary>
	/// Finds UTF-16 text. The int result is a position; FindStringFrom continues from a given
	/// start.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindString(CmString* self, char* text);

	/// <summary>
	/// Seek position is uint, so offsets past 4 GB cannot be reached through this call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FileSeek(CmFile* self, uint position);

	/// <summary>
	/// U2 return like GetCharAt, but with the index counted from the end of the string.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U2)]
	internal unsafe static extern char GetCharFromEnd(CmString* self, int index);

	/// <summary>
	/// Secure CRT concatenation. destinationSize counts characters including the terminator. On
	/// failure it returns an error code and clears the destination to an empty string.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcsncat_s(char* destination, uint destinationSize, char* source, uint count);

	/// <summary>
	/// Secure bounded copy. destinationSize counts characters, not bytes, and count caps how many
	/// characters are copied.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcsncpy_s(char* destination, uint destinationSize, char* source, uint count);

	/// <summary>
	/// Closes a handle from OpenPrinterW. Each successful open needs one close.
	/// </summary>
	[DllImport("WINSPOOL.DRV", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ClosePrinter(void* printer);

	/// <summary>
	/// Two-call pattern: call first with a zero size to learn bytesNeeded, allocate that many
	/// bytes, then call again to fill driverInfo.
	/// </summary>
	[DllImport("WINSPOOL.DRV", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetPrinterDriverW(void* printer, char* environment, uint level, byte* driverInfo, uint bufferSize, uint* bytesNeeded);

	/// <summary>
	/// Opens the named printer and writes the handle through printer. That handle is what
	/// GetPrinterW, GetPrinterDriverW and ClosePrinter take.
	/// </summary>
	[DllImport("WINSPOOL.DRV", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int OpenPrinterW(char* printerName, void** printer, _PRINTER_DEFAULTSW* defaults);

	/// <summary>
	/// bufferSize counts characters, including the terminator. When the buffer is too small the
	/// call fails and writes the required size back.
	/// </summary>
	[DllImport("WINSPOOL.DRV", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDefaultPrinterW(char* buffer, uint* bufferSize);

	/// <summary>
	/// Splits path into three out strings and reports success as a one-byte bool. The out strings
	/// are only meaningful when it returns true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool SplitEVRAVIKResourcesFile(CmString* path, CmString* directory, CmString* fileName, CmString* extension);

	/// <summary>
	/// bufferSize is in bytes, not characters. A null machineName means the local computer.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetColorDirectoryW(char* machineName, char* buffer, uint* bufferSize);

	/// <summary>
	/// Like FindString with char* text, but the search starts at start.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindStringFrom(CmString* self, char* text, int start);

	/// <summary>
	/// end receives the position where parsing stopped. A radix of 0 reads the base from the
	/// prefix, so "0x1A" gives 26 and "017" gives 15.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcstol(char* text, char** end, int radix);

	/// <summary>
	/// Default construction. It is paired with CmDialogDisplaySettingDestruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDialogDisplaySetting* CmDialogDisplaySettingConstruct(CmDialogDisplaySetting* self);

	/// <summary>
	/// Builds an external setting from a key and value pair of strings.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmExternalSetting* CmExternalSettingConstruct(CmExternalSetting* self, CmString* key, CmString* value);

	/// <summary>
	/// Builds a custom paper size item in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmCustomPaperSizeItem* CmCustomPaperSizeItemConstruct(CmCustomPaperSizeItem* self);

	/// <summary>
	/// Builds a roll paper print setting. GetRollPaperPrintSetting reads its value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmRollPaperPrintSetting* CmRollPaperPrintSettingConstruct(CmRollPaperPrintSetting* self);

	/// <summary>
	/// Combines two CmString values into an xk written into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.xk* MakeStringPair(std.tr1.xk* result, CmString* first, CmString* second);

	/// <summary>
	/// Text for a value in a given display mode. It is one of a family that includes paper size,
	/// media type, layout, colour mode, paper source and borderless.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetQualityText(CmString* result, tagEVRAVIK_DISPLAYMODE mode, int value);

	/// <summary>
	/// Double-ratio overload of ConvertRectToUnit.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ap* ConvertRectToUnit(ap* result, EVRAVIK_UNIT_TYPE unit, ap* rect, double numerator, double denominator);

	/// <summary>
	/// Builds a DIB from both a gd buffer and a raw bits pointer, the combination the other
	/// overloads take only one at a time.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBData* CmDIBDataConstruct(CmDIBData* self, uint width, uint height, ARPixelFormat format, std.tr1.gd* buffer, void* bits, [MarshalAs(UnmanagedType.U1)] bool topDown);

	/// <summary>
	/// ThisCall with self as this. The two containers exchange contents rather than copying them.
	/// </summary>
	[DllImport("MSVCP100.dll", EntryPoint = "?_Swap_all@_Container_base0@std@@QAEXAAU12@@Z", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SwapContainer(std._Container_base0* self, std._Container_base0* other);

	/// <summary>
	/// Name text for a display mode, written into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetDisplayModeName(CmString* result, tagEVRAVIK_DISPLAYMODE mode);

	/// <summary>
	/// Description text for a display mode, written into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetDisplayModeDescription(CmString* result, tagEVRAVIK_DISPLAYMODE mode);

	/// <summary>
	/// Exchanges the contents of two strings instead of copying them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SwapString(CmString* self, CmString* other);

	/// <summary>
	/// Reports a file name check as a tagEVRAVIKError instead of a bool, so callers learn which rule
	/// failed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagEVRAVIKError ValidateFileName(CmString* fileName);

	/// <summary>
	/// Uppercases self in place.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void MakeUpperString(CmString* self);

	/// <summary>
	/// Paper size text for a display mode and value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetPaperSizeText(CmString* result, tagEVRAVIK_DISPLAYMODE mode, int value);

	/// <summary>
	/// Media type text for a display mode and value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetMediaTypeText(CmString* result, tagEVRAVIK_DISPLAYMODE mode, int value);

	/// <summary>
	/// Same sbyte* shape as CmStringFromUtf8 but a different decoding. Picking the wrong one
	/// garbles non-ASCII text.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* CmStringFromAnsi(CmString* result, sbyte* text);

	/// <summary>
	/// Builds EXIF data in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmExifData* CmExifDataConstruct(CmExifData* self);

	/// <summary>
	/// size bounds how many bytes are read from app1, so it must be no larger than the buffer
	/// actually held.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetPictureInfoStringFromAPP1(byte* app1, AR_PICTINFOSTRING* info, uint size);

	/// <summary>
	/// Colour type of the DIB's pixels.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ARPhotoColorType GetDibColorType(CmDIBData* self);

	/// <summary>
	/// Builds profile info from a path. GetProfilePath and GetProfileDataType read from it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmProfileDataInfo* CmProfileDataInfoConstruct(CmProfileDataInfo* self, CmString* path);

	/// <summary>
	/// Builds image info in caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmImageInfo* CmImageInfoConstruct(CmImageInfo* self);

	/// <summary>
	/// One of two format getters, RGB here and RGBA next, that give a fixed pixel format without a
	/// DIB.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ARPixelFormat GetRgbPixelFormat();

	/// <summary>
	/// RGBA pixel format getter.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ARPixelFormat GetRgbaPixelFormat();

	/// <summary>
	/// Builds a DIB over existing raw bits, without a gd buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBData* CmDIBDataConstruct(CmDIBData* self, uint width, uint height, ARPixelFormat format, void* bits, [MarshalAs(UnmanagedType.U1)] bool topDown);

	/// <summary>
	/// Writes the DIB's info into a bg value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void GetDibInfo(CmDIBData* self, std.tr1.bg* info);

	/// <summary>
	/// Copies a bg value into self from source.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bg* CopySharedPointer(std.tr1.bg* self, std.tr1.bg* source);

	/// <summary>
	/// Extension of path, written into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetFileExtension(CmString* result, CmString* path);

	/// <summary>
	/// Layout text for a display mode and value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetLayoutText(CmString* result, tagEVRAVIK_DISPLAYMODE mode, int value);

	/// <summary>
	/// Colour mode text for a display mode and value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetColorModeText(CmString* result, tagEVRAVIK_DISPLAYMODE mode, int value);

	/// <summary>
	/// Same tagEVRAVIK_LOCALE type as GetDefaultLanguage. ConvertEVRAVIKLocaleToLCID turns it into a
	/// Windows LCID.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern tagEVRAVIK_LOCALE GetCurrentLanguage();

	/// <summary>
	/// Creates a gd buffer of size bytes; the same buffer type is used to build DIBs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.gd* CreateBuffer(std.tr1.gd* result, uint size);

	/// <summary>
	/// Decimal text for an int, written into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* IntToString(CmString* result, int value);

	/// <summary>
	/// Called first with multiByteLength 0, it returns the size needed. A wideLength of -1 includes
	/// the terminator in the count. For UTF-8, defaultChar and usedDefaultChar must be null.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int WideCharToMultiByte(uint codePage, uint flags, char* wideText, int wideLength, sbyte* multiByteText, int multiByteLength, sbyte* defaultChar, int* usedDefaultChar);

	/// <summary>
	/// Paper source text for a display mode and value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetPaperSourceText(CmString* result, tagEVRAVIK_DISPLAYMODE mode, int value);

	/// <summary>
	/// Borderless text for a display mode and value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetBorderlessText(CmString* result, tagEVRAVIK_DISPLAYMODE mode, int value);

	/// <summary>
	/// Compares a range of count characters beginning at start, rather than the whole strings.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int Compare(CmString* self, CmString* other, int start, int count);

	/// <summary>
	/// File name without its extension, written into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetFileNameWithoutExtension(CmString* result, CmString* path);

	/// <summary>
	/// Blocks the calling thread. On the UI thread it freezes the window for the whole interval.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint milliseconds);

	/// <summary>
	/// Queries one capability of a device context, such as pixels per logical inch, used to size
	/// fonts and pages for the printer.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetDeviceCaps(HDC__* deviceContext, int index);

	/// <summary>
	/// A DC from here must be released with DeleteDC, not ReleaseDC, because ReleaseDC only pairs
	/// with GetDC.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HDC__* CreateDCW(char* driver, char* device, char* output, _devicemodeW* initData);

	/// <summary>
	/// Writes the last count characters into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetRightString(CmString* self, CmString* result, int count);

	/// <summary>
	/// Two-call pattern: a zero-size call reports bytesNeeded, then a second call fills
	/// printerInfo.
	/// </summary>
	[DllImport("WINSPOOL.DRV", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetPrinterW(void* printer, uint level, byte* printerInfo, uint bufferSize, uint* bytesNeeded);

	/// <summary>
	/// Fills a bij buffer from self and returns a raw UTF-16 pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* ToNativeBuffer(CmString* self, std.bij* buffer);

	/// <summary>
	/// CmString overload of FindString.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindString(CmString* self, CmString* text);

	/// <summary>
	/// position is read and advanced across calls, so the same int variable must be passed each
	/// time to walk the tokens in order.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* Tokenize(CmString* self, CmString* result, char* delimiters, int* position);

	/// <summary>
	/// The character is passed as an int, so a C# char widens to it without a cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindCharFrom(CmString* self, int character, int start);

	/// <summary>
	/// File name part of path, written into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetFileName(CmString* result, CmString* path);

	/// <summary>
	/// The path with its extension removed, written into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* RemoveExtension(CmString* result, CmString* path);

	/// <summary>
	/// Wraps a CmString into the ui value that FormatResourceString and SetAskPrintDialogItems
	/// accept.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ui* MakeSharedString(std.tr1.ui* result, CmString* text);

	/// <summary>
	/// Cuts self to length characters in place.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void TruncateString(CmString* self, int length);

	/// <summary>
	/// Writes a common application data path into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* GetCommonAppDataPath(CmString* result);

	/// <summary>
	/// Turns the locale enum into a Windows LCID int for Win32 locale APIs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ConvertEVRAVIKLocaleToLCID(tagEVRAVIK_LOCALE locale);

	/// <summary>
	/// Allocates count times size bytes filled with zeros and returns null on failure, including
	/// when the product overflows. Release the memory with free.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* calloc(uint count, uint size);

	/// <summary>
	/// Two-call pattern: bufferSize is in bytes. profileCount reports how many names the buffer
	/// holds.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int EnumColorProfilesW(char* machineName, tagENUMTYPEW* enumRecord, byte* buffer, uint* bufferSize, uint* profileCount);

	/// <summary>
	/// Secure copy of the whole source. It fails instead of truncating when destinationSize is too
	/// small.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcscpy_s(char* destination, uint destinationSize, char* source);

	/// <summary>
	/// Decodes UTF-8 bytes. CmStringFromAnsi uses the other decoding for the same sbyte* input.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* CmStringFromUtf8(CmString* result, sbyte* text);

	/// <summary>
	/// No arguments, one-byte bool result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool NeedXpsEssentialsPack();

	/// <summary>
	/// Pass text on the first call and null on later calls with the same context. The call writes
	/// terminators into text, so text must be a writable buffer.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* wcstok_s(char* text, char* delimiters, char** context);

	/// <summary>
	/// Secure append. It fails and clears the destination when the result would not fit in
	/// destinationSize characters.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wcscat_s(char* destination, uint destinationSize, char* source);

	/// <summary>
	/// Releases DCs from CreateDCW. Objects selected into the DC should be deselected first.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeleteDC(HDC__* deviceContext);

	/// <summary>
	/// Ends the current page. Every StartPage needs a matching EndPage before the next page or
	/// EndDoc.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int EndPage(HDC__* deviceContext);

	/// <summary>
	/// Begins a page, between StartDocW and EndPage.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int StartPage(HDC__* deviceContext);

	/// <summary>
	/// Completes the print job after its last EndPage.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int EndDoc(HDC__* deviceContext);

	/// <summary>
	/// Opens the job and returns a job identifier greater than zero on success. Only then should
	/// pages start.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int StartDocW(HDC__* deviceContext, _DOCINFOW* docInfo);

	/// <summary>
	/// Takes a COLORREF, with red in the low byte: pure red is 0x000000FF. That differs from the
	/// ARGB order that GdipCreateSolidFill uses.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HBRUSH__* CreateSolidBrush(uint color);

	/// <summary>
	/// Pen colour is a COLORREF too. Delete the pen with DeleteObject once it is no longer
	/// selected.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HPEN__* CreatePen(int style, int width, uint color);

	/// <summary>
	/// A positive biHeight in bitmapInfo means rows are stored bottom-up, and a negative one means
	/// top-down. It returns the number of scan lines copied, or 0 on failure.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int StretchDIBits(HDC__* deviceContext, int destinationX, int destinationY, int destinationWidth, int destinationHeight, int sourceX, int sourceY, int sourceWidth, int sourceHeight, void* bits, tagBITMAPINFO* bitmapInfo, uint usage, uint rasterOperation);

	/// <summary>
	/// Part size as a ulong, so large parts are not truncated.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ulong GetPartSize(CmDIBPartData* self);

	/// <summary>
	/// Builds a font from a LOGFONTW. GetObjectW can fill one from an existing font, so a copy with
	/// changed fields can be made.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HFONT__* CreateFontIndirectW(tagLOGFONTW* logFont);

	/// <summary>
	/// size is the byte size of buffer. Filling a LOGFONTW needs its full size.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetObjectW(void* handle, int size, void* buffer);

	/// <summary>
	/// Outlines with the selected pen and fills with the selected brush. The right and bottom edges
	/// are excluded from the drawn area.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int Rectangle(HDC__* deviceContext, int left, int top, int right, int bottom);

	/// <summary>
	/// Stock objects are owned by the system and must not be passed to DeleteObject.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GetStockObject(int index);

	/// <summary>
	/// Cancels the job and is used in place of EndDoc after a failure.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AbortDoc(HDC__* deviceContext);

	/// <summary>
	/// Ends GDI+ for the token that GdiplusStartup returned. All GDI+ objects must be deleted
	/// before this call.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void GdiplusShutdown(uint token);

	/// <summary>
	/// Fails while the object is still selected into a DC. Select the previous object back first.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeleteObject(void* handle);

	/// <summary>
	/// Returns the object it replaced. Keep that return value and select it back before deleting
	/// the new object.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* SelectObject(HDC__* deviceContext, void* handle);

	/// <summary>
	/// Must succeed before any other Gdip call. The token it writes is needed by GdiplusShutdown.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdiplusStartup(uint* token, Gdiplus.GdiplusStartupInput* input, Gdiplus.GdiplusStartupOutput* output);

	/// <summary>
	/// Releases a font from GdipCreateFontFromDC.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipDeleteFont(Gdiplus.GpFont* font);

	/// <summary>
	/// Uses the font currently selected into the DC, so CreateFontW or CreateFontIndirectW plus
	/// SelectObject come first.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipCreateFontFromDC(HDC__* deviceContext, Gdiplus.GpFont** font);

	/// <summary>
	/// Bounds are reported in the world coordinates of graphics, so a transform set on graphics
	/// changes the result.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipGetRegionBounds(Gdiplus.GpRegion* region, Gdiplus.GpGraphics* graphics, Gdiplus.RectF* bounds);

	/// <summary>
	/// Releases a region from GdipCreateRegion.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipDeleteRegion(Gdiplus.GpRegion* region);

	/// <summary>
	/// Each region passed to GdipMeasureCharacterRanges must be created here beforehand.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipCreateRegion(Gdiplus.GpRegion** region);

	/// <summary>
	/// regionCount must equal the range count set on format, as
	/// GdipGetStringFormatMeasurableCharacterRangeCount reports. GDI+ allows at most 32 ranges per
	/// format.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipMeasureCharacterRanges(Gdiplus.GpGraphics* graphics, char* text, int length, Gdiplus.GpFont* font, Gdiplus.RectF* layoutRect, Gdiplus.GpStringFormat* format, int regionCount, Gdiplus.GpRegion** regions);

	/// <summary>
	/// A length of -1 means text is null-terminated. Layout follows layoutRect and format.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipDrawString(Gdiplus.GpGraphics* graphics, char* text, int length, Gdiplus.GpFont* font, Gdiplus.RectF* layoutRect, Gdiplus.GpStringFormat* format, Gdiplus.GpBrush* brush);

	/// <summary>
	/// Sets the unit used by later drawing and measuring on this graphics.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipSetPageUnit(Gdiplus.GpGraphics* graphics, Gdiplus.Unit unit);

	/// <summary>
	/// order decides whether the rotation applies before or after the existing transform. Rotate
	/// then translate lands text in a different place from translate then rotate.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipRotateWorldTransform(Gdiplus.GpGraphics* graphics, float angle, Gdiplus.MatrixOrder order);

	/// <summary>
	/// Moves the world origin. Combined with a rotation, it turns text about a chosen point.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipTranslateWorldTransform(Gdiplus.GpGraphics* graphics, float offsetX, float offsetY, Gdiplus.MatrixOrder order);

	/// <summary>
	/// Clears accumulated transforms so the next draw starts from identity.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipResetWorldTransform(Gdiplus.GpGraphics* graphics);

	/// <summary>
	/// Delete the graphics before the DC it was made from is released or deleted.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipDeleteGraphics(Gdiplus.GpGraphics* graphics);

	/// <summary>
	/// Wraps a DC for GDI+ drawing. The DC must outlive the graphics.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipCreateFromHDC(HDC__* deviceContext, Gdiplus.GpGraphics** graphics);

	/// <summary>
	/// Gives the generic typographic format. Clone it before setting ranges, so changes stay on a
	/// private copy.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipStringFormatGetGenericTypographic(Gdiplus.GpStringFormat** format);

	/// <summary>
	/// Reports how many ranges the format holds. GdipMeasureCharacterRanges needs that same count.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipGetStringFormatMeasurableCharacterRangeCount(Gdiplus.GpStringFormat* format, int* count);

	/// <summary>
	/// Sets the ranges that the next measurement will report regions for.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipSetStringFormatMeasurableCharacterRanges(Gdiplus.GpStringFormat* format, int rangeCount, Gdiplus.CharacterRange* ranges);

	/// <summary>
	/// Releases a format from GdipCloneStringFormat.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipDeleteStringFormat(Gdiplus.GpStringFormat* format);

	/// <summary>
	/// Makes a separate format that can be changed and deleted on its own.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipCloneStringFormat(Gdiplus.GpStringFormat* format, Gdiplus.GpStringFormat** clone);

	/// <summary>
	/// Colour is ARGB with alpha in the high byte: opaque red is 0xFFFF0000. An alpha of 0 draws
	/// nothing.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipCreateSolidFill(uint color, Gdiplus.GpSolidFill** brush);

	/// <summary>
	/// Copies a brush into a new one that needs its own GdipDeleteBrush.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipCloneBrush(Gdiplus.GpBrush* brush, Gdiplus.GpBrush** clone);

	/// <summary>
	/// Releases brushes from GdipCreateSolidFill or GdipCloneBrush.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.Status GdipDeleteBrush(Gdiplus.GpBrush* brush);

	/// <summary>
	/// Memory from GdipAlloc must go back through GdipFree, not free or delete.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* GdipAlloc(uint size);

	/// <summary>
	/// The release half of GdipAlloc.
	/// </summary>
	[DllImport("gdiplus.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void GdipFree(void* memory);

	/// <summary>
	/// Builds a font object for a given font type. SetFontHandle later attaches a handle to it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmFont* CmFontConstruct(CmFont* self, tagEVRAVIK_FONT_TYPE fontType);

	/// <summary>
	/// Converts count colours from inputType to outputType through a transform from
	/// CreateColorTransformW or CreateMultiProfileTransform.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int TranslateColors(void* transform, tagCOLOR* inputColors, uint count, COLORTYPE inputType, tagCOLOR* outputColors, COLORTYPE outputType);

	/// <summary>
	/// Region overload: copies the given block of the part into a new ayy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ayy* ClonePart(CmDIBPartData* self, std.tr1.ayy* result, uint offsetX, uint offsetY, uint width, uint height);

	/// <summary>
	/// Copies another part's pixels into self.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyPartFrom(CmDIBPartData* self, std.tr1.ayy* source);

	/// <summary>
	/// Copies the whole part into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ayy* ClonePart(CmDIBPartData* self, std.tr1.ayy* result);

	/// <summary>
	/// transform is the same kind of void* handle the colour transform creators return. progress is
	/// passed through, and the result is a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool TransformDibColors(CmDIBData* self, void* transform, std.tr1.bth* progress);

	/// <summary>
	/// Closes a handle from OpenColorProfileW.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CloseColorProfile(void* profile);

	/// <summary>
	/// Releases a handle from either transform creator.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeleteColorTransform(void* transform);

	/// <summary>
	/// Builds a transform from a logical colour space and two profile handles.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* CreateColorTransformW(tagLOGCOLORSPACEW* colorSpace, void* destinationProfile, void* targetProfile, uint flags);

	/// <summary>
	/// profiles is an array of profileCount handles in conversion order. intents supplies the
	/// rendering intents.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* CreateMultiProfileTransform(void** profiles, uint profileCount, uint* intents, uint intentCount, uint flags, uint cmmToUse);

	/// <summary>
	/// Opens a profile described by tagPROFILE. Each successful open needs CloseColorProfile.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* OpenColorProfileW(tagPROFILE* profile, uint desiredAccess, uint shareMode, uint creationMode);

	/// <summary>
	/// Sets offset and size on a part built by the default constructor.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitializePart(CmDIBPartData* self, uint offsetX, uint offsetY, uint width, uint height);

	/// <summary>
	/// Default construction. InitializePart then gives the part its position and size.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmDIBPartData* CmDIBPartDataConstruct(CmDIBPartData* self);

	/// <summary>
	/// Sets up a DIB that is already constructed, with the same arguments as the gd-buffer
	/// constructor.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitializeDib(CmDIBData* self, uint width, uint height, ARPixelFormat format, std.tr1.gd* buffer, [MarshalAs(UnmanagedType.U1)] bool topDown);

	/// <summary>
	/// Teardown for every CmDIBDataConstruct overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CmDIBDataDestruct(CmDIBData* self);

	/// <summary>
	/// width and height are int here, unlike the uint arguments of Nearest.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _vif* ResizeVif(_vif* image, int width, int height);

	/// <summary>
	/// Succeeds only for an empty directory, so its files must be deleted first.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RemoveDirectoryW(char* path);

	/// <summary>
	/// Fails when the destination already exists. MoveFileExW with flags is needed to replace it.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MoveFileW(char* existingFileName, char* newFileName);

	/// <summary>
	/// A null value deletes the key, and a null key deletes the whole section.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int WritePrivateProfileStringW(char* section, char* key, char* value, char* fileName);

	/// <summary>
	/// flags control replacing an existing file and moving across volumes.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MoveFileExW(char* existingFileName, char* newFileName, uint flags);

	/// <summary>
	/// Fails for read-only files and files that are open without delete sharing.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeleteFileW(char* fileName);

	/// <summary>
	/// With unique set to 0 it creates an empty file and returns its name. tempFileName needs room
	/// for MAX_PATH characters.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetTempFileNameW(char* path, char* prefix, uint unique, char* tempFileName);

	/// <summary>
	/// path needs room for MAX_PATH characters. A nonzero create makes the folder if it is missing.
	/// </summary>
	[DllImport("SHELL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SHGetSpecialFolderPathW(HWND__* owner, char* path, int folder, int create);

	/// <summary>
	/// Two-call pattern: a null buffer reports the needed size through size.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetColorProfileElement(void* profile, uint tag, uint offset, uint* size, void* buffer, int* reference);

	/// <summary>
	/// Check a tag with this before reading it with GetColorProfileElement.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int IsColorProfileTagPresent(void* profile, uint tag, int* present);

	/// <summary>
	/// Closes search handles from FindFirstFileW. CloseHandle is not the matching call.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindClose(void* findHandle);

	/// <summary>
	/// Returns zero when no files remain, which ends the loop.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FindNextFileW(void* findHandle, _WIN32_FIND_DATAW* findData);

	/// <summary>
	/// Fills a fixed-size profile header without a size query.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetColorProfileHeader(void* profile, tagPROFILEHEADER* header);

	/// <summary>
	/// Returns INVALID_HANDLE_VALUE on failure rather than null, so a null check alone misses
	/// errors.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* FindFirstFileW(char* fileName, _WIN32_FIND_DATAW* findData);

	/// <summary>
	/// Iterate index from 0 until it returns ERROR_NO_MORE_ITEMS. Name and data lengths are in-out
	/// and must be reset before each call.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegEnumValueW(HKEY__* key, uint index, char* valueName, uint* valueNameLength, uint* reserved, uint* type, byte* data, uint* dataLength);

	/// <summary>
	/// Reports the longest value name and data, so RegEnumValueW buffers can be sized once.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegQueryInfoKeyW(HKEY__* key, char* className, uint* classLength, uint* reserved, uint* subKeyCount, uint* maxSubKeyLength, uint* maxClassLength, uint* valueCount, uint* maxValueNameLength, uint* maxValueLength, uint* securityDescriptorLength, _FILETIME* lastWriteTime);

	/// <summary>
	/// Opens the key, creating it if missing. Close the handle with RegCloseKey.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegCreateKeyW(HKEY__* key, char* subKey, HKEY__** result);

	/// <summary>
	/// Selects the colour management module used by later transforms.
	/// </summary>
	[DllImport("MSCMS.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int SelectCMM(uint cmmId);

	/// <summary>
	/// Releases only DCs from GetDC.
	/// </summary>
	[DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ReleaseDC(HWND__* window, HDC__* deviceContext);

	/// <summary>
	/// bufferSize counts characters. Calling it with a null fileName returns the needed size.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetICMProfileW(HDC__* deviceContext, uint* bufferSize, char* fileName);

	/// <summary>
	/// A null window gives a DC for the whole screen. Pair it with ReleaseDC.
	/// </summary>
	[DllImport("USER32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HDC__* GetDC(HWND__* window);

	/// <summary>
	/// Closes keys from RegOpenKeyExW or RegCreateKeyW.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegCloseKey(HKEY__* key);

	/// <summary>
	/// Two-call pattern: a null data pointer returns the size through dataLength.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegQueryValueExW(HKEY__* key, char* valueName, uint* reserved, uint* type, byte* data, uint* dataLength);

	/// <summary>
	/// On success writes the key into result. Close it with RegCloseKey.
	/// </summary>
	[DllImport("ADVAPI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int RegOpenKeyExW(HKEY__* key, char* subKey, uint options, uint desiredAccess, HKEY__** result);

	/// <summary>
	/// A negative height selects by character height, a positive one by cell height. For 10 points
	/// at 96 dpi, -MulDiv(10, 96, 72) gives -13.
	/// </summary>
	[DllImport("GDI32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HFONT__* CreateFontW(int height, int width, int escapement, int orientation, int weight, uint italic, uint underline, uint strikeOut, uint charSet, uint outputPrecision, uint clipPrecision, uint quality, uint pitchAndFamily, char* faceName);

	/// <summary>
	/// Attaches a native font handle to a CmFont.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SetFontHandle(CmFont* self, void* fontHandle);

	/// <summary>
	/// Computes number times numerator divided by denominator with a 64-bit intermediate and
	/// rounding: MulDiv(10, 96, 72) is 13, since 960/72 is 13.33. It returns -1 on overflow or a
	/// zero denominator.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int MulDiv(int number, int numerator, int denominator);

	/// <summary>
	/// path must have room for MAX_PATH characters, because the result is written back into it.
	/// </summary>
	[DllImport("SHLWAPI.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int PathAppendW(char* path, char* more);

	/// <summary>
	/// The result ends with a backslash. The return is the length without the terminator, or the
	/// needed size if the buffer is too small.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetTempPathW(uint bufferLength, char* buffer);

	/// <summary>
	/// Writes locale text for the given locale into result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* ConvertLocaleForWebManual(CmString* result, tagEVRAVIK_LOCALE locale);

	/// <summary>
	/// Pointers returned through buffer point into block, so block must stay alive while they are
	/// used.
	/// </summary>
	[DllImport("VERSION.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int VerQueryValueW(void* block, char* subBlock, void** buffer, uint* length);

	/// <summary>
	/// Fills data, which must be at least the size GetFileVersionInfoSizeW reported.
	/// </summary>
	[DllImport("VERSION.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetFileVersionInfoW(char* fileName, uint handle, uint length, void* data);

	/// <summary>
	/// First step of version reading: the size, then GetFileVersionInfoW, then VerQueryValueW.
	/// </summary>
	[DllImport("VERSION.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetFileVersionInfoSizeW(char* fileName, uint* handle);

	/// <summary>
	/// A null module gives the running executable. A buffer that is too small truncates the path,
	/// and the return then equals size.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint GetModuleFileNameW(HINSTANCE__* module, char* fileName, uint size);

	/// <summary>
	/// Local time, which differs from UTC by the machine's time zone.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void GetLocalTime(_SYSTEMTIME* systemTime);

	/// <summary>
	/// Each successful load raises the module's reference count and needs one FreeLibrary.
	/// </summary>
	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__* LoadLibraryW(char* fileName);

	/// <summary>
	/// One-byte bool path check, paired in name with SplitEVRAVIKResourcesFile.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IsEVRAVIKResourcesPath(CmString* path);

	/// <summary>
	/// Reads the decimal point of the current C locale, so "1.5" can parse as 1 under a
	/// comma-decimal locale. end marks where parsing stopped.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double wcstod(char* text, char** end);

	/// <summary>
	/// Takes no arguments and returns an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// C runtime fatal-error exit. It does not return.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int errorNumber);

	/// <summary>
	/// Sets up the /GS stack cookie. It must run before any function checked by it returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Runs registered exit handlers and flushes streams without ending the process.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Ends the process through the installed terminate handler.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "?terminate@@YAXXZ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Filter used during native frame unwinding. It receives the exception pointers of the
	/// exception being unwound.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);
}
