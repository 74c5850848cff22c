/*
 * Declares the native routines that class Module1 calls and no file declared, in the form
 * Module1.cs uses for the core's own routines: extern, Unmanaged and PreserveSig, no managed
 * security check, and one-byte marshalling for bool. Each signature is the one its callers use:
 * parameter types from the arguments they pass, the return type from how the result is used
 * (assigned, returned, compared, tested or passed on) and void where every caller drops it;
 * parameters are named after the callers' arguments where those are plain names. Where callers
 * hand differently typed objects to one routine, an overload stands for each. oyr and vul hand a
 * managed string back, and beeq, vau and vbo take the capability field name as one. The three
 * statics first (fme, ije, ijf) are a flag and a code that routines read and write directly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[FixedAddressValueType]
	internal static bool fme;

	[FixedAddressValueType]
	internal static int ije;

	[FixedAddressValueType]
	internal static bool ijf;

	/// <summary>
	/// The body of this routine is native code that the runtime locates in this image, not through
	/// a DllImport library lookup. PreserveSig passes the native return through as is, with no
	/// HRESULT translation; here the return is void. Pointer arguments are raw addresses and get no
	/// managed check, so a null or stale pointer reaches native code unchanged. std.ay is also the
	/// first argument of ajrn and ajro.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajnr(std.ay* self);

	/// <summary>
	/// LongBlock04 is also the first argument of ResetExifData, which adds a CmExifData pointer and
	/// a _Ref_count_base pointer. This form takes the block alone. It must point at a live block
	/// for the whole call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajre(LongBlock04* self);

	/// <summary>
	/// LongBlock10 appears in no other routine here. A pointer taken in a C# fixed statement is
	/// valid only inside that statement, so a call that uses one must sit within it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajri(LongBlock10* self);

	/// <summary>
	/// ajrm takes LongBlock47 alone. akae takes the same type together with a CmThumbnailInfo
	/// pointer and a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajrm(LongBlock47* self);

	/// <summary>
	/// ajro has exactly the same parameter types: two std.ay pointers. They are separate native
	/// entry points, so calling one in place of the other runs different native code, and the
	/// compiler cannot catch the swap.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajrn(std.ay* self, std.ay* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajro(std.ay* self, std.ay* p1);

	/// <summary>
	/// std.tr1.ci is taken only here. The std.ci used as an allocator type in jfo and jhg is a
	/// different type, because it sits outside the tr1 namespace.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajrt(std.tr1.ci* self);

	/// <summary>
	/// OpaqueBlock16Item32 is also the first argument of akag, which pairs it with a std.az object
	/// and a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajrx(OpaqueBlock16Item32* self);

	/// <summary>
	/// OpaqueBlock16Item26 comes back in ResetBlock together with a BlockBuffer and a
	/// _Ref_count_base pointer. DestroyBlock takes a BlockBuffer on its own.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajsj(OpaqueBlock16Item26* self);

	/// <summary>
	/// std.tr1.cm also reaches jen, with a CmProfileDataInfo and a _Ref_count_base pointer, and
	/// reaches lhg alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajso(std.tr1.cm* self);

	/// <summary>
	/// std.tr1.cn is the first argument of four routines: ajsq, akfe, jbp and jeo. Only jeo names
	/// it _Pdest; the name has no effect on the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajsq(std.tr1.cn* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajtg(std.tr1.cp* self);

	/// <summary>
	/// std.tr1.cq also goes alone to jbu, a second native entry point with the identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajti(std.tr1.cq* self);

	/// <summary>
	/// std.tr1.cr also goes alone to jbv, and reaches jer with a std.bl object and a
	/// _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajtk(std.tr1.cr* self);

	/// <summary>
	/// std.tr1.cs is taken alone here and by jby. akfi and jes take it with an object and a
	/// _Ref_count_base pointer, and their object types differ.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajtm(std.tr1.cs* self);

	/// <summary>
	/// std.tr1.ct reaches akfj and jet with an object and a _Ref_count_base pointer, and reaches
	/// lhh alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajto(std.tr1.ct* self);

	/// <summary>
	/// The single parameter is named _Ptr instead of self. Only the type and position of an
	/// argument reach the native side, never its name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajtq(OpaqueBlock16Item09* _Ptr);

	/// <summary>
	/// OpaqueBlock16Item14 is paired in akfk with a std.bp object and a _Ref_count_base pointer.
	/// std.bp on its own goes to akdx.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajtx(OpaqueBlock16Item14* self);

	/// <summary>
	/// std.tr1.cx also goes alone to jcb, and reaches jew with a CmCorrectionSetting and a
	/// _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajui(std.tr1.cx* ioData);

	/// <summary>
	/// std.di here sits outside tr1, so it is not the std.tr1.di that jck takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajxa(std.di* self);

	/// <summary>
	/// This takes a std.tr1.ah range named in the standard-library _First/_Last form, where _Last
	/// is one past the final element, plus a std.bt allocator pointer. The element type is shared
	/// with akbl, akce and akex, and the allocator type with akbl and akex.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajyr(std.tr1.ah* _First, std.tr1.ah* _Last, std.bt* _Al, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// The std.tr1.an counterpart of ajyr, with std.bv as the allocator type. akbp, akcf and akez
	/// use the same pair of types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ajzh(std.tr1.an* _First, std.tr1.an* _Last, std.bv* _Al, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// The object pointer and the _Ref_count_base pointer arrive as separate arguments; these are
	/// the two members a tr1 shared pointer keeps. Nothing on the managed side keeps them matched,
	/// so the caller must pass a pair that belongs together.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akae(LongBlock47* self, CmThumbnailInfo* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// Same three-part form as akae. std.az is also the self argument of akbb and akdv.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akag(OpaqueBlock16Item32* self, std.az* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// _Where is a struct passed by value, so the native side works on its own copy and changes to
	/// it never reach the caller. The result pointer must name storage the caller provides and
	/// keeps in place for the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akbb(std.az* self, std.u* result, NativeBlock8Bytes36 _Where, std.tr1.ah* _Val);

	/// <summary>
	/// Allocator first, then destination, then source, each a std.tr1.ah pointer apart from the
	/// allocator. akce takes the same destination and source without the allocator.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akbl(std.bt* _Alval, std.tr1.ah* _Pdest, std.tr1.ah* _Src);

	/// <summary>
	/// The std.tr1.an form of akbl, with std.bv as allocator.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akbp(std.bv* _Alval, std.tr1.an* _Pdest, std.tr1.an* _Src);

	/// <summary>
	/// Destination comes first and source second. Both have the same type, so swapping them
	/// compiles without error and passes the arguments in reverse.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akce(std.tr1.ah* _Pdest, std.tr1.ah* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akcf(std.tr1.an* _Pdest, std.tr1.an* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akdv(std.az* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akdx(std.bp* self);

	/// <summary>
	/// The return is sbyte*, a raw pointer to signed bytes that the marshaller hands back
	/// unchanged. _First and _Last are NativeBlock8Bytes13 values copied by value, unlike the
	/// pointer ranges of akex and akez.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* aket(NativeBlock8Bytes13 _First, NativeBlock8Bytes13 _Last, sbyte* _Dest, std.bz* _Al, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// Returns a std.tr1.ah pointer. p4 is a 32-bit int here, while berd, beri and berk take a
	/// 64-bit long in the same position. Each caller must pass the width its own routine declares.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ah* akex(std.tr1.ah* _First, std.tr1.ah* _Last, std.tr1.ah* _Dest, std.bt* _Al, int p4, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// The pointer-range form of akex over std.tr1.an with the std.bv allocator. p4 is likewise a
	/// 32-bit int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.an* akez(std.tr1.an* _First, std.tr1.an* _Last, std.tr1.an* _Dest, std.bv* _Al, int p4, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// The ARThumbnailSortParameter object is paired here with std.tr1.cn. jhi passes the same
	/// object type with std.tr1.dg.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akfe(std.tr1.cn* self, ARThumbnailSortParameter* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// The first parameter is named target instead of self. The call uses only its position and
	/// type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akfi(std.tr1.cs* target, ARThumbnailSubPostDataUsingFlagChanged* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// ARThumbnailToMainPostData is also the object of jhk, where it is paired with std.tr1.dl.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akfj(std.tr1.ct* target, ARThumbnailToMainPostData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akfk(OpaqueBlock16Item14* self, std.bp* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// Two long values follow the block pointer. C# long is 64 bits on every platform, so the
	/// native parameters must be 64 bits wide as well. akqb, akqc, akqd and akqg share this shape
	/// over other block types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqa(std.tr1.LongBlock08* self, long p1, long p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqb(std.tr1.LongBlock07* self, long p1, long p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqc(std.tr1.LongBlock28* self, long p1, long p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqd(std.tr1.jc* self, long p1, long p2);

	/// <summary>
	/// The object is a std.ContainerBase pointer. ContainerBase is also the self of asek and ashp.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqe(std.tr1.OpaqueBlock16Item37* self, std.ContainerBase* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.hn here is a different type from the std.tr1.hn in mft, because the namespaces differ.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqf(std.tr1.OpaqueBlock16Item05* self, std.hn* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqg(std.tr1.LongBlock29* self, long p1, long p2);

	/// <summary>
	/// CmLayoutOptionData also reaches jnn with std.tr1.ko. CmLayoutData, the object of akqj, also
	/// reaches jno, jnp and mfz.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqi(std.tr1.LongBlock15* target, CmLayoutOptionData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqj(std.tr1.LongBlock14* target, CmLayoutData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akql(std.tr1.LongBlock38* self, CmPrintOptionData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// CmCipeAreaInfo also reaches jnw with a _Ref_count_base pointer, and lpv without one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqn(std.tr1.jr* self, CmCipeAreaInfo* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// LongBlock66 goes alone to ayae. The object type std.hv is not the std.tr1.hv that wzv takes
	/// twice.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqo(std.tr1.LongBlock66* self, std.hv* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// Paired with ayag, which takes LongBlock67 alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqp(std.tr1.LongBlock67* self, std.hx* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// The first parameter is named target. std.tr1.ky also reaches jmo alone and jnv with a
	/// CmCustomSizeLimit. CmColorSetting also reaches jnd and mfq.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akqy(std.tr1.ky* target, CmColorSetting* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// CmPrintSetting also reaches jnc and mfn.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akrd(std.tr1.LongBlock39* self, CmPrintSetting* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.tr1.nd goes alone to apyp. CmColorManagementSetting also reaches jev.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akrf(std.tr1.nd* target, CmColorManagementSetting* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.tr1.nh goes alone to apzf. CmCorrectionSetting also reaches jew and mfp.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akrk(std.tr1.nh* target, CmCorrectionSetting* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// LongBlock12 goes alone to apzl.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akrp(std.tr1.LongBlock12* self, CmKyuanosSetting* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// LongBlock41 goes alone to apzx. CmPrinterInfo also reaches jio and mjt.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void akru(std.tr1.LongBlock41* self, CmPrinterInfo* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void alff(std.tr1.OpaqueBlock16Item15* target, std.oj* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.ObjectSlot here is the same type that beqm takes alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void alfh(std.tr1.OpaqueBlock16Item18* self, std.ObjectSlot* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// Both trailing arguments are untyped void pointers, so any pointer type converts and the
	/// compiler checks nothing about them. alyu, amks and apml have the same shape over other
	/// holder types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aliz(std.tr1.pu* target, void* p1, void* p2);

	/// <summary>
	/// ARMainToCustomPaperSizePostData also reaches lqc, which takes no _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aljb(std.tr1.ps* target, ARMainToCustomPaperSizePostData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.tr1.kp is an argument of four routines: alpc, alyv, jmh and jno. In jno it is named _Px.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void alpc(std.tr1.kp* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void alpx(std.tr1.LongBlock09* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void alyu(std.tr1.tp* target, void* p1, void* p2);

	/// <summary>
	/// CmCIPEIDItem also reaches jeu and mfk.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void alyv(std.tr1.kp* target, CmCIPEIDItem* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// ARMainToCustomQualityPostData also reaches lqb.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void alyw(std.tr1.te* target, ARMainToCustomQualityPostData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void amks(std.tr1.vm* target, void* p1, void* p2);

	/// <summary>
	/// The return is marshalled as one byte: 0 reads as false and any other byte as true. Without
	/// the attribute the marshaller would read a four-byte Win32 BOOL, three bytes more than a
	/// one-byte native bool supplies. text points at C# chars, which are 16-bit UTF-16 units.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool amly(CmString* @value, char* text);

	/// <summary>
	/// kqs has the identical signature, with its parameters named target and source. The two are
	/// distinct native entry points.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void amqa(ARUIMainWindowManager* self, ARUIMainWindowManager* other);

	/// <summary>
	/// Same pattern as amqa, for ARMainWindowPageDataManager; krb is the partner with the same
	/// signature. paq and pax also take this manager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void amqq(ARMainWindowPageDataManager* self, ARMainWindowPageDataManager* other);

	/// <summary>
	/// HandleSlot is also the element type of the belg and beri ranges.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void anhq(HandleSlot* _Ptr);

	/// <summary>
	/// std.tr1.LongBlock42 is also the target of apix, with a CmProfileData object and a
	/// _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void anmj(std.tr1.LongBlock42* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void anmo(LongBlock34* p0);

	/// <summary>
	/// CmUserApplicationSettingData also reaches loy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aooq(std.tr1.LongBlock49* target, CmUserApplicationSettingData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// CmFavoriteSettingData also reaches loz and mgf.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aoor(std.tr1.LongBlock05* target, CmFavoriteSettingData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// CmPreviewImageInfo also reaches olq, which takes no _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aopg(std.tr1.LongBlock32* self, CmPreviewImageInfo* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aoph(std.tr1.OpaqueBlock16Item06* target, std.aau* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aopu(std.tr1.LongBlock70* target, std.abi* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aoqb(std.tr1.LongBlock68* target, std.aec* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.tr1.OpaqueBlock16Item04 is also the lone argument of apsn.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apit(std.tr1.OpaqueBlock16Item04* target, std.aby* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apix(std.tr1.LongBlock42* target, CmProfileData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apiy(std.tr1.OpaqueBlock16Item31* target, std.zz* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apiz(std.tr1.OpaqueBlock16Item25* target, std.acc* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apja(std.tr1.OpaqueBlock16Item36* target, std.aab* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// ARMainToSamplePrintPostData also reaches lpy, which takes no _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apjd(std.tr1.SharedCallbackState* target, ARMainToSamplePrintPostData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// ARMainToTrimmingPostData also reaches lpz.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apje(std.tr1.adk* target, ARMainToTrimmingPostData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// ARMainToTextPostData also reaches lqa.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apjf(std.tr1.adl* target, ARMainToTextPostData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apjs(std.tr1.LongBlock23* target, agf* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apjw(std.tr1.LongBlock22* target, agh* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apml(std.tr1.LongBlock56* target, void* p1, void* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apmm(std.tr1.SharedSamplePrintPostDataBase* target, ARSamplePrintToMainPostData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apmn(std.tr1.adn* target, ARTextToMainPostData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apmo(std.tr1.ado* target, ARPrintOptionToMainPostData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// ARUIMainWindowUIState is the object here, paired with the std.tr1.ady holder.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apmp(std.tr1.ady* target, ARUIMainWindowUIState* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// _First and _Last are std.ChainBaseA values passed by value, not pointers. _Dest is a pointer
	/// and the return is a std.tr1.ir pointer. jlb and lpv also take std.tr1.ir.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ir* apox(std.ChainBaseA _First, std.ChainBaseA _Last, std.tr1.ir* _Dest, std.abr* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag);

	/// <summary>
	/// Three pointers into one std.tr1.ir sequence, named _First, _Mid and _Last, followed by two
	/// untyped pointers. asjy has the same form over SharedTextValueHm.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apoz(std.tr1.ir* _First, std.tr1.ir* _Mid, std.tr1.ir* _Last, void* p3, void* p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apqn(std.tr1.aee* self, std.tr1.aee* _Right);

	/// <summary>
	/// Returns tagEVRAVIKSimpleDlgReturnCode by value. PreserveSig hands back the native integer
	/// directly, with no HRESULT check and no exception. _Fx0 is the address of a manager pointer,
	/// one level more than the object. aqkz and aqrg take the same arguments with the normal-mode
	/// and patch-mode managers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagEVRAVIKSimpleDlgReturnCode apsa(void* _Ax0, d.za callable, ARUIMainWindowManager** _Fx0, tagEVRAVIKSimpleDlgType* _Ax1, std.tr1.of* _Ax2, std.tr1.of* _Ax3);

	/// <summary>
	/// Same leading void pointer, callable value and manager pointer-to-pointer as apsa, followed
	/// by one std.tr1.SharedAq pointer. aqlb and aqri mirror this for the other two managers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apsc(void* _Ax0, d.zb callable, ARUIMainWindowManager** _Fx0, std.tr1.SharedAq* _Ax1);

	/// <summary>
	/// aqlc and aqrj mirror this with the same std.tr1.hc argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apsd(void* _Ax0, d.zc callable, ARUIMainWindowManager** _Fx0, std.tr1.hc* _Ax1);

	/// <summary>
	/// The uint pointer names one 32-bit unsigned slot, which must stay writable and in place for
	/// the call. arrn takes the same ArgListBase and uint pointer pair with the sample-print
	/// manager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apsf(void* _Ax0, d.zd callable, ARUIMainWindowManager** _Fx0, std.tr1.ArgListBase* _Ax1, uint* _Ax2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apsn(std.tr1.OpaqueBlock16Item04* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apyp(std.tr1.nd* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apzf(std.tr1.nh* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apzl(std.tr1.LongBlock12* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void apzx(std.tr1.LongBlock41* self);

	/// <summary>
	/// std.tr1.OpaqueBlock16Item37 also reaches akqe, with a std.ContainerBase object and a
	/// _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqei(std.tr1.OpaqueBlock16Item37* self);

	/// <summary>
	/// std.tr1.OpaqueBlock16Item05 also reaches akqf, with a std.hn object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqel(std.tr1.OpaqueBlock16Item05* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqep(std.tr1.LongBlock54* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqes(std.tr1.LongBlock65* self);

	/// <summary>
	/// LongBlock65 goes alone to aqes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqga(std.tr1.LongBlock65* self, std.apa* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// LongBlock54 goes alone to aqep.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqhx(std.tr1.LongBlock54* self, CmWindowSettingForMain* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// The callable parameter is named _Tmp here rather than callable as in apsa. The types and
	/// their order are the same.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagEVRAVIKSimpleDlgReturnCode aqkz(void* _Ax0, d.za _Tmp, ARUINormalModeWindowManager** _Fx0, tagEVRAVIKSimpleDlgType* _Ax1, std.tr1.of* _Ax2, std.tr1.of* _Ax3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqlb(void* _Ax0, d.zb _Tmp, ARUINormalModeWindowManager** _Fx0, std.tr1.SharedAq* _Ax1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqlc(void* _Ax0, d.zc _Tmp, ARUINormalModeWindowManager** _Fx0, std.tr1.hc* _Ax1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqmv(std.tr1.LongBlock48* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagEVRAVIKSimpleDlgReturnCode aqrg(void* _Ax0, d.za _Tmp, ARUIPatchModeWindowManager** _Fx0, tagEVRAVIKSimpleDlgType* _Ax1, std.tr1.of* _Ax2, std.tr1.of* _Ax3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqri(void* _Ax0, d.zb _Tmp, ARUIPatchModeWindowManager** _Fx0, std.tr1.SharedAq* _Ax1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqrj(void* _Ax0, d.zc _Tmp, ARUIPatchModeWindowManager** _Fx0, std.tr1.hc* _Ax1);

	/// <summary>
	/// arl is a top-level type, distinct from the std.arl that orb takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqtv(arl* self);

	/// <summary>
	/// std.aro is the self of five routines: aqur, aquw, aqux, aqwu and aqxr.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqur(std.aro* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqut(std.arq* self);

	/// <summary>
	/// aqux has this exact signature: two std.aro pointers, self and then _Right.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aquw(std.aro* self, std.aro* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqux(std.aro* self, std.aro* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqwj(std.tr1.art* self, std.tr1.art* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqwq(std.arv* self);

	/// <summary>
	/// Returns a 64-bit long. The key is passed by address, so the tabEVRAVIKCallBackType it points
	/// at must be readable for the whole call. arig, asaw and asrk take the same key type by
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long aqwu(std.aro* self, tabEVRAVIKCallBackType* _Keyval);

	/// <summary>
	/// result points at a std.asd that the caller provides. p2 is untyped, and p3 is a bool
	/// marshalled as one byte, 1 for true and 0 for false. More than twenty routines here end in
	/// this same untyped-pointer and one-byte-bool pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqxr(std.aro* self, std.asd* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqyb(std.arv* self);

	/// <summary>
	/// Returns an untyped pointer that the caller must cast. Nothing checks that the cast matches
	/// what the native side produced.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* aqyi(std.NativeBlock32Bytes09* self, std.arp* _Val);

	/// <summary>
	/// std.asf also reaches ote, named _Pdest there.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqyr(std.asf* _Ptr);

	/// <summary>
	/// Same signature as aqwj: two std.tr1.art pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aqzq(std.tr1.art* self, std.tr1.art* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arax(ARUISamplePrintWindowManager* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arei(BufferHandle* self);

	/// <summary>
	/// The callback type is passed here by value, not by pointer as in aqwu, and the bool follows
	/// as one byte. asol, jyu, ldy, oaj and oqy end in the same pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arfa(WindowHandler* self, tabEVRAVIKCallBackType p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// ListNodeBaseStd is the self of five routines: arfe, arfy, arfz, arig and arkd.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arfe(ListNodeBaseStd* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arfo(std.tr1.ato* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arfs(LongBlock43* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arfw(LongBlock55* self);

	/// <summary>
	/// arfz has the identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arfy(ListNodeBaseStd* self, ListNodeBaseStd* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arfz(ListNodeBaseStd* self, ListNodeBaseStd* _Right);

	/// <summary>
	/// SharedDescriptionManagerBase also reaches arkq, with an ARSamplePrintDescriptionManager and
	/// a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void argi(SharedDescriptionManagerBase* self);

	/// <summary>
	/// SharedUiStateBase also reaches arou, with an ARUISamplePrintUIState and a _Ref_count_base
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void argk(SharedUiStateBase* self);

	/// <summary>
	/// arqx shares this signature over atu.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arhu(atu* self, atu* _Right);

	/// <summary>
	/// std.atw is the self of arib, arlj, pkp and ppx.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arib(std.atw* self);

	/// <summary>
	/// Returns a pointer to the nested aua._Node type. A null return comes back as a null pointer
	/// and raises no exception, so any caller that follows it must test it first.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern aua._Node* arig(ListNodeBaseStd* self, tabEVRAVIKCallBackType* _Keyval);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arkd(ListNodeBaseStd* self, TreeInsertResultA* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// LongBlock43 also goes alone to arfs. CmSamplePrintInfo also reaches ocq.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arko(LongBlock43* self, CmSamplePrintInfo* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arkq(SharedDescriptionManagerBase* self, ARSamplePrintDescriptionManager* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arlj(std.atw* self);

	/// <summary>
	/// Same shape as aqyi, over NativeBlock32Bytes10 with a std.tr1.atn value. std.tr1.atn is also
	/// the self of pqw.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* armj(NativeBlock32Bytes10* self, std.tr1.atn* _Val);

	/// <summary>
	/// std.ava also goes alone to pnc.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void armu(std.ava* _Ptr);

	/// <summary>
	/// LongBlock55 goes alone to arfw.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aror(LongBlock55* self, CmWindowSettingForSamplePrint* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arou(SharedUiStateBase* self, ARUISamplePrintUIState* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arqx(atu* self, atu* _Right);

	/// <summary>
	/// _Pm is an ArgBundle passed by value rather than by pointer, so the native side gets a copy
	/// of it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arrn(void* _Ax0, ArgBundle _Pm, ARUISamplePrintWindowManager** _Fx0, std.tr1.ArgListBase* _Ax1, uint* _Ax2);

	/// <summary>
	/// ARUITextSettingsWindowManager also reaches oif, with a settings-type enum and a one-byte
	/// bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void artj(ARUITextSettingsWindowManager* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arvt(TextSettingsWindowHandle* self);

	/// <summary>
	/// std.TextSettingsBase is the self of arwp, arxt, arxu, asaw and asdw.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arwp(std.TextSettingsBase* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arxb(TextValueAwp* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arxf(LongBlock45* self);

	/// <summary>
	/// arxu has this exact signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arxt(std.TextSettingsBase* self, std.TextSettingsBase* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arxu(std.TextSettingsBase* self, std.TextSettingsBase* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aryb(OpaqueBlock16Item34* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void arye(std.tr1.OpaqueBlock16Item35* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aryl(std.tr1.OpaqueBlock16Item03* self);

	/// <summary>
	/// askl has this signature too.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asai(std.tr1.SharedTextSettingsIterBase* self, std.tr1.SharedTextSettingsIterBase* _Right);

	/// <summary>
	/// asei also takes TextTreeNodeBase alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asap(std.TextTreeNodeBase* self);

	/// <summary>
	/// Returns a pointer to the nested TextStorage._Node type. The key is passed by address.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern TextStorage._Node* asaw(std.TextSettingsBase* self, tabEVRAVIKCallBackType* _Keyval);

	/// <summary>
	/// std.tr1.SharedTextValueHm appears in seven routines: asdd, asek, asez, asfc, asfu, asip and
	/// asjy. std.SharedAllocBase is its allocator type wherever one is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asdd(std.tr1.SharedTextValueHm* _First, std.tr1.SharedTextValueHm* _Last, std.SharedAllocBase* _Al, std._Nonscalar_ptr_iterator_tag _Tag);

	/// <summary>
	/// NativeBlock63 is the element type of asds, asfk, asfx and asir. std.TextNodeAlloc is its
	/// allocator type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asds(std.tr1.NativeBlock63* _First, std.tr1.NativeBlock63* _Last, std.TextNodeAlloc* _Al, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asdw(std.TextSettingsBase* self, std.tr1.axh* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asei(std.TextTreeNodeBase* self);

	/// <summary>
	/// _Where is a NativeBlock8Bytes39 value passed by value, while _Val is a pointer. Of the two,
	/// only the value behind _Val stays shared with the caller's memory.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asek(std.ContainerBase* self, std.ContainerIterA* result, std.NativeBlock8Bytes39 _Where, std.tr1.SharedTextValueHm* _Val);

	/// <summary>
	/// Two value pointers follow the target: a CmString and a SharedTextValueHm.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asez(TextEmplaceTarget* self, CmString* _Val1, std.tr1.SharedTextValueHm* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asfc(std.SharedAllocBase* _Alval, std.tr1.SharedTextValueHm* _Pdest, std.tr1.SharedTextValueHm* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* asfi(NativeBlock32Bytes11* self, std.TextValueAwm* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asfk(std.TextNodeAlloc* _Alval, std.tr1.NativeBlock63* _Pdest, std.tr1.NativeBlock63* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asfu(std.tr1.SharedTextValueHm* _Pdest, std.tr1.SharedTextValueHm* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asfx(std.tr1.NativeBlock63* _Pdest, std.tr1.NativeBlock63* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asgf(std.axk* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ashp(std.ContainerBase* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ashs(std.TextNodeList* self);

	/// <summary>
	/// p4 is an untyped pointer here, where akex and similar copies take an integer. The declared
	/// C# type fixes what is passed, so these helpers are not interchangeable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.SharedTextValueHm* asip(std.tr1.SharedTextValueHm* _First, std.tr1.SharedTextValueHm* _Last, std.tr1.SharedTextValueHm* _Dest, std.SharedAllocBase* _Al, void* p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.NativeBlock63* asir(std.tr1.NativeBlock63* _First, std.tr1.NativeBlock63* _Last, std.tr1.NativeBlock63* _Dest, std.TextNodeAlloc* _Al, void* p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asjc(std.tr1.OpaqueBlock16Item35* self, std.TextNodeList* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asjf(std.tr1.OpaqueBlock16Item03* self, std.TextEmplaceRef* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asjy(std.tr1.SharedTextValueHm* _First, std.tr1.SharedTextValueHm* _Mid, std.tr1.SharedTextValueHm* _Last, void* p3, void* p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void askl(std.tr1.SharedTextSettingsIterBase* self, std.tr1.SharedTextSettingsIterBase* _Right);

	/// <summary>
	/// Four uint pointers follow the rotation type, and the caller names them as outputs. Each must
	/// point at writable 32-bit storage that stays in place for the call, such as the addresses of
	/// four locals taken in one fixed or stackalloc scope.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asky(CmImageInfo* self, EVRAVIK_ROTATE_TYPE inRotateType, uint* outWidth, uint* outHeight, uint* outResolutionX, uint* outResolutionY);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asmo(ARUITrimmingWindowManager* self);

	/// <summary>
	/// axx is a top-level type. asol takes the different type axw.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asnt(axx* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asol(axw* self, tabEVRAVIKCallBackType p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// std.ayb is the self of asop, aspe, aspf, asrk and asso.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asop(std.ayb* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aspd(std.ayg* self);

	/// <summary>
	/// aspf has this exact signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aspe(std.ayb* self, std.ayb* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aspf(std.ayb* self, std.ayb* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aspp(std.tr1.LongBlock33* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aspr(std.tr1.ayk* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asps(std.tr1.LongBlock51* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aspu(std.tr1.aym* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asqy(std.tr1.ayn* self, std.tr1.ayn* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asrf(std.ayp* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long asrk(std.ayb* self, tabEVRAVIKCallBackType* _Keyval);

	/// <summary>
	/// Assign is overloaded twenty-five times, once per argument type. The compiler picks the
	/// native entry point from the pointer type the caller passes, so casting a pointer to another
	/// type would silently call a different routine.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.ExSettingMap* p0, std.ExSettingMap* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.WindowList* p0, std.WindowList* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrWindowContext* p0, std.tr1.SharedPtrWindowContext* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrARUIState* p0, std.tr1.SharedPtrARUIState* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.CalledFunction* p0, std.tr1.CalledFunction* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.CanceledFunction* p0, std.tr1.CanceledFunction* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrCmExSetting* p0, std.tr1.SharedPtrCmExSetting* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.MainWindowMap* p0, std.MainWindowMap* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrMainWindowModel* p0, std.tr1.SharedPtrMainWindowModel* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrMainWindowView* p0, std.tr1.SharedPtrMainWindowView* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrThumbnailList* p0, std.tr1.SharedPtrThumbnailList* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrThumbnailCache* p0, std.tr1.SharedPtrThumbnailCache* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrThumbnailSource* p0, std.tr1.SharedPtrThumbnailSource* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrPreviewManager* p0, std.tr1.SharedPtrPreviewManager* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrLayoutManager* p0, std.tr1.SharedPtrLayoutManager* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrPrintManager* p0, std.tr1.SharedPtrPrintManager* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrSettingManager* p0, std.tr1.SharedPtrSettingManager* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrStatusManager* p0, std.tr1.SharedPtrStatusManager* p1);

	/// <summary>
	/// This overload names its parameters self and other. ARPageDataManager is also taken by
	/// OnSlotChanged and qbr.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(ARPageDataManager* self, ARPageDataManager* other);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrPageList* p0, std.tr1.SharedPtrPageList* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrPageSelection* p0, std.tr1.SharedPtrPageSelection* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrPageImage* p0, std.tr1.SharedPtrPageImage* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrPageLayout* p0, std.tr1.SharedPtrPageLayout* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(ARTextSlotDataCreator* p0, ARTextSlotDataCreator* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Assign(std.tr1.SharedPtrPageText* p0, std.tr1.SharedPtrPageText* p1);

	/// <summary>
	/// SlotFramePtr also appears in ConstructAlrElementCore, DestroyAlrRange and
	/// UninitializedCopyAlrTagged, with SlotFrameAllocator as its allocator type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignAlrValue(std.tr1.SlotFramePtr* _Pdest, std.tr1.SlotFramePtr* _Src);

	/// <summary>
	/// NativeBlock15 is shared with ConstructBggElementCore, CopyBgdRangeTagged, DestroyBggRange,
	/// RotateBggRangeCore and UninitializedCopyBggTagged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignBggValue(NativeBlock15* _Pdest, NativeBlock15* _Src);

	/// <summary>
	/// NativeBlock16 is shared with ConstructBhdElementCore, DestroyBhdRange and
	/// UninitializedCopyBhdTagged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignBhdValue(NativeBlock16* _Pdest, NativeBlock16* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignBoundCallBase(std.tr1.BoundCallBase* a, std.tr1.BoundCallBase* _Right);

	/// <summary>
	/// DibPartDataPtr appears in seven routines: this one, ConstructBisValue, CopyBisRangeTagged,
	/// InsertBisValue, InvokeKyuanosMember, RotateBisRangeTyped and UninitializedFillBis.
	/// DibPartAllocator is its allocator type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignDibPartData(std.tr1.DibPartDataPtr* _Pdest, std.tr1.DibPartDataPtr* _Src);

	/// <summary>
	/// KyuanosModulePointerBase also reaches ResetKyuanosModule, with a module object and a
	/// _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AssignKyuanosModuleRef(KyuanosModulePointerBase* self, KyuanosModulePointerBase* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asso(std.ayb* self, std.ayx* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void assw(std.tr1.LongBlock33* self, CmPreviewImageSlot* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aste(std.ayp* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* astp(std.NativeBlock32Bytes12* self, std.ayf* _Val);

	/// <summary>
	/// std.ayz is also the allocator-position argument of qvn and qvy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void astx(std.ayz* _Ptr);

	/// <summary>
	/// std.tr1.ayk goes alone to aspr.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asva(std.tr1.ayk* self, ARTrimmingToMainPostData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// LongBlock51 goes alone to asps. CmWinXPSContext also reaches ota.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asvb(std.tr1.LongBlock51* self, CmWinXPSContext* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// asqy has this exact signature. std.tr1.ayn also reaches vnm with a CmFont.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void asvi(std.tr1.ayn* self, std.tr1.ayn* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atmn(std.tr1.LongBlock35* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atmu(std.tr1.OpaqueBlock16Item29* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atmy(std.tr1.LongBlock37* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atna(std.tr1.LongBlock27* self);

	/// <summary>
	/// atnc, atne and atng share one shape, self and _Right of one type, over three different
	/// types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atnc(std.tr1.acy* self, std.tr1.acy* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atne(std.tr1.acz* self, std.tr1.acz* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atng(std.tr1.ada* self, std.tr1.ada* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atnw(std.tr1.LongBlock31* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atoa(std.tr1.OpaqueBlock16Item40* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atph(std.tr1.bby* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atpo(std.tr1.bbz* self);

	/// <summary>
	/// std.tr1.LongBlock36, used here and in ReleaseLongBlock36, differs from the top-level
	/// LongBlock36 in DestroyBcaElement and InitSharedBca. A pointer to one does not convert to the
	/// other without an explicit cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atpr(std.tr1.LongBlock36* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atpz(std.tr1.LongBlock78* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atqc(std.tr1.OpaqueBlock16Item28* self);

	/// <summary>
	/// The parameter is named p0, the form used where a caller's argument had no plain name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atqs(OpaqueBlock16Item08* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atqx(LongBlock19* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atrf(LongBlock80* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atrv(std.tr1.bcv* p0);

	/// <summary>
	/// Returns a 64-bit long from a key passed as an int pointer. atui and atur take the same key
	/// form over std.bbc and std.bbf.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long attf(std.bar* self, int* _Keyval);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void attu(NativeBlock8Bytes03* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long atui(std.bbc* self, int* _Keyval);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long atur(std.bbf* self, int* _Keyval);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atyd(std.bco* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void atye(NativeBlock8Bytes02* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void auck(NativeBlock32* _First, NativeBlock32* _Last, std.bbk* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag);

	/// <summary>
	/// std.bar is also the self of attf. Here it pairs with a std.bdc result and the one-byte bool
	/// tail.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void auel(std.bar* self, std.bdc* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aufc(std.bbc* self, std.bdd* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void auff(std.bbf* self, std.bde* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// _Where is a NativeBlock8Bytes31 passed by value. _Val points at a NativeBlock32, which is
	/// also the element type of auck, aujo and aukr.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void auia(std.la* self, std.bae* result, NativeBlock8Bytes31 _Where, NativeBlock32* _Val);

	/// <summary>
	/// Takes a std.bam, an int pointer and a NativeBlock53 pointer. auiy has the same shape with a
	/// uint pointer and std.tr1.axz.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void auir(std.bam* p0, int* _Val1, NativeBlock53* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* auit(NativeBlock32Bytes28* p0, std.bak* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void auiy(std.ban* p0, uint* _Val1, std.tr1.axz* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* auja(NativeBlock32Bytes25* p0, std.bal* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* aujl(NativeBlock32Bytes27* p0, std.bao* _Val);

	/// <summary>
	/// aujs is the NativeBlock33 form, with std.bbm as allocator. aukr and aukt take the same
	/// elements without the allocator.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aujo(std.bbk* _Alval, NativeBlock32* _Pdest, NativeBlock32* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aujs(std.bbm* _Alval, NativeBlock33* _Pdest, NativeBlock33* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aukr(NativeBlock32* _Pdest, NativeBlock32* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aukt(NativeBlock33* _Pdest, NativeBlock33* _Src);

	/// <summary>
	/// ARNormalModeWindowPageDataManager also reaches pyg, which returns a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void auxo(ARNormalModeWindowPageDataManager* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void avet(ARPatchModeWindowPageDataManager* self);

	/// <summary>
	/// std.tr1.bot here differs from the std.bot in uis and uja.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void axoo(std.tr1.bot* _Ptr);

	/// <summary>
	/// std.bnw also goes alone to aymc.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void axrt(std.tr1.OpaqueBlock16Item12* self, std.bnw* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// ARPreferenceData also reaches rku and the pointer overload of ssi.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void axru(std.tr1.bot* self, ARPreferenceData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.tr1.LongBlock17 also reaches ReleaseLongBlock17 and ResetLongBlock17. axvh and axvj
	/// mirror this for LongBlock25 and LongBlock21, also with two 64-bit longs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void axvf(std.tr1.LongBlock17* self, long p1, long p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void axvh(std.tr1.LongBlock25* self, long p1, long p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void axvj(std.tr1.LongBlock21* self, long p1, long p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayae(std.tr1.LongBlock66* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayag(std.tr1.LongBlock67* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayai(std.hy* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayam(std.ib* self);

	/// <summary>
	/// std.MapBase is also the self of aygs, bdvn and MapLowerBoundNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayas(std.MapBase* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aybn(std.jz* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aybr(std.kf* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayby(std.boy* self);

	/// <summary>
	/// The tag parameter is named _Val here, though its type is the same iterator tag as in the
	/// other range routines.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aygk(std.tr1.MapValueHolder* _First, std.tr1.MapValueHolder* _Last, std.bpr* _Al, std._Nonscalar_ptr_iterator_tag _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aygq(std.hy* self, std.kw* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aygs(std.MapBase* self, std.TextBuffer* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayhi(std.jz* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayhk(std.boy* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* ayho(std.NativeBlock32Bytes13* self, std.ia* _Val);

	/// <summary>
	/// std.MapPairBase is the self of twenty-one routines from ayhw to ayjw, plus bdwy. Each adds a
	/// key pointer and a MapValueHolder pointer, and only the key type changes from one to the
	/// next. These are distinct names, not overloads, so the caller chooses by name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayhw(std.MapPairBase* self, d.wk* _Val1, std.tr1.MapValueHolder* _Val2);

	/// <summary>
	/// ayjz has the same NativeBlock32Bytes03 self, with a std.bpn value instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* ayhy(std.NativeBlock32Bytes03* self, std.MapPairHolder* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayia(std.MapPairBase* self, d.ei* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayic(std.MapPairBase* self, d.eh* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayie(std.MapPairBase* self, d.gh* _Val1, std.tr1.MapValueHolder* _Val2);

	/// <summary>
	/// Its signature matches bdwy exactly: a CmString key and a MapValueHolder. The two names are
	/// separate native entry points.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayig(std.MapPairBase* self, CmString* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayii(std.MapPairBase* self, d.bjc* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayil(std.MapPairBase* self, d.amq* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayin(std.MapPairBase* self, d.gk* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayiq(std.MapPairBase* self, d.gg* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayis(std.MapPairBase* self, d.ge* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayiv(std.MapPairBase* self, d.bpk* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayix(std.MapPairBase* self, d.gj* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayiz(std.MapPairBase* self, d.xp* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayjb(std.MapPairBase* self, d.gf* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayjd(std.MapPairBase* self, d.bgx* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayjf(std.MapPairBase* self, d.axt* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayjh(std.MapPairBase* self, d.axu* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayjj(std.MapPairBase* self, d.bnt* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayjl(std.MapPairBase* self, d.gd* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayju(std.MapPairBase* self, d.amp* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayjw(std.MapPairBase* self, d.apg* _Val1, std.tr1.MapValueHolder* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* ayjz(std.NativeBlock32Bytes03* self, std.bpn* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aymc(std.bnw* self);

	/// <summary>
	/// The key here is a char**, the address of a pointer to 16-bit chars, rather than a typed key.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aymr(std.bpo* self, char** _Val1, std.tr1.MapValueHolder* _Val2);

	/// <summary>
	/// p4 is a 64-bit long, and the tag is named _Fdest_iter_cat. The return is a MapValueHolder
	/// pointer passed back raw.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.MapValueHolder* aymu(std.tr1.MapValueHolder* _First, std.tr1.MapValueHolder* _Last, std.tr1.MapValueHolder* _Dest, std.bpr* _Al, long p4, std._Nonscalar_ptr_iterator_tag _Fdest_iter_cat);

	/// <summary>
	/// ARPrintSettingResourceManager is the sole argument of eight routines: ayom, ayop, ayoq,
	/// ayor, rnh, rnj, rnk and rnl. Each is its own native entry point with the same signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayom(ARPrintSettingResourceManager* manager);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayop(ARPrintSettingResourceManager* manager);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayoq(ARPrintSettingResourceManager* manager);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayor(ARPrintSettingResourceManager* manager);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayqi(std.tr1.OpaqueBlock16Item07* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayql(std.tr1.OpaqueBlock16Item24* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayqo(std.tr1.LongBlock64* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayqq(std.tr1.LongBlock75* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayqs(std.tr1.LongBlock77* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayqu(std.tr1.OpaqueBlock16Item10* self);

	/// <summary>
	/// std.tr1.brr also goes alone to vcz.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayrm(std.tr1.brr* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayro(std.tr1.LongBlock63* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayrq(std.tr1.LongBlock74* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ayrv(std.tr1.LongBlock76* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void aysa(std.tr1.OpaqueBlock16Item23* self);

	/// <summary>
	/// Returns a pointer to the nested std.brp._Node type, from a CmString key passed by address.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.brp._Node* aysb(std.bqs* self, CmString* _Keyval);

	/// <summary>
	/// std.tr1.QualityItemWrapper also reaches azyj, with a CmCIPEQualityItem and a _Ref_count_base
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void azpn(std.tr1.QualityItemWrapper* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void azyd(std.tr1.MediaItemWrapper* self, CmCIPEMediaItem* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void azyj(std.tr1.QualityItemWrapper* self, CmCIPEQualityItem* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void baja(ARUIState* self);

	/// <summary>
	/// std.tr1.LongBlock06 also reaches beyn and ReleaseLongBlock06. CmFont also reaches vnm.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bapg(std.tr1.LongBlock06* self, CmFont* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bcjy(ARManager* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdfp(OpaqueBlock16Item38* _Ptr);

	/// <summary>
	/// bdst, bdsu and bdsv each take two pointers of one type: ElementPointerB, C and A
	/// respectively. Only bdsv names its pair _Pdest and _Src.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdst(ElementPointerB* _Ptr, ElementPointerB* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdsu(ElementPointerC* _Ptr, ElementPointerC* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdsv(ElementPointerA* _Pdest, ElementPointerA* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdvc(AllocatorG* allocator);

	/// <summary>
	/// The key is a CmString passed by address and the result goes to caller storage.
	/// MapLowerBoundNode takes the same map and key types and returns an untyped pointer instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdvn(std.MapBase* map, std.MapIteratorA* result, CmString* _Keyval);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdwn(ListIteratorC* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bdwy(std.MapPairBase* self, CmString* _Val1, std.tr1.MapValueHolder* _Val2);

	/// <summary>
	/// ARWinCIPEManager is the first argument of twelve routines: beec, beeq, beer and bees, and
	/// vau through vbr. beec and vay share this exact signature, a uint in and a one-byte bool out.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool beec(ARWinCIPEManager* manager, uint p1);

	/// <summary>
	/// The managed string is converted by the interop marshaller for this one call. The native side
	/// must not keep the pointer it receives once it returns. vbo shares this signature, and vau
	/// takes the same arguments with no result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool beeq(ARWinCIPEManager* manager, uint p1, string p2, int flag, uint p4);

	/// <summary>
	/// vbq shares this signature, and vav takes the same three ints with no result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool beer(ARWinCIPEManager* manager, int inCyan, int inMagenta, int inYellow);

	/// <summary>
	/// Paper size, width and height are 32-bit ints here and in vbr, but uint in vax. The same bits
	/// read as uint turn -1 into 4294967295.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bees(ARWinCIPEManager* manager, int inPaperSizeID, int inCurrentWidth, int inCurrentHeight);

	/// <summary>
	/// HandleWrapper also reaches beme, with an ARPrinterData and a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beib(std.tr1.HandleWrapper* element);

	/// <summary>
	/// FuncInfoHolderB also reaches berp, with a CmCipePrinterFuncInfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beik(std.tr1.FuncInfoHolderB* holder);

	/// <summary>
	/// VersionInfoHolderB also reaches berw, with a CmCipeVersionInfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bein(std.tr1.VersionInfoHolderB* holder);

	/// <summary>
	/// NativeBlock04 with std.PointerAllocator also appears in bemw, benn and berd.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bele(std.tr1.NativeBlock04* _First, std.tr1.NativeBlock04* _Last, std.PointerAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// Unlike beri, this copy has no allocator argument and no p4. HandleSlot is the element,
	/// destination and return type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HandleSlot* belg(HandleSlot* _First, HandleSlot* _Last, HandleSlot* _Dest, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// ElementRef with std.ElementAllocator also appears in benc, benp and berk. ConstructHandle
	/// uses the same allocator type for ControlHandle.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void belu(std.tr1.ElementRef* _First, std.tr1.ElementRef* _Last, std.ElementAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beme(std.tr1.HandleWrapper* self, ARPrinterData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bemw(std.PointerAllocator* _Alval, std.tr1.NativeBlock04* _Pdest, std.tr1.NativeBlock04* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void benc(std.ElementAllocator* _Alval, std.tr1.ElementRef* _Pdest, std.tr1.ElementRef* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void benn(std.tr1.NativeBlock04* _Pdest, std.tr1.NativeBlock04* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void benp(std.tr1.ElementRef* _Pdest, std.tr1.ElementRef* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beqm(std.ObjectSlot* slot);

	/// <summary>
	/// std.PointerSlot also reaches bern as its object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beqn(std.PointerSlot* slot);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.NativeBlock04* berd(std.tr1.NativeBlock04* _First, std.tr1.NativeBlock04* _Last, std.tr1.NativeBlock04* _Dest, std.PointerAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HandleSlot* beri(HandleSlot* _First, HandleSlot* _Last, HandleSlot* _Dest, std.NativeAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ElementRef* berk(std.tr1.ElementRef* _First, std.tr1.ElementRef* _Last, std.tr1.ElementRef* _Dest, std.ElementAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bern(std.tr1.OpaqueBlock16Item13* self, std.PointerSlot* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void berp(std.tr1.FuncInfoHolderB* self, CmCipePrinterFuncInfo* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// berp through berx each pair one wrapper type with one Cm object type and a _Ref_count_base
	/// pointer. The wrapper types differ, so each routine accepts only its own pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void berq(std.tr1.IdWrapper* self, CmCipeID* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void berr(std.tr1.MediaInfoWrapper* self, CmCipeMediaInfo* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bers(std.tr1.ProfileInfoWrapper* self, CmCipeProfileInfo* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bert(std.tr1.DwordWrapper* self, CmCipeDWORD* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beru(std.tr1.OsWrapper* self, os* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void berv(std.tr1.Long3Wrapper* self, CmCipeLONG3* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void berw(std.tr1.VersionInfoHolderB* self, CmCipeVersionInfo* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void berx(std.tr1.QualityInfoWrapper* self, CmCipeQualityInfo* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// DrawPositionWrapper also reaches bezm, with an ARWinGDIDrawPosition and a _Ref_count_base
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bexo(std.tr1.DrawPositionWrapper* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void beyn(std.tr1.LongBlock06* self, std.tr1.LongBlock06* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bezm(std.tr1.DrawPositionWrapper* self, ARWinGDIDrawPosition* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// cll also reaches bfcs, with an ARWinXPSDrawPosition and a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfbv(cll* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfcs(cll* self, ARWinXPSDrawPosition* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// cls is the self of bfdh, bfer and bffh.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfdh(cls* self);

	/// <summary>
	/// Returns a 64-bit long from a uint key passed by address.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long bfer(cls* self, uint* _Keyval);

	/// <summary>
	/// bffq has the identical signature over NativeBlock8Bytes11.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfev(NativeBlock8Bytes11* self);

	/// <summary>
	/// The result slot is named inserted and has type cmd. The usual untyped pointer and one-byte
	/// bool follow it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bffh(cls* self, cmd* inserted, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bffq(NativeBlock8Bytes11* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* bffu(NativeBlock32Bytes36* self, cmc* _Val);

	/// <summary>
	/// Takes a void target, a cmn member value passed by value, the address of an
	/// ARWinICMImageProcessing pointer and four more pointers, and returns one byte read as bool.
	/// InvokeKyuanosMember and vpl share this layout with other types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool bfih(void* _Ax0, cmn member, ARWinICMImageProcessing** _Fx0, CmDIBData** _Ax1, std.bis* _Ax2, uint* _Ax3, void** _Ax4);

	/// <summary>
	/// Returns a ccs pointer. The two ulong values are unsigned 64-bit, so a long of -1 cast into
	/// one arrives as 18446744073709551615.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ccs* bfjh(ccs* self, ccs* _Right, ulong p2, ulong p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfku(OpaqueBlock16Item02* self);

	/// <summary>
	/// NativeBlock62 with the cni allocator also appears in bfmd, bfmj and bfnc.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bflw(NativeBlock62* _First, NativeBlock62* _Last, cni* _Al, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfmd(cni* _Alval, NativeBlock62* _Pdest, NativeBlock62* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfmj(NativeBlock62* _Pdest, NativeBlock62* _Src);

	/// <summary>
	/// cng also reaches bfnf as its object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfmy(cng* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeBlock62* bfnc(NativeBlock62* _First, NativeBlock62* _Last, NativeBlock62* _Dest, cni* _Al, long p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfnf(OpaqueBlock16Item34* self, cng* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfni(OpaqueBlock16Item02* self, bqm* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfot(cnp* self);

	/// <summary>
	/// cnu also reaches bfqj, with an ARWinGDIDrawPositionInfo and a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfpd(cnu* self);

	/// <summary>
	/// cnq with the cnr allocator also appears in bfps, bfpv and bfqe.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfpl(cnq* _First, cnq* _Last, cnr* _Al, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfps(cnr* _Alval, cnq* _Pdest, cnq* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfpv(cnq* _Pdest, cnq* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern cnq* bfqe(cnq* _First, cnq* _Last, cnq* _Dest, cnr* _Al, long p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void bfqj(cnu* self, ARWinGDIDrawPositionInfo* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// BuildIdNode and BuildIdNodeFrom share the NativeBlock32Bytes35 self and differ only in the
	/// value type, HashBase or StringBase. Separate names, not overloads, keep them apart, and each
	/// returns an untyped pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* BuildIdNode(NativeBlock32Bytes35* self, HashBase* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* BuildIdNodeFrom(NativeBlock32Bytes35* self, StringBase* _Val);

	/// <summary>
	/// The same pairing as BuildIdNode, over NativeBlock32Bytes19 with VectorBase2 or
	/// VectorPointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* BuildLayoutNode(NativeBlock32Bytes19* self, VectorBase2* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* BuildLayoutNodeFrom(NativeBlock32Bytes19* self, VectorPointer* _Val);

	/// <summary>
	/// MapAllocator is also the self of FindLayoutEntry, InsertLayoutNode and InsertLayoutNodeAt.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ClearLayoutMap(MapAllocator* self);

	/// <summary>
	/// Both strings are passed by address, and the result is one byte read as bool.
	/// CompareStringPointers below uses the same return marshalling.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool CmStringLess(CmString* _Left, CmString* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool CompareStringPointers(CmString* a, CmString* b);

	/// <summary>
	/// Allocator, destination and source, in that order. ConstructBggElementCore,
	/// ConstructBhdElementCore, ConstructBisValue, ConstructHandle, ConstructImageInfoPointer and
	/// ConstructMapValue all follow this layout.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ConstructAlrElementCore(std.SlotFrameAllocator* _Alval, std.tr1.SlotFramePtr* _Pdest, std.tr1.SlotFramePtr* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ConstructBggElementCore(std.ControlGuideAllocator* _Alval, NativeBlock15* _Pdest, NativeBlock15* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ConstructBhdElementCore(std.GuideObjectAllocator* _Alval, NativeBlock16* _Pdest, NativeBlock16* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ConstructBisValue(std.DibPartAllocator* _Alval, std.tr1.DibPartDataPtr* _Pdest, std.tr1.DibPartDataPtr* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ConstructHandle(std.ElementAllocator* _Alval, ControlHandle* _Pdest, ControlHandle* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ConstructImageInfoPointer(BlockAllocator* _Alval, ImageInfoPointer* _Pdest, ImageInfoPointer* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ConstructMapValue(MapValueAllocator* _Alval, std.tr1.MapValueHolder* _Pdest, std.tr1.MapValueHolder* _Src);

	/// <summary>
	/// The source iterators are std.ControlGuideIterator values passed by value, and the
	/// destination is a NativeBlock15 pointer. InsertAgkRangeTagged takes the same iterator type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeBlock15* CopyBgdRangeTagged(std.ControlGuideIterator _First, std.ControlGuideIterator _Last, NativeBlock15* _Dest, std.ControlGuideAllocator* _Al, std._Nonscalar_ptr_iterator_tag p4);

	/// <summary>
	/// p4 is a 64-bit long, and the tag is named _Iter_need.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.DibPartDataPtr* CopyBisRangeTagged(std.tr1.DibPartDataPtr* _First, std.tr1.DibPartDataPtr* _Last, std.tr1.DibPartDataPtr* _Dest, std.DibPartAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag _Iter_need);

	/// <summary>
	/// tagCOLOR with std.ColorAllocator is also used by FillColorRangeTagged. vpc takes tagCOLOR
	/// with a std.btj allocator and an int p4 instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagCOLOR* CopyColorRangeTagged(tagCOLOR* _First, tagCOLOR* _Last, tagCOLOR* _Dest, std.ColorAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag _Iter_need);

	/// <summary>
	/// MoveConstruct has this exact signature over SharedPtrExSettingValue. The name is all that
	/// separates them for a caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyConstruct(std.tr1.SharedPtrExSettingValue* p0, std.tr1.SharedPtrExSettingValue* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyHandle(ControlHandle* _Pdest, ControlHandle* _Src);

	/// <summary>
	/// ImageCacheValuePair is also the value of ImageCacheBuyNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyImageCacheValuePair(ImageCacheValuePair* _Pdest, ImageCacheValuePair* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyImageInfoPointer(ImageInfoPointer* _Pdest, ImageInfoPointer* _Src);

	/// <summary>
	/// LoadingModeValuePair is also the value of LoadingModeBuyNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyLoadingModeValuePair(LoadingModeValuePair* _Pdest, LoadingModeValuePair* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyMapValue(std.tr1.MapValueHolder* _Pdest, std.tr1.MapValueHolder* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyNodeRef(std.tr1.NodeRef* _Pdest, std.tr1.NodeRef* _Src);

	/// <summary>
	/// UIntKeyValuePair is also the value of UIntKeyBuyNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CopyUIntKeyValuePair(UIntKeyValuePair* _Pdest, UIntKeyValuePair* _Src);

	/// <summary>
	/// ColorProcessingPointerBase also reaches ResetColorProcessing, with an ARColorImageProcessing
	/// and a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DecrementColorProcessingRef(ColorProcessingPointerBase* self);

	/// <summary>
	/// IcmProcessingPointerBase appears in no other routine here, unlike
	/// WinIcmProcessingPointerBase, which reaches DecrementWinIcmProcessingRef and
	/// ResetWinIcmProcessing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DecrementIcmProcessingRef(IcmProcessingPointerBase* self);

	/// <summary>
	/// ImageInfoPointerBase also reaches ResetImageInfo. The parameter is named _Ptr rather than
	/// self.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DecrementImageInfoRef(ImageInfoPointerBase* _Ptr);

	/// <summary>
	/// KyuanosProcessingPointerBase also reaches ResetKyuanosProcessing.
	/// ReleaseKyuanosProcessingBase takes std.tr1.KyuanosProcessingPtrBase, a different type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DecrementKyuanosProcessingRef(KyuanosProcessingPointerBase* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DecrementLayoutNodesRef(LongBlock62* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DecrementLayoutOrderRef(OpaqueBlock16Item01* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DecrementWinIcmProcessingRef(WinIcmProcessingPointerBase* self);

	/// <summary>
	/// Destroy is overloaded seven times. The pointer type of the argument picks the native entry
	/// point, so a pointer cast to the wrong type would reach a different routine.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Destroy(std.ExSettingTree* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Destroy(std.tr1.PtrBaseCmExSetting* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Destroy(std.tr1.PtrBaseExSettingsToMainPostData* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Destroy(std.tr1.PtrBaseCmString* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Destroy(std.ExSettingSourcePairBase* self);

	/// <summary>
	/// This overload names its parameter _Pdest. The name plays no part in overload choice.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Destroy(std.ExSettingPairBase* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Destroy(std.MainWindowTree* self);

	/// <summary>
	/// SlotFrameList also reaches InitSharedAct as its object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyAgjStorage(std.SlotFrameList* a);

	/// <summary>
	/// ControlGuideList also reaches InitSharedAcu and InsertAgkRangeTagged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyAgkStorage(std.ControlGuideList* a);

	/// <summary>
	/// ImageInfoPointer with BlockAllocator, the same pair used by ConstructImageInfoPointer and
	/// MoveAgRange.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyAgRange(ImageInfoPointer* _First, ImageInfoPointer* _Last, BlockAllocator* _Al, std._Nonscalar_ptr_iterator_tag _Ftag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyAlrRange(std.tr1.SlotFramePtr* _First, std.tr1.SlotFramePtr* _Last, std.SlotFrameAllocator* _Al, std._Nonscalar_ptr_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyAtrLayout(IteratorPointerD* a);

	/// <summary>
	/// Takes the top-level LongBlock36, the type InitSharedBca also takes. atpr and
	/// ReleaseLongBlock36 take the tr1 type of that name instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyBcaElement(LongBlock36* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyBggRange(NativeBlock15* _First, NativeBlock15* _Last, std.ControlGuideAllocator* _Al, std._Nonscalar_ptr_iterator_tag p3);

	/// <summary>
	/// The top-level LongBlock30 also reaches InitSharedBgz, with a RectHandle and a
	/// _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyBgzElement(LongBlock30* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyBhdRange(NativeBlock16* _First, NativeBlock16* _Last, std.GuideObjectAllocator* _Al, std._Nonscalar_ptr_iterator_tag _Iter_cat);

	/// <summary>
	/// GuideObjectList also reaches InitSharedBhj as its object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyBhfStorage(std.GuideObjectList* a);

	/// <summary>
	/// GuideObjectPtrBase also reaches InitSharedBhi.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyBhiElement(std.tr1.GuideObjectPtrBase* a);

	/// <summary>
	/// OpaqueBlock16Item20 is also the first argument of InitSharedBhj.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyBhjElement(OpaqueBlock16Item20* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyBlock(BlockBuffer* self);

	/// <summary>
	/// ImageCacheTree is the self of this routine and of ImageCacheTreeEqualRangeCore,
	/// ImageCacheTreeInsertNode and ImageCacheTreeLowerBoundNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyImageCacheTree(ImageCacheTree* self);

	/// <summary>
	/// LoadingModeTree is likewise the self of LoadingModeTreeEqualRangeCore,
	/// LoadingModeTreeInsertNode and LoadingModeTreeLowerBoundNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyLoadingModeTree(LoadingModeTree* self);

	/// <summary>
	/// Takes std.NativeBlock8Bytes02, which differs from the top-level NativeBlock8Bytes02 that
	/// atye takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyNativeBlock8Bytes02(std.NativeBlock8Bytes02* a);

	/// <summary>
	/// UIntKeyTree is also the self of UIntKeyTreeInsertNode and UIntKeyTreeLowerBoundNode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DestroyUIntKeyTree(UIntKeyTree* self);

	/// <summary>
	/// _Count is a ulong, unsigned 64 bits, and _Pval points at the single tagCOLOR value. muk
	/// takes its count as a 32-bit uint instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void FillColorRangeTagged(tagCOLOR* _First, ulong _Count, tagCOLOR* _Pval, std.ColorAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag _Iter_need);

	/// <summary>
	/// Returns a 64-bit long from a uint key passed by address. SizeAllocator is also the self of
	/// InsertIdNode and InsertIdNodeAt.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long FindIdEntry(SizeAllocator* self, uint* _Keyval);

	/// <summary>
	/// The key is a tagEVRAVIK_LAYOUT_TEMPLATE_TYPE passed by address. tff takes the same enum by
	/// value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long FindLayoutEntry(MapAllocator* self, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* _Keyval);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* ImageCacheBuyNode(NativeBlock32Bytes33* self, ImageCacheValuePair* _Val);

	/// <summary>
	/// Decrement and Increment both take the same NativeBlock8Bytes08 pointer. The iterator goes by
	/// address, so whatever the native side writes into it is visible to the caller afterwards.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ImageCacheNodeIteratorDecrement(NativeBlock8Bytes08* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ImageCacheNodeIteratorIncrement(NativeBlock8Bytes08* self);

	/// <summary>
	/// A uint key and an ImageCacheEntryPointer value, both passed by address. The LoadingMode and
	/// UIntKey forms differ only in their key and value types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ImageCachePairBaseConstruct(ImageCachePairBase* self, uint* _Val1, ImageCacheEntryPointer* _Val2);

	/// <summary>
	/// The key is a uint passed by address, and the ImageCacheRange result goes to caller storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ImageCacheTreeEqualRangeCore(ImageCacheTree* self, ImageCacheRange* result, uint* _Keyval);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ImageCacheTreeInsertNode(ImageCacheTree* self, ImageCacheInsertResult* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// Returns an untyped pointer, looked up from a uint key.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* ImageCacheTreeLowerBoundNode(ImageCacheTree* self, uint* _Keyval);

	/// <summary>
	/// Takes a bare _Ref_count_base pointer and returns one byte read as bool. jii has this exact
	/// signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool IncrementIfNotZero(std.tr1._Ref_count_base* rep);

	/// <summary>
	/// Each InitShared routine pairs one holder type with one object type and a _Ref_count_base
	/// pointer. Act, Acu, Acw, Bca, Bgm, Bgz, Bhi and Bhj are the eight pairings.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitSharedAct(OpaqueBlock16Item29* a, std.SlotFrameList* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitSharedAcu(OpaqueBlock16Item19* a, std.ControlGuideList* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// This takes the top-level LongBlock27, not the tr1 type of that name that atna takes.
	/// CmPageCreatorInfo is also the argument of the int-returning wbu and wbv overloads.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitSharedAcw(LongBlock27* a, CmPageCreatorInfo* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitSharedBca(LongBlock36* a, CmPreviewSlotFrameData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.tr1.ControlGuidePtrBase also reaches ReleaseControlGuideBase. CmControlGuide also
	/// reaches qak and qms.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitSharedBgm(std.tr1.ControlGuidePtrBase* a, CmControlGuide* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitSharedBgz(LongBlock30* a, RectHandle* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// CmControlGuideObject also reaches qkf and qkh.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitSharedBhi(std.tr1.GuideObjectPtrBase* a, CmControlGuideObject* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitSharedBhj(OpaqueBlock16Item20* a, std.GuideObjectList* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// _Where is a NativeBlock8Bytes26 passed by value, and the range uses ControlGuideIterator
	/// values. The forward_iterator_tag is a different type from the _Nonscalar_ptr_iterator_tag of
	/// the range helpers, so tags of the two kinds do not interchange.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InsertAgkRangeTagged(std.ControlGuideList* a, NativeBlock8Bytes26 _Where, std.ControlGuideIterator _First, std.ControlGuideIterator _Last, std.forward_iterator_tag p4);

	/// <summary>
	/// The second argument b is a DibPartIterator pointer the caller provides. It comes before the
	/// _Where value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InsertBisValue(std.DibPartList* a, std.DibPartIterator* b, std.NativeBlock8Bytes28 _Where, std.tr1.DibPartDataPtr* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InsertIdNode(SizeAllocator* self, IdInsertResult* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// _Where is a ValueTypeB passed by value, and p3 is an untyped pointer. InsertLayoutNodeAt
	/// takes the same form with ValueTypeA.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InsertIdNodeAt(SizeAllocator* self, PairBase* result, ValueTypeB _Where, void* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InsertLayoutNode(MapAllocator* self, LayoutInsertResult* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InsertLayoutNodeAt(MapAllocator* self, ListBase2* result, ValueTypeA _Where, void* p3);

	/// <summary>
	/// Same layout as bfih and vpl, here with a KyuanosMemberPointer value and an
	/// ARKyuanosImageProcessing pointer-to-pointer. The bool result is one byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool InvokeKyuanosMember(void* _Ax0, d.KyuanosMemberPointer _Ax5, ARKyuanosImageProcessing** _Fx0, CmDIBData** _Ax1, std.tr1.DibPartDataPtr* _Ax2, uint* _Ax3, void** _Ax4);

	/// <summary>
	/// A 32-bit int index and a one-byte bool follow the manager pointer. iyb takes the same
	/// manager with a sort-order enum passed as its underlying integer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ixz(ARThumbnailListManager* p0, int inThumbnailIndex, [MarshalAs(UnmanagedType.U1)] bool inUseThumbnail);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iyb(ARThumbnailListManager* p0, tagEVRAVIK_SORTPRINTRDER inOrder);

	/// <summary>
	/// iyo, iyt, iyv, iyy, izh, izm and jah each take two pointers of one type. Only the type
	/// differs, so each accepts its own type and no other.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iyo(std.tr1.ak* p0, std.tr1.ak* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iyt(std.tr1.al* p0, std.tr1.al* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iyv(std.am* p0, std.am* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void iyy(std.tr1.an* p0, std.tr1.an* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void izh(std.tr1.bc* p0, std.tr1.bc* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void izm(std.tr1.bd* p0, std.tr1.bd* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jah(std.tr1.ba* p0, std.tr1.ba* p1);

	/// <summary>
	/// jbo through jcr mostly take one tr1 pointer each. Many of those types come back in jem
	/// through jfc with an object and a _Ref_count_base pointer; std.tr1.cl, for example, appears
	/// here and in jem.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbo(std.tr1.cl* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbp(std.tr1.cn* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbq(std.tr1.co* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbu(std.tr1.cq* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbv(std.tr1.cr* self);

	/// <summary>
	/// A two-pointer routine inside this run. std.tr1.bp here differs from the std.bp in akdx.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbw(std.tr1.bp* self, std.tr1.bp* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jby(std.tr1.cs* self);

	/// <summary>
	/// std.tr1.cu also reaches jeu, with a CmCIPEIDItem.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jbz(std.tr1.cu* self);

	/// <summary>
	/// std.tr1.cv also reaches jev, with a CmColorManagementSetting.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jca(std.tr1.cv* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcb(std.tr1.cx* self);

	/// <summary>
	/// std.tr1.da also reaches jex, with a CmCIPEMediaItem.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcc(std.tr1.da* self);

	/// <summary>
	/// std.tr1.db also reaches jey, with a CmPrintSettingOptionData.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcd(std.tr1.db* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jce(std.tr1.dc* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcf(std.tr1.dd* self);

	/// <summary>
	/// std.tr1.df also reaches jfb, and std.tr1.dg, the argument of jch, also reaches jhi.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcg(std.tr1.df* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jch(std.tr1.dg* self);

	/// <summary>
	/// A pointer and a 32-bit uint. Many routines here share this form over other types, Reserve on
	/// IntVector among them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jci(std.bl* self, uint p1);

	/// <summary>
	/// std.tr1.dh also reaches jfc, with an ARPostData. inPostData is the caller's name for the
	/// argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcj(std.tr1.dh* inPostData);

	/// <summary>
	/// std.tr1.di here is not the std.di that ajxa takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jck(std.tr1.di* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcl(std.tr1.dj* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcm(std.tr1.dk* self);

	/// <summary>
	/// std.tr1.dl also reaches jhk, and std.tr1.dm, the argument of jco, also reaches kcx.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcn(std.tr1.dl* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jco(std.tr1.dm* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcp(std.tr1.dn* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcq(std.cg* self, uint p1);

	/// <summary>
	/// std.tr1.dp also reaches lpb, with a CmDIBData.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jcr(std.tr1.dp* self);

	/// <summary>
	/// The parameters are named pointee and refCount here rather than _Px and _Rx. By type and
	/// position they match akae.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jem(std.tr1.cl* self, CmExifData* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jen(std.tr1.cm* self, CmProfileDataInfo* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jeo(std.tr1.cn* _Pdest, CmImageInfo* ptr, std.tr1._Ref_count_base* rep);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jep(std.tr1.co* self, CmThumbnailInfo* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jer(std.tr1.cr* self, std.bl* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jes(std.tr1.cs* self, std.bs* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jet(std.tr1.ct* self, CmPrintSizeData* pointee, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// num3 and num2 are the callers' argument names. Only type and order reach the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jeu(std.tr1.cu* self, CmCIPEIDItem* num3, std.tr1._Ref_count_base* num2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jev(std.tr1.cv* self, CmColorManagementSetting* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jew(std.tr1.cx* self, CmCorrectionSetting* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jex(std.tr1.da* self, CmCIPEMediaItem* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jey(std.tr1.db* self, CmPrintSettingOptionData* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jez(std.tr1.dc* self, CmRollPaperOptionSetting* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jfa(std.tr1.dd* self, CmRollPaperPrintSetting* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jfb(std.tr1.df* self, ARMainToThumbSubPostData* pointee, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// The holder parameter is named a.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jfc(std.tr1.dh* a, ARPostData* postData, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// The first two arguments are plain 32-bit ints, where most range routines take element
	/// pointers. jfq, qmv, qvn, vrj and vtb share this form.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jfo(int p0, int p1, std.ci* p2, std._Nonscalar_ptr_iterator_tag iteratorTag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jfq(int p0, int p1, std.cj* p2, std._Nonscalar_ptr_iterator_tag iteratorTag);

	/// <summary>
	/// The source range is two std.ae values passed by value. The destination and the return are
	/// signed-byte pointers, as in aket.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern sbyte* jhf(std.ae _First, std.ae _Last, sbyte* _Ptr, std.ck* p3, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// jhg and jhh use the allocator types std.ci and std.cj, both outside tr1, which also appear
	/// in jfo and jfq.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.al* jhg(std.tr1.al* _First, std.tr1.al* _Last, std.tr1.al* _Ptr, std.ci* p3, int p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bb* jhh(std.tr1.bb* _First, std.tr1.bb* _Last, std.tr1.bb* _Ptr, std.cj* p3, int p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jhi(std.tr1.dg* _Pdest, ARThumbnailSortParameter* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jhk(std.tr1.dl* self, ARThumbnailToMainPostData* pointer, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// Same signature as IncrementIfNotZero, but a separate entry point.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool jii(std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// std.tr1.ea also goes alone to jir.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jio(std.tr1.ea* self, CmPrinterInfo* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jir(std.tr1.ea* self);

	/// <summary>
	/// std.tr1.bw also reaches mfq with a CmColorSetting, and qtj alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jjs(std.tr1.bw* p0, std.tr1.bw* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jlb(std.tr1.ir* p0, std.tr1.ir* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jlh(std.tr1.ig* p0, std.tr1.ig* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jlk(std.tr1.jo* p0, std.tr1.jo* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jlm(std.tr1.jp* p0, std.tr1.jp* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jlp(std.tr1.jq* p0, std.tr1.jq* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jls(std.tr1.jr* p0, std.tr1.jr* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jlv(std.tr1.js* p0, std.tr1.js* p1);

	/// <summary>
	/// jlx through jmv take one tr1 pointer each. Many of these types also reach jnc through joi
	/// with an object and a _Ref_count_base pointer; std.tr1.de, for example, appears here and in
	/// jnc.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jlx(std.tr1.de* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jly(std.tr1.cy* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jlz(std.tr1.ke* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jma(std.tr1.kg* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmb(std.tr1.kh* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmc(std.tr1.ki* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmd(std.tr1.kj* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jme(std.tr1.km* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmf(std.tr1.kn* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmg(std.tr1.ko* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmh(std.tr1.kp* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmi(std.tr1.kq* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmj(std.tr1.ks* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmk(std.tr1.kt* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jml(std.tr1.kv* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmm(std.tr1.kw* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmn(std.tr1.kx* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmo(std.tr1.ky* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmp(std.tr1.lb* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmq(std.tr1.lu* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmr(std.tr1.lw* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jms(std.tr1.lx* self);

	/// <summary>
	/// std.tr1.ly also reaches joe, with a CmDrawingContext.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmt(std.tr1.ly* inImage);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jmv(std.tr1.ma* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnc(std.tr1.de* self, CmPrintSetting* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnd(std.tr1.cy* self, CmColorSetting* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jne(std.tr1.ke* self, CmIndexCellData* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnf(std.tr1.kg* self, CmHeaderTextSettings* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jng(std.tr1.kh* self, CmFooterTextSettings* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnh(std.tr1.ki* self, CmPageTextSettings* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jni(std.tr1.kj* self, CmCopyrightTextSettings* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnj(std.tr1.kk* self, std.ij* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnk(std.tr1.kl* slot, std.il* pointee, std.tr1._Ref_count_base* counter);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnl(std.tr1.km* self, CmPhotoInformationTextSettings* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnm(std.tr1.kn* self, CmTextSettingsContainer* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnn(std.tr1.ko* self, CmLayoutOptionData* @value, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// Here the holder is named _Px, the object _Xptr, and _Ptr names the _Ref_count_base pointer.
	/// By type and position the three match jnp.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jno(std.tr1.kp* _Px, CmLayoutData* _Xptr, std.tr1._Ref_count_base* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnp(std.tr1.kq* self, CmLayoutData* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnr(std.tr1.kt* self, CmDisplayMatchingSetting* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jns(std.tr1.kv* self, CmAreaInfo* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnt(std.tr1.kw* self, CmRollPaperWidthInfo* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnu(std.tr1.kx* self, CmLimit* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnv(std.tr1.ky* self, CmCustomSizeLimit* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnw(std.tr1.lb* self, CmCipeAreaInfo* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnx(std.tr1.lc* self, std.iu* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jny(std.tr1.ld* self, std.iw* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jnz(std.tr1.lp* self, std.jh* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void joa(std.tr1.ls* self, std.jl* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void joc(std.tr1.lw* self, CmPreviewImageSlot* @value, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void joe(std.tr1.ly* self, CmDrawingContext* @value, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// std.tr1.ma also goes alone to jmv. ARColorAdjustCache also reaches prg.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jof(std.tr1.ma* second, ARColorAdjustCache* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jog(std.tr1.mb* self, std.ju* @value, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// std.tr1.lq goes alone to lgy. CmSettingInfo also reaches lpx.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void joi(std.tr1.lq* _Pdest, CmSettingInfo* settingInfo, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// Takes nothing and returns an untyped pointer, which the marshaller neither copies nor frees.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* joz();

	/// <summary>
	/// jqj, jqo, jqq and jro each take two pointers of one type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jqj(std.pf* p0, std.pf* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jqo(std.tr1.pi* p0, std.tr1.pi* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jqq(std.tr1.pj* p0, std.tr1.pj* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jro(std.pe* p0, std.pe* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jrp(std.pm* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jrw(std.ps* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jsb(std.tr1.kd* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jsg(std.tr1.px* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jsl(std.tr1.qb* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jsm(std.tr1.qc* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jsn(std.tr1.qd* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jtc(std.tr1.qm* a);

	/// <summary>
	/// jwa has this exact signature over std.tr1.qe.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jts(std.tr1.qe* p0, std.tr1.qe* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jvg(std.qx* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jwa(std.tr1.qe* p0, std.tr1.qe* p1);

	/// <summary>
	/// Same callback-by-value and one-byte bool tail as arfa.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jyu(rp* a, tabEVRAVIKCallBackType p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jyw(std.rr* p0, std.rr* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jyx(std.ru* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jzx(std.sj* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void jzy(std.bm* a, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kae(std.tr1.sm* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kaf(std.tr1.mb* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kag(std.tr1.mc* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kah(std.tr1.sn* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kai(std.tr1.so* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kaj(std.tr1.sq* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kak(std.sb* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kal(std.tr1.su* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kam(std.tr1.sw* a);

	/// <summary>
	/// keo has this exact signature over std.tr1.sx.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kbj(std.tr1.sx* p0, std.tr1.sx* p1);

	/// <summary>
	/// The parameters are named a and b rather than self and result. b is a std.tf pointer in the
	/// second position, where the aqxr form takes its result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kcv(std.sb* a, std.tf* b, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// The object is untyped, so any pointer converts. sge has the same shape over std.tr1.cz.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kcx(std.tr1.dm* _Pdest, void* ptr, std.tr1._Ref_count_base* rep);

	/// <summary>
	/// Holder then object, with no _Ref_count_base pointer. kdd and kde have the same two-pointer
	/// form.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kdc(std.tr1.bf* a, std.bm* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kdd(std.tr1.rv* a, std.rw* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kde(std.tr1.se* a, sf* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* kdg(std.ss* a, std.rs* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kdn(std.th* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void keo(std.tr1.sx* p0, std.tr1.sx* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kiv(std.ue* p0, std.ue* p1);

	/// <summary>
	/// Identical in signature to amqa.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kqs(ARUIMainWindowManager* target, ARUIMainWindowManager* source);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void krb(ARMainWindowPageDataManager* target, ARMainWindowPageDataManager* source);

	/// <summary>
	/// Takes and returns an ARRollPaperPreviewManager pointer. The result is a raw pointer that the
	/// marshaller passes back unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ARRollPaperPreviewManager* kri(ARRollPaperPreviewManager* handle);

	/// <summary>
	/// kzg, kzj, kzr and lbj each take two pointers of one type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kzg(std.tr1.ay* p0, std.tr1.ay* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kzj(std.tr1.bz* p0, std.tr1.bz* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void kzr(std.tr1.hs* p0, std.tr1.hs* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lbj(std.tr1.xm* p0, std.tr1.xm* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ldc(xe* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ldy(xc* a, tabEVRAVIKCallBackType p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lex(std.tr1.xh* p0, std.tr1.xh* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lfa(std.tr1.xg* p0, std.tr1.xg* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lgq(std.tr1.cw* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lgs(std.tr1.kz* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lgt(std.tr1.la* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lgv(std.tr1.lm* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lgw(std.tr1.ln* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lgx(std.tr1.lp* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lgy(std.tr1.lq* @this);

	/// <summary>
	/// std.jh also reaches jnz as the object and lqf as _Px.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lha(std.jh* @this, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lhc(std.tr1.ls* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lhf(std.tr1.lt* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lhg(std.tr1.cm* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lhh(std.tr1.ct* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lhi(std.tr1.qr* @this);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lih(std.tr1.aak* p0);

	/// <summary>
	/// It has no pointer parameters, so the declaration needs no unsafe modifier. The uint passes
	/// as a plain 32-bit value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ljp(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lko(std.abx* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lkq(std.tr1.abe* p0, std.tr1.abe* p1);

	/// <summary>
	/// std.mh is also the allocator-position argument of lqv and lvd.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lnl(std.mh* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* LoadingModeBuyNode(NativeBlock32Bytes17* self, LoadingModeValuePair* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LoadingModeNodeIteratorDecrement(LoadingModeNodeIterator* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LoadingModeNodeIteratorIncrement(LoadingModeNodeIterator* self);

	/// <summary>
	/// The key is a tagEVRAVIK_DIBLOADINGMODE passed by address. qzp takes the same enum by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LoadingModePairBaseConstruct(LoadingModePairBase* self, tagEVRAVIK_DIBLOADINGMODE* _Val1, std.tr1.NativeBlock60* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LoadingModeTreeEqualRangeCore(LoadingModeTree* self, LoadingModeRange* result, tagEVRAVIK_DIBLOADINGMODE* _Keyval);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void LoadingModeTreeInsertNode(LoadingModeTree* self, LoadingModeInsertResult* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* LoadingModeTreeLowerBoundNode(LoadingModeTree* self, tagEVRAVIK_DIBLOADINGMODE* _Keyval);

	/// <summary>
	/// std.abx also goes alone to lko.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lox(std.abx* a, std.acl* b, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void loy(std.tr1.kz* @this, CmUserApplicationSettingData* ptr, std.tr1._Ref_count_base* ptr2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void loz(std.tr1.la* @this, CmFavoriteSettingData* ptr, std.tr1._Ref_count_base* rep);

	/// <summary>
	/// CmDIBData also reaches qxi and ResetDibDataBase.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lpb(std.tr1.dp* @this, CmDIBData* ptr, std.tr1._Ref_count_base* ptr2);

	/// <summary>
	/// lpv through lqr pair a holder with an object pointer and no _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lpv(std.tr1.ir* a, CmCipeAreaInfo* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lpx(std.tr1.ji* a, CmSettingInfo* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lpy(std.tr1.yo* a, ARMainToSamplePrintPostData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lpz(std.tr1.yp* a, ARMainToTrimmingPostData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqa(std.tr1.yq* a, ARMainToTextPostData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqb(std.tr1.ry* a, ARMainToCustomQualityPostData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqc(std.tr1.pn* a, ARMainToCustomPaperSizePostData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqd(std.tr1.yr* a, ARMainToPrintHistoryPostData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqe(std.tr1.ys* a, ARMainToRollPaperOptionPostData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqf(std.tr1.jg* a, std.jh* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqg(std.tr1.xk* a, std.yj* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqi(std.tr1.xo* a, std.zm* _Px);

	/// <summary>
	/// A CmString range given by pointers, with an input_iterator_tag. lwb takes the same range
	/// with a std.xb position value and a forward_iterator_tag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqm(std.yj* a, CmString* _First, CmString* _Last, std.input_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqn(std.tr1.xp* a, std.zn* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqo(std.tr1.bu* a, std.bv* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* lqq(std.ace* a, std.za* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqr(std.tr1.xq* a, CmAskPrintDialogData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqv(std.tr1.ji* p0, std.tr1.ji* p1, std.mh* p2, std._Nonscalar_ptr_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqx(std.tr1.se* p0, std.tr1.se* p1, std.abi* p2, std._Nonscalar_ptr_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqy(std.tr1.bu* p0, std.tr1.bu* p1, std.abj* p2, std._Nonscalar_ptr_iterator_tag p3);

	/// <summary>
	/// An int, then a std.tr1.ji pointer. std.tr1.ji is also the element of lqv and lvd.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lqz(int p0, std.tr1.ji* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lrh(std.act* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lrk(std.yj* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ji* lvd(std.tr1.ji* _First, std.tr1.ji* _Last, std.tr1.ji* _Ptr, std.mh* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	/// <summary>
	/// CmString is the element of lvf, lwg, lwh and vns, with std.zf as the allocator where one is
	/// given.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* lvf(CmString* _First, CmString* _Last, CmString* _Ptr, std.zf* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.se* lvh(std.tr1.se* _First, std.tr1.se* _Last, std.tr1.se* _Ptr, std.abi* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bu* lvi(std.tr1.bu* _First, std.tr1.bu* _Last, std.tr1.bu* _Ptr, std.abj* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lwb(std.yj* a, std.xb _Where, CmString* _First, CmString* _Last, std.forward_iterator_tag p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lwf(std.tr1.abe* p0, std.tr1.abe* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* lwg(CmString* _First, CmString* _Last, CmString* _Ptr, std.zf* p3, std._Nonscalar_ptr_iterator_tag p4);

	/// <summary>
	/// The trailing pair after _First, _Mid and _Last is two ints here. apoz and asjy pass untyped
	/// pointers in those places, and RotateBggRangeCore passes longs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void lwh(CmString* _First, CmString* _Mid, CmString* _Last, int p3, int p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* MapLowerBoundNode(std.MapBase* self, CmString* _Keyval);

	/// <summary>
	/// std.tr1.lr also reaches mfj with a CmPrintHistoryDetailData and a _Ref_count_base pointer.
	/// mgg pairs that object with std.tr1.jj.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void meo(std.tr1.lr* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfj(std.tr1.lr* _Ptr, CmPrintHistoryDetailData* _Xptr, std.tr1._Ref_count_base* _Ptr0);

	/// <summary>
	/// mfk through mjt each pair a tr1 holder with a Cm object and no _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfk(std.tr1.ar* pointer, CmCIPEIDItem* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfl(std.tr1.av* pointer, CmCIPEMediaItem* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfm(std.tr1.aw* pointer, CmPrintSettingOptionData* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfn(std.tr1.bz* pointer, CmPrintSetting* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfp(std.tr1.au* pointer, CmCorrectionSetting* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfq(std.tr1.bw* pointer, CmColorSetting* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfs(std.tr1.hm* pointer, CmHeaderTextSettings* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mft(std.tr1.hn* pointer, CmFooterTextSettings* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfu(std.tr1.ho* pointer, CmPageTextSettings* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfv(std.tr1.hp* pointer, CmCopyrightTextSettings* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfw(std.tr1.hr* pointer, CmPhotoInformationTextSettings* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfx(std.tr1.hs* pointer, CmTextSettingsContainer* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mfz(std.tr1.hu* pointer, CmLayoutData* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mga(std.tr1.hx* pointer, CmAreaInfo* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mgf(std.tr1.iq* pointer, CmFavoriteSettingData* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mgg(std.tr1.jj* pointer, CmPrintHistoryDetailData* target);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mjt(std.tr1.ax* pointer, CmPrinterInfo* target);

	/// <summary>
	/// std.tr1.zx also reaches mna, with a CmUILayoutData. txd pairs that object with std.tr1.xy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mmv(std.tr1.zx* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mmw(std.tr1.afq* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mmx(std.tr1.afr* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mna(std.tr1.zx* _Ptr, CmUILayoutData* _Xptr, std.tr1._Ref_count_base* _Ptr0);

	/// <summary>
	/// p4 is an untyped pointer here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ImageInfoPointer* MoveAgRange(ImageInfoPointer* _First, ImageInfoPointer* _Last, ImageInfoPointer* _Dest, BlockAllocator* _Al, void* p4, std._Nonscalar_ptr_iterator_tag _Ftag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void MoveConstruct(std.tr1.SharedPtrExSettingValue* p0, std.tr1.SharedPtrExSettingValue* p1);

	/// <summary>
	/// c.agf is passed by value as the first argument. ofh and uhp take other c types in that
	/// position.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mpq(c.agf p0, ARUIMainWindowManager** p1, std.tr1.jq* argument0, uint* argument1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mtf(std.ju* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mtg(std.tr1.ahn* inThisPtr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mth(std.tr1.aho* inThisPtr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mti(std.tr1.ahp* inThisPtr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mtj(std.ahk* _This, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mue(std.tr1.aho* inThisPtr, CmExternalSetting* num2, std.tr1._Ref_count_base* num);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void muh(std.tr1.jy* inThisPtr, CmProfileData* _Px);

	/// <summary>
	/// _Count is a 32-bit uint and _Pval points at the value. FillColorRangeTagged, by contrast,
	/// takes a 64-bit ulong count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void muk(std.tr1.ar* _Ptr, uint _Count, std.tr1.ar* _Pval, std.kb* p3, int p4, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mul(std.tr1.ar* _First, std.tr1.ar* _Last, std.kb* p2, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mum(std.tr1.jy* _First, std.tr1.jy* _Last, std.ahm* p2, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ar* mvj(std.tr1.ar* _First, std.tr1.ar* _Last, std.tr1.ar* _Ptr, std.kb* p3, int p4, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.jy* mvk(std.tr1.jy* _First, std.tr1.jy* _Last, std.tr1.jy* _Ptr, std.ahm* p3, int p4, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mvl(std.tr1.md* _Pdest, CmProfileData* num3, std.tr1._Ref_count_base* num2);

	/// <summary>
	/// The source is two std.ahh values passed by value. num2 and num are the callers' names.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.jy* mvp(std.ahh num2, std.ahh num, std.tr1.jy* _Ptr, std.ahm* p3, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void mwh(std.tr1.ahu* inThisPtr);

	/// <summary>
	/// std.tr1.kk also reaches jnj, with a std.ij, and std.ij itself reaches naw with a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nav(std.tr1.kk* holder);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void naw(std.ij* vector, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nax(std.tr1.kl* reference);

	/// <summary>
	/// std.tr1.aio also reaches nbq, with a std.ajn and a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void naz(std.tr1.aio* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nbq(std.tr1.aio* target, std.ajn* pointee, std.tr1._Ref_count_base* counter);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nbv(std.tr1.ik* p0, std.tr1.ik* p1, std.jz* p2, std._Nonscalar_ptr_iterator_tag category);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ik* ncs(std.tr1.ik* _First, std.tr1.ik* _Last, std.tr1.ik* _Ptr, std.jz* p3, int p4, std._Nonscalar_ptr_iterator_tag category);

	/// <summary>
	/// nea, neb and nec take ARUINormalModeWindowManager. ngp, ngq and ngr take the same arguments
	/// with ARUIPatchModeWindowManager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nea(c.aik p0, ARUINormalModeWindowManager** p1, std.tr1.be* arguments);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void neb(c.ail p0, ARUINormalModeWindowManager** p1, std.tr1.hu* arguments);

	/// <summary>
	/// Returns tagEVRAVIKSimpleDlgReturnCode by value. dialogType points at the dialog type rather
	/// than carrying it by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagEVRAVIKSimpleDlgReturnCode nec(void* manager, c.aij function, ARUINormalModeWindowManager** p2, tagEVRAVIKSimpleDlgType* dialogType, std.tr1.pk* firstArguments, std.tr1.pk* secondArguments);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ngp(c.aik p0, ARUIPatchModeWindowManager** p1, std.tr1.be* arguments);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ngq(c.ail p0, ARUIPatchModeWindowManager** p1, std.tr1.hu* arguments);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagEVRAVIKSimpleDlgReturnCode ngr(void* manager, c.aij function, ARUIPatchModeWindowManager** p2, tagEVRAVIKSimpleDlgType* dialogType, std.tr1.pk* firstArguments, std.tr1.pk* secondArguments);

	/// <summary>
	/// njg, njh, njn, nkn, nli and nlv form one set of types. noy, noz, npb, npv, nqn and nqz form
	/// another, and nta, ntb, ntd, ntx, nup and nuw a third. Each set has the same order of shapes:
	/// a pair, a map, an entry, a pair, a _Pdest, a pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void njg(std.akt* p0, std.akt* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void njh(std.akv* map);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void njn(std.alc* entry);

	/// <summary>
	/// nlv has this exact signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nkn(std.tr1.alk* p0, std.tr1.alk* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nli(std.alt* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nlv(std.tr1.alk* p0, std.tr1.alk* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void noy(std.ame* p0, std.ame* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void noz(std.amg* map);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void npb(std.ami* entry);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void npv(std.tr1.aml* p0, std.tr1.aml* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nqn(std.amt* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nqz(std.tr1.aml* p0, std.tr1.aml* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nta(std.ana* p0, std.ana* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ntb(std.anc* map);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ntd(std.anf* entry);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ntx(std.tr1.ani* p0, std.tr1.ani* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nup(std.anq* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nuw(std.tr1.ani* p0, std.tr1.ani* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void nzn(aoi* self);

	/// <summary>
	/// The callback parameter is named SettingsChangedCallback. It is a tabEVRAVIKCallBackType
	/// passed by value, as in arfa.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oaj(aog* self, tabEVRAVIKCallBackType SettingsChangedCallback, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oal(std.aoj* p0, std.aoj* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oam(std.aom* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oat(std.aoq* self);

	/// <summary>
	/// std.tr1.kr also reaches ocq, with a CmSamplePrintInfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oau(std.tr1.kr* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oav(std.tr1.lo* self);

	/// <summary>
	/// std.tr1.aou also reaches ocs, with an ARSamplePrintDescriptionManager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oba(std.tr1.aou* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void obb(std.tr1.aov* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void obr(std.tr1.aow* p0, std.tr1.aow* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ocq(std.tr1.kr* self, CmSamplePrintInfo* info, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ocs(std.tr1.aou* self, ARSamplePrintDescriptionManager* manager, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// ocw and ocx pair a holder with an object and no _Ref_count_base pointer, unlike ocq and ocs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ocw(std.tr1.aoo* self, ARUISamplePrintUIState* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ocx(std.tr1.aok* self, ARSamplePrintDescriptionManager* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void odc(std.aph* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ofg(std.tr1.aow* p0, std.tr1.aow* p1);

	/// <summary>
	/// Same form as mpq, with a c.aoe value and the sample-print manager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ofh(c.aoe p0, ARUISamplePrintWindowManager** p1, std.tr1.jq* _CA0, uint* _CA1);

	/// <summary>
	/// EVRAVIK_TEXTSETTINGSTYPE passes by value as its underlying integer, followed by a one-byte
	/// bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oif(ARUITextSettingsWindowManager* self, EVRAVIK_TEXTSETTINGSTYPE inType, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ojh(std.apz* p0, std.apz* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oji(std.aqd* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ojp(std.aqi* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ojq(std.tr1.kf* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ojv(std.tr1.aql* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ojw(std.tr1.aqm* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ojx(std.aqe* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ojy(std.tr1.aqn* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void okp(std.tr1.aqo* p0, std.tr1.aqo* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void olq(std.tr1.xg* self, CmPreviewImageInfo* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void olw(std.tr1.aqf* p0, std.tr1.aqf* p1, std.aqh* p2, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void omb(std.aqx* _Pdest);

	/// <summary>
	/// p4 is untyped here, as in asip.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.aqf* ona(std.tr1.aqf* _First, std.tr1.aqf* _Last, std.tr1.aqf* _Ptr, std.aqh* p3, void* p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void onc(std.tr1.aqn* _Pdest, std.aqv* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void onf(std.tr1.aqo* p0, std.tr1.aqo* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void OnSlotChanged(ARPageDataManager* a);

	/// <summary>
	/// The bool is passed as one byte and is the only argument besides the manager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oqb(ARUITrimmingWindowManager* self, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oqy(arh* self, tabEVRAVIKCallBackType p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ora(std.arj* p0, std.arj* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void orb(std.arl* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void orj(std.arr* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void oro(std.tr1.arv* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void orp(std.tr1.arw* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void osf(std.tr1.arx* p0, std.tr1.arx* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void osy(std.tr1.jo* self, CmPreviewImageSlot* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ota(std.tr1.arp* self, CmWinXPSContext* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ote(std.asf* _Pdest);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void otx(std.tr1.arx* p0, std.tr1.arx* p1);

	/// <summary>
	/// The marshaller turns the native return into a new managed string. By interop rules it then
	/// frees the native buffer with CoTaskMemFree, so the native side must allocate that buffer the
	/// same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern string oyr(CmString* inFamilyName);

	/// <summary>
	/// Returns EVRAVIK_PAGEDIRECTION by value. pax takes that enum as input and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern EVRAVIK_PAGEDIRECTION paq(ARMainWindowPageDataManager* self, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int pax(ARMainWindowPageDataManager* inMainWindowPageDataManager, EVRAVIK_PAGEDIRECTION inPageDirection);

	/// <summary>
	/// std.tr1.lv also reaches ppz, with a CmPreviewSlot.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pjh(std.tr1.lv* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pji(std.tr1.zz* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pjj(std.tr1.aab* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pjk(std.tr1.aac* self);

	/// <summary>
	/// _Count is a 32-bit uint and _Val points at one uint. std.bo also reaches pjp, pqd, pqx, prj
	/// and pxa.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pjo(std.bo* self, uint _Count, uint* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pjp(std.bo* self, uint p1);

	/// <summary>
	/// std.tr1.aru also reaches pqc, with a CmPreviewFillSlot.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pjq(std.tr1.aru* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pjr(std.tr1.auf* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pjs(std.atl* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkf(std.mk* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkg(std.tr1.auk* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkh(std.tr1.aul* self);

	/// <summary>
	/// std.tr1.aum also reaches pzw, with a CmPreviewSlotFrameData.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pki(std.tr1.aum* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkj(std.tr1.auo* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkk(std.tr1.aup* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkl(std.atr* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkm(std.tr1.auq* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pko(std.tr1.aur* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkp(std.atw* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkq(std.tr1.auv* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pkr(std.atz* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pks(std.tr1.avb* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pnc(std.ava* a);

	/// <summary>
	/// ppw, ppx and ppy share the aqxr tail of a result, an untyped pointer and a one-byte bool,
	/// over std.atl, std.atw and std.atz.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ppw(std.atl* self, std.avg* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ppx(std.atw* self, std.avh* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ppy(std.atz* self, std.avi* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ppz(std.tr1.lv* self, CmPreviewSlot* pointee, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// _Tmpp and _TmpRc are the callers' names for the object and the _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqa(std.tr1.kf* target, CmTextSettings* _Tmpp, std.tr1._Ref_count_base* _TmpRc);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqb(std.tr1.aab* self, CmPreviewTextSlot* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqc(std.tr1.aru* self, CmPreviewFillSlot* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqd(std.tr1.auf* self, std.bo* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqf(std.tr1.abm* _Ptr, CmPreviewPageData* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqg(std.tr1.auo* second, std.atq* pointee, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqh(std.tr1.aup* self, std.atr* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqk(std.tr1.auv* self, std.aty* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqp(std.tr1.yb* self, CmPreviewTextSlot* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqq(std.tr1.arm* self, CmPreviewFillSlot* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqr(std.tr1.yh* self, std.acr* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqs(std.tr1.bt* self, CmPrintSizeData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqt(std.tr1.jp* self, std.mk* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqu(std.tr1.xn* self, CmPreviewPageData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqv(std.tr1.cb* self, ARMainToThumbnailPostData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqw(std.tr1.atn* self, ARMainToThumbSubPostDataTrimChanged* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqx(std.tr1.ath* self, std.bo* _Px);

	/// <summary>
	/// _Where is a std.asp value passed by value, and _Val is a std.tr1.xn pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pqy(std.mk* self, std.atc* result, std.asp _Where, std.tr1.xn* _Val);

	/// <summary>
	/// A range of std.asv values passed by value, with an input_iterator_tag. pwz takes the same
	/// range with a position and a forward_iterator_tag.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void prc(std.atr* self, std.asv _First, std.asv _Last, std.input_iterator_tag _Iter_cat);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void prd(std.tr1.op* self, std.atr* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pre(std.tr1.atp* self, std.atq* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* prf(std.aui* self, std.ati* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void prg(std.tr1.js* self, ARColorAdjustCache* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* prh(std.aut* self, std.atj* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pri(std.tr1.cc* self, ARMainToThumbSubPostDataImageSwapped* _Px);

	/// <summary>
	/// The std.bo counterpart of prc, over std.asw values. pxa is its forward-tag partner.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void prj(std.bo* self, std.asw _First, std.asw _Last, std.input_iterator_tag _Iter_cat);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void prl(std.tr1.aub* self, CmColor* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* prm(std.auy* self, std.atk* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void prn(std.tr1.xn* p0, std.tr1.xn* p1, std.aud* p2, std._Nonscalar_ptr_iterator_tag _Scope_iterator_category);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pro(std.tr1.jn* _First, std.tr1.jn* _Last, std.aue* p2, std._Nonscalar_ptr_iterator_tag _Scope_iterator_category);

	/// <summary>
	/// The tag is named __3temporary54, a caller-side name. Only its type matters.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.xn* pvy(std.tr1.xn* _First, std.tr1.xn* _Last, std.tr1.xn* _Ptr, std.aud* p3, int p4, std._Nonscalar_ptr_iterator_tag __3temporary54);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.jn* pvz(std.tr1.jn* _First, std.tr1.jn* _Last, std.tr1.jn* _Ptr, std.aue* p3, int p4, std._Nonscalar_ptr_iterator_tag __3temporary55);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pwd(std.tr1.avb* a, CmColor* ptr2, std.tr1._Ref_count_base* ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pwz(std.atr* self, std.atd _Where, std.asv _First, std.asv _Last, std.forward_iterator_tag _Iter_cat);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pxa(std.bo* self, std.o _Where, std.asw _First, std.asw _Last, std.forward_iterator_tag _Iter_cat);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pxc(std.ati* _Pdest, std.ati* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pxd(std.atj* _Pdest, std.atj* _Src);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pxe(std.atk* _Pdest, std.atk* _Src);

	/// <summary>
	/// The source is std.asv values passed by value, and the destination is a std.tr1.jn pointer.
	/// std.tr1.jn is also the element of pro and pvz.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.jn* pxn(std.asv _First2, std.asv _Last2, std.tr1.jn* _Ptr, std.aue* p3, std._Nonscalar_ptr_iterator_tag _Tag);

	/// <summary>
	/// The destination and the return are uint pointers, each element a 32-bit unsigned value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint* pxp(std.asw _First2, std.asw _Last2, uint* _Ptr, std.auc* p3, std._Nonscalar_ptr_iterator_tag _Tag);

	/// <summary>
	/// Returns one byte read as bool, for the normal-mode page data manager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool pyg(ARNormalModeWindowPageDataManager* manager);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pzg(std.acp* list, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pzh(std.tr1.axc* guidePtr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pzw(std.tr1.aum* target, CmPreviewSlotFrameData* _Tmpp, std.tr1._Ref_count_base* _TmpRc);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pzx(std.tr1.xi* target, std.acp* _Px);

	/// <summary>
	/// std.acp is also the self of pzg and the object of pzx.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pzy(std.acp* list, std.aww _Where, std.awv _First, std.awv _Last, std.forward_iterator_tag _Dest_cat);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void pzz(std.tr1.awy* _First, std.tr1.awy* _Last, std.axb* p2, std._Nonscalar_ptr_iterator_tag _Src_base);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.awy* qaj(std.tr1.awy* _First, std.tr1.awy* _Last, std.tr1.awy* _Ptr, std.axb* p3, uint p4, std._Nonscalar_ptr_iterator_tag _Src_base);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qak(std.tr1.axc* _Pdest, CmControlGuide* _Tmpp, std.tr1._Ref_count_base* _TmpRc);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.awy* qam(std.awv _First2, std.awv _Last2, std.tr1.awy* _Ptr, std.axb* p3, std._Nonscalar_ptr_iterator_tag _Tag);

	/// <summary>
	/// Takes a plain uint handle and a one-byte bool. With no pointers, it needs no unsafe
	/// modifier.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void qbb(uint handle, [MarshalAs(UnmanagedType.U1)] bool inGrayScale);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void qbe(uint handle);

	/// <summary>
	/// Takes an int and returns nothing. Like qbb and qbe, it needs no unsafe context.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void qbf(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qbr(ARPageDataManager* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qfy(std.tr1.aot* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qfz(std.tr1.axi* self);

	/// <summary>
	/// std.tr1.aot also goes alone to qfy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qgb(std.tr1.aot* self, ARSamplePrintLayoutData* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qjv(std.tr1.axq* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qjw(std.tr1.axr* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qjx(std.axo* self, uint p1);

	/// <summary>
	/// The object and count are named pN and pK by the callers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qkf(std.tr1.axq* _Pdest, CmControlGuideObject* pN, std.tr1._Ref_count_base* pK);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qkg(std.tr1.axr* self, std.axo* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qkh(std.tr1.axm* self, CmControlGuideObject* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qkj(std.tr1.axm* p0, std.tr1.axm* p1, std.axp* p2, std._Nonscalar_ptr_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.axm* qkw(std.tr1.axm* _First, std.tr1.axm* _Last, std.tr1.axm* _Ptr, std.axp* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qmi(std.aco* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qmr(std.tr1.aen* self, CmPreviewSlotFrameData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qms(std.tr1.awy* self, CmControlGuide* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qmu(std.tr1.ya* self, std.aco* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qmv(int p0, int p1, std.axw* p2, std._Nonscalar_ptr_iterator_tag _Alloc2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.aen* qns(std.tr1.aen* _First, std.tr1.aen* _Last, std.tr1.aen* _Ptr, std.axw* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qpf(std.tr1.ayf* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qpg(std.tr1.ayg* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qph(std.tr1.ayh* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qpm(std.tr1.aye* a, ARIndexPageCreator* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qsc(std.tr1.ayo* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qsy(std.tr1.ayr* a);

	/// <summary>
	/// COLORMODULE_FUNCLIST also reaches ResetColorFuncListBase.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qsz(std.tr1.ayr* a, COLORMODULE_FUNCLIST* ptr2, std.tr1._Ref_count_base* ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qtj(std.tr1.bw* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qtl(std.tr1.bg* p0);

	/// <summary>
	/// std.tr1.aza also reaches qvi and std.tr1.azb reaches qvj, each with an object and a
	/// _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void quu(std.tr1.aza* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void quv(std.tr1.azb* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void quw(std.tr1.azc* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qux(std.ayw* a, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void quy(std.tr1.azd* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qvi(std.tr1.aza* a, std.ayw* ptr2, std.tr1._Ref_count_base* ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qvj(std.tr1.azb* a, ARColorImageProcessingModule* ptr2, std.tr1._Ref_count_base* ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qvk(std.tr1.ayv* a, std.ayw* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qvl(std.tr1.ayy* a, CmDIBPartData* _Px);

	/// <summary>
	/// The self is std.ayw, the result b, the position a std.ays value, and the value a std.tr1.ayy
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qvm(std.ayw* a, std.ayt* b, std.ays _Where, std.tr1.ayy* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qvn(int p0, int p1, std.ayz* p2, std._Nonscalar_ptr_iterator_tag _Alloc2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ayy* qvy(std.tr1.ayy* _First, std.tr1.ayy* _Last, std.tr1.ayy* _Ptr, std.ayz* p3, uint p4, std._Nonscalar_ptr_iterator_tag _Alloc);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qvz(std.tr1.azd* _Pdest, CmDIBPartData* ptr2, std.tr1._Ref_count_base* ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qwh(ARImageProcessingManagerObj* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qxi(std.tr1.bg* a, CmDIBData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qyi(std.azn* _This, uint _Count);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qyk(std.tr1.azp* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qyy(std.tr1.azp* self, CmDIBDivider* pointer, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// ARDIBCacheManager takes the loading-mode enum by value here, and a uint image index in qzq.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qzp(ARDIBCacheManager* p0, tagEVRAVIK_DIBLOADINGMODE inMode);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void qzq(ARDIBCacheManager* p0, uint inImageIndex);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rai(std.tr1.ban* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void raj(std.tr1.bao* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rak(std.bah* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ram(std.bai* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ran(std.tr1.bay* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rao(std.bal* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rap(std.tr1.bbf* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rdg(std.tr1.bay* self, std.bak* pointer, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// CARImage also reaches ResetImagePointerBase.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rdi(std.tr1.bbf* self, CARImage* pointer, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// Each Release routine takes one holder type. Many have a Reset partner that takes the same
	/// holder with an object and a _Ref_count_base pointer; AutoPageCreatorPtrBase, for example,
	/// also reaches ResetAutoPageCreatorBase.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseAutoPageCreatorBase(std.tr1.AutoPageCreatorPtrBase* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseCcProcessBase(std.tr1.CcProcessPtrBase* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseColorFuncListBase(std.tr1.ColorFuncListPtrBase* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseControlGuideBase(std.tr1.ControlGuidePtrBase* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseDibPartDataBase(std.tr1.DibPartDataPtrBase* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseFunctionBase(std.tr1.FunctionBase* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseImageProcessingBase(std.tr1.ImageProcessingPtrBase* a);

	/// <summary>
	/// ImagePtrBase in the tr1 namespace differs from the top-level ImagePointerBase that
	/// ResetImagePointerBase takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseImagePtrBase(std.tr1.ImagePtrBase* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseIndexPageCreatorBase(std.tr1.IndexPageCreatorPtrBase* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseKyuanosProcessingBase(std.tr1.KyuanosProcessingPtrBase* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock06(std.tr1.LongBlock06* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock17(std.tr1.LongBlock17* self);

	/// <summary>
	/// The top-level LongBlock18, the same type ResetLongBlock18 takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock18(LongBlock18* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock20(LongBlock20* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock21(std.tr1.LongBlock21* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock25(std.tr1.LongBlock25* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock26(LongBlock26* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock36(std.tr1.LongBlock36* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock69(std.tr1.LongBlock69* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock85(std.tr1.LongBlock85* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLongBlock86(std.tr1.LongBlock86* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseMapValueHolderBase(MapValueHolderBase* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseOpaqueBlock16Item12(std.tr1.OpaqueBlock16Item12* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseOpaqueBlock16Item22(std.tr1.OpaqueBlock16Item22* a);

	/// <summary>
	/// Takes std.tr1.LongBlock58, which no other routine here takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleasePageDataCreatorBase(std.tr1.LongBlock58* a);

	/// <summary>
	/// A uint count follows the IntVector. IntVectorIterator and IntAllocator appear in
	/// UninitializedMove.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Reserve(std.IntVector* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetAutoPageCreatorBase(std.tr1.AutoPageCreatorPtrBase* a, ARAutoPageCreator* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetBlock(OpaqueBlock16Item26* self, BlockBuffer* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetCcProcessBase(std.tr1.CcProcessPtrBase* a, ARCCProcess* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetColorFuncListBase(std.tr1.ColorFuncListPtrBase* a, COLORMODULE_FUNCLIST* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetColorModule(ColorModulePointerBase* self, ARColorImageProcessingModule* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetColorProcessing(ColorProcessingPointerBase* self, ARColorImageProcessing* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetDibDataBase(std.tr1.DibDataPtrBase* a, CmDIBData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetDibPartDataBase(std.tr1.DibPartDataPtrBase* a, CmDIBPartData* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetExifData(LongBlock04* self, CmExifData* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// ResetFrom is overloaded on the holder type, PtrBaseCmExSetting or PtrBaseCmObject, each with
	/// its own object type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetFrom(std.tr1.PtrBaseCmExSetting* self, CmExSetting* pointer, std.tr1._Ref_count_base* rep);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetFrom(std.tr1.PtrBaseCmObject* self, CmObject* pointer, std.tr1._Ref_count_base* rep);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetImageInfo(ImageInfoPointerBase* self, CmImageInfo* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetImagePointerBase(ImagePointerBase* self, CARImage* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetIndexPageCreatorBase(std.tr1.IndexPageCreatorPtrBase* a, ARIndexPageCreator* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetKyuanosModule(KyuanosModulePointerBase* self, ARKyuanosImageProcessingModule* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetKyuanosProcessing(KyuanosProcessingPointerBase* self, ARKyuanosImageProcessing* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetListHead(ListHead* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock17(std.tr1.LongBlock17* self, NativeBlock21Target* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock18(LongBlock18* self, NativeBlock22Target* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock20(LongBlock20* self, NativeBlock24Target* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock21(std.tr1.LongBlock21* self, NativeBlock25Target* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock25(std.tr1.LongBlock25* self, NativeBlock29Target* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock26(LongBlock26* self, NativeBlock30Target* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// The object and count are untyped here, so any two pointers convert with no type check.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock44(LongBlock44* self, void* p1, void* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock69(std.tr1.LongBlock69* self, LoadingModeMap* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock85(std.tr1.LongBlock85* self, UIntKeyMap* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetLongBlock86(std.tr1.LongBlock86* self, ImageCacheMap* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetOpaqueBlock16Item22(std.tr1.OpaqueBlock16Item22* a, std.DibPartList* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// NodeContainer also reaches SpliceNodes and TidyContainer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetRefCount(LongBlock60* self, NodeContainer* _Px, std.tr1._Ref_count_base* _Rx);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetSetHeader(NativeBlock8Bytes10* self);

	/// <summary>
	/// ResetTo is overloaded on SharedPtrCmExSetting and SharedPtrCmString and takes the object
	/// without a _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetTo(std.tr1.SharedPtrCmExSetting* self, CmExSetting* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetTo(std.tr1.SharedPtrCmString* self, CmString* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ResetWinIcmProcessing(WinIcmProcessingPointerBase* self, ARWinICMImageProcessing* _Px, std.tr1._Ref_count_base* _Rx);

	/// <summary>
	/// std.tr1.bcm also reaches rkt, and std.tr1.bcs, the argument of rjg, reaches rku.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rja(std.tr1.bcm* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rjb(std.tr1.bcn* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rjc(std.tr1.bco* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rjd(std.tr1.bcp* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rje(std.tr1.bcq* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rjf(std.tr1.bcr* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rjg(std.tr1.bcs* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rjh(std.tr1.bct* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rkt(std.tr1.bcm* self, std.bbv* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rku(std.tr1.bcs* self, ARPreferenceData* ptr, std.tr1._Ref_count_base* rep);

	/// <summary>
	/// One of the eight single-pointer routines on ARPrintSettingResourceManager listed at ayom.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rnh(ARPrintSettingResourceManager* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rnj(ARPrintSettingResourceManager* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rnk(ARPrintSettingResourceManager* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rnl(ARPrintSettingResourceManager* self);

	/// <summary>
	/// p3 and p4 are 64-bit longs, as in RotateBisRangeTyped.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RotateBggRangeCore(NativeBlock15* _First, NativeBlock15* _Mid, NativeBlock15* _Last, long p3, long p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RotateBisRangeTyped(std.tr1.DibPartDataPtr* _First, std.tr1.DibPartDataPtr* _Mid, std.tr1.DibPartDataPtr* _Last, long p3, long p4);

	/// <summary>
	/// row through rpl take one pointer each. std.tr1.bek also reaches rsr, with a std.yj and a
	/// _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void row(std.tr1.bek* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rox(std.tr1.bel* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void roy(std.tr1.bem* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void roz(std.tr1.ben* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpa(std.tr1.beo* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpb(std.tr1.bep* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpc(std.tr1.beq* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpd(std.bdu* self);

	/// <summary>
	/// An int follows std.bdp, where most routines of the pointer-plus-count shape take a uint.
	/// std.bdp also reaches rti.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpe(std.bdp* self, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpf(std.tr1.beu* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpg(std.tr1.bev* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rph(std.tr1.bew* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpi(std.bex* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpj(std.tr1.bez* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpk(std.bfa* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpl(std.tr1.bfc* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rpm(std.bdt* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rso(std.bdu* self, std.bfr* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rsq(std.bfa* self, std.bft* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rsr(std.tr1.bek* self, std.yj* pointer, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// rtc, rtg, rti, rtj and rtk pair a holder with an object and no _Ref_count_base pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rtc(std.tr1.bdz* self, std.bdr* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* rtd(std.bes* self, std.bdn* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rtg(std.tr1.bee* self, std.bef* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* rth(std.bfe* self, std.bfp* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rti(std.tr1.beg* self, std.bdp* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rtj(std.tr1.bdy* self, CmDeviceInfo* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rtk(std.tr1.bds* self, std.bdt* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rtl(std.tr1.bdy* p0, std.tr1.bdy* p1, std.bei* p2, std._Nonscalar_ptr_iterator_tag iteratorTag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rtm(std.tr1.bf* p0, std.tr1.bf* p1, std.bej* p2, std._Nonscalar_ptr_iterator_tag iteratorTag);

	/// <summary>
	/// p4 is a uint here, as in rvf, qaj and qvy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bdy* rve(std.tr1.bdy* _First, std.tr1.bdy* _Last, std.tr1.bdy* _Ptr, std.bei* p3, uint p4, std._Nonscalar_ptr_iterator_tag iteratorTag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bf* rvf(std.tr1.bf* _First, std.tr1.bf* _Last, std.tr1.bf* _Ptr, std.bej* p3, uint p4, std._Nonscalar_ptr_iterator_tag iteratorTag);

	/// <summary>
	/// std.tr1.beu also goes alone to rpf. CmDeviceInfo also reaches rtj.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void rvg(std.tr1.beu* _Pdest, CmDeviceInfo* ptr, std.tr1._Ref_count_base* rep);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sct(std.tr1.cz* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void scx(std.zk* vector, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sge(std.tr1.cz* self, void* ptr, std.tr1._Ref_count_base* rep);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sgk(std.tr1.ahp* _Pdest, CmCustomPaperSizeItem* item, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sgl(std.tr1.nt* _Pdest, CmCIPEQualityItem* item, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// The holder is named _This, the object _Xptr and the count _Ptr. By type the order is the
	/// usual object then count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sjg(std.tr1.bgy* _This, ARPrinterDeviceInfo* _Xptr, std.tr1._Ref_count_base* _Ptr);

	/// <summary>
	/// Takes a std.bgu and then two std.tr1.ax pointers. mjt pairs std.tr1.ax with a CmPrinterInfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sjh(std.bgu* p0, std.tr1.ax* p1, std.tr1.ax* p2);

	/// <summary>
	/// Returns one byte read as bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool sjx(ARPrintSettingUtility* self);

	/// <summary>
	/// _Where, _First and _Last are ListPosition values passed by value, and _Count is a 64-bit
	/// ulong. _Right names a second NodeContainer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void SpliceNodes(NodeContainer* self, ListPosition _Where, NodeContainer* _Right, ListPosition _First, ListPosition _Last, ulong _Count);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sqv(std.bci* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sqw(std.bbv* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sra(std.bcx* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sse(std.bci* self, std.biu* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssh(std.tr1.aim* self, std.ajn* _Px);

	/// <summary>
	/// ssi is overloaded. This form takes an ARPreferenceData pointer, and the next takes an int,
	/// so passing null selects this one.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssi(std.tr1.bbu* self, ARPreferenceData* _Px);

	/// <summary>
	/// The int overload of ssi. A literal 0 selects it, since in C# 0 converts to int but not to a
	/// pointer type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssi(std.tr1.bbu* self, int p1);

	/// <summary>
	/// std.biq is the self of ssj through tbf and the _Pdest of sts, szb and udr. Each adds a key
	/// pointer and a std.tr1.bbu pointer. sts and udr have identical signatures.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssj(std.biq* self, c.ahw* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* ssk(std.bcu* self, std.bck* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssl(std.biq* self, c.ahx* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssm(std.biq* self, c.axg* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssn(std.biq* self, c.azh* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sso(std.biq* self, c.gw* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssp(std.biq* self, c.hc* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssq(std.biq* self, c.aic* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssr(std.biq* self, c.gz* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sss(std.biq* self, c.arf* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sst(std.biq* self, c.hb* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssu(std.biq* self, c.gy* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssv(std.tr1.bbt* self, std.bbv* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ssw(std.tr1.bbu* p0, std.tr1.bbu* p1, std.bir* p2, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bbu* str(std.tr1.bbu* _First, std.tr1.bbu* _Last, std.tr1.bbu* _Ptr, std.bir* p3, int p4, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	/// <summary>
	/// Returns a 32-bit uint for an int index into a CmString. wfh has this exact signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint StringCharAt(CmString* inString, int index);

	/// <summary>
	/// vzf has this exact signature: an int returned from a CmString pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int StringLength(CmString* inString);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sts(std.biq* _Pdest, CmString* _Src, std.tr1.bbu* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void svc(std.tr1.lc* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void svd(std.tr1.ld* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sve(std.ix* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void svf(std.ja* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void swn(std.biq* self, c.afh* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void swo(std.biq* self, c.bja* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void swp(std.biq* self, c.ahv* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void swq(std.biq* self, c.gv* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void swr(std.biq* self, c.ajt* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void sws(std.biq* self, c.gx* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* sys(std.bcu* self, std.bjb* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void syt(std.biq* self, c.anu* _Val1, std.tr1.bbu* _Val2);

	/// <summary>
	/// The source is a char**, the address of a pointer to 16-bit chars.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void szb(std.biq* _Pdest, char** _Src, std.tr1.bbu* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void taj(std.biq* self, c.ev* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tak(std.biq* self, c.vi* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tbf(std.biq* self, c.ew* _Val1, std.tr1.bbu* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tbg(std.tr1.az* self, CmRollPaperPrintSetting* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tbh(std.tr1.ahl* self, CmCustomPaperSizeItem* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tde(std.ri* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tdq(std.tr1.ahl* p0, std.tr1.ahl* p1, std.bjh* p2, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ahl* tdy(std.tr1.ahl* _First, std.tr1.ahl* _Last, std.tr1.ahl* _Ptr, std.bjh* p3, int p4, std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tfb(ARExistingLayoutDataManager* self);

	/// <summary>
	/// Two bools are marshalled as one byte each, the inE2E argument and the return. The
	/// template-type enum passes by value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool tff(ARExistingLayoutDataManager* p0, int inPaperID, [MarshalAs(UnmanagedType.U1)] bool inE2E, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE inTemplateType);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tfv(std.tr1.zs* self);

	/// <summary>
	/// std.zt is also the self of the.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tfw(std.zt* table);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tfz(std.tr1.bjr* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tga(std.tr1.bjs* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tgb(std.tr1.adq* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tgc(std.bjo* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tge(std.tr1.bjt* self);

	/// <summary>
	/// std.tr1.bjl pointers with std.bjq at the front. thp and tip use the same pair of types.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tha(std.bjq* p0, std.tr1.bjl* p1, std.tr1.bjl* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void the(std.zt* self, std.bju* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// std.tr1.adq also goes alone to tgb, and std.bjo also reaches tgc and thm.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void thg(std.tr1.adq* second, std.bjo* ptr, std.tr1._Ref_count_base* rep);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void thh(std.tr1.bjt* self, IARExistingLayoutData* ptr, std.tr1._Ref_count_base* rep);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void thm(std.tr1.acv* self, std.bjo* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* tho(std.abs* self, std.bjk* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void thp(std.tr1.bjl* p0, std.tr1.bjl* p1, std.bjq* p2, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void thq(std.tr1.bjl* p0, std.tr1.bjl* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void TidyContainer(NodeContainer* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void TidyDibPartList(std.DibPartList* a);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bjl* tip(std.tr1.bjl* _First, std.tr1.bjl* _Last, std.tr1.bjl* _Ptr, std.bjq* p3, int p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tja(ARFavoriteDataManager* manager);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tmr(std.bs* vector, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tnb(std.tr1.ak* p0, std.tr1.ak* p1, std.bkh* p2, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ak* tny(std.tr1.ak* _First, std.tr1.ak* _Last, std.tr1.ak* _Ptr, std.bkh* p3, int p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tpt(std.tr1.bkp* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tpu(std.tr1.bkq* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tpv(std.tr1.bkr* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tso(ARLayoutDataManager* manager);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ttk(std.tr1.xy* list);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ttz(std.tr1.blq* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tue(std.tr1.blv* function);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tuf(std.blw* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tvy(std.bmb* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void twa(std.bmd* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void txa(std.bmb* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void txb(std.bmd* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void txc(std.tr1.xt* _This, std.xu* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void txd(std.tr1.xy* _This, CmUILayoutData* _Px);

	/// <summary>
	/// The result storage is the second parameter and _Where is a std.bkw value. _Val points at one
	/// uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void txg(std.blf* _This, std.bkv* __return_storage_ptr__, std.bkw _Where, uint* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void txh(std.tr1.blh* _This, std.blf* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void txs(std.blf* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void tzg(std.bmu* _This);

	/// <summary>
	/// Takes nothing and returns the display-mode enum as its underlying integer. With no pointers,
	/// it is declared without unsafe.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern tagEVRAVIK_DISPLAYMODE uas();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uay(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void udr(std.biq* _Pdest, CmString* _Src, std.tr1.bbu* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ufw(std.tr1.bob* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ufx(std.tr1.boc* _This);

	/// <summary>
	/// Returns tagEVRAVIKError as the raw value kept by PreserveSig. _CA1 is the address of an
	/// IARPrintDialog pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagEVRAVIKError uhp(c.bnv p0, ARPrintingManager** p1, std.tr1.jq* _CA0, IARPrintDialog** _CA1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* UIntKeyBuyNode(NativeBlock32Bytes32* self, UIntKeyValuePair* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void UIntKeyNodeIteratorDecrement(NativeBlock8Bytes07* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void UIntKeyNodeIteratorIncrement(NativeBlock8Bytes07* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void UIntKeyPairBaseConstruct(UIntKeyPairBase* self, uint* _Val1, std.tr1.NativeBlock01* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void UIntKeyTreeInsertNode(UIntKeyTree* self, UIntKeyInsertResult* result, void* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* UIntKeyTreeLowerBoundNode(UIntKeyTree* self, uint* _Keyval);

	/// <summary>
	/// std.tr1.bov also reaches uju, and std.tr1.bqc, the argument of uls, reaches uoy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uiq(std.tr1.bov* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uir(std.tr1.bow* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uis(std.bot* _This, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uja(std.tr1.bos* _This, std.bot* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uje(std.tr1.bor* p0, std.tr1.bor* p1, std.bou* p2, std._Nonscalar_ptr_iterator_tag _Tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bor* ujt(std.tr1.bor* _First, std.tr1.bor* _Last, std.tr1.bor* _Ptr, std.bou* p3, int p4, std._Nonscalar_ptr_iterator_tag _Tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uju(std.tr1.bov* _Pdest, ARICCSortParameter* _Xptr, std.tr1._Ref_count_base* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ulp(std.tr1.bpx* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ulq(std.tr1.bpy* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uls(std.tr1.bqc* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ulv(std.tr1.bql* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ulw(std.bpv* _This, uint p1);

	/// <summary>
	/// p4 is a 64-bit long, as in the Bgg and Bhd forms below.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.SlotFramePtr* UninitializedCopyAlrTagged(std.tr1.SlotFramePtr* _First, std.tr1.SlotFramePtr* _Last, std.tr1.SlotFramePtr* _Dest, std.SlotFrameAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag _Iter_cat);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeBlock15* UninitializedCopyBggTagged(NativeBlock15* _First, NativeBlock15* _Last, NativeBlock15* _Dest, std.ControlGuideAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag _Iter_cat);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern NativeBlock16* UninitializedCopyBhdTagged(NativeBlock16* _First, NativeBlock16* _Last, NativeBlock16* _Dest, std.GuideObjectAllocator* _Al, long p4, std._Nonscalar_ptr_iterator_tag _Iter_cat);

	/// <summary>
	/// A range and an allocator with no value pointer. The _Iter_need tag has the same type used
	/// elsewhere.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void UninitializedFillBis(std.tr1.DibPartDataPtr* _First, std.tr1.DibPartDataPtr* _Last, std.DibPartAllocator* _Al, std._Nonscalar_ptr_iterator_tag _Iter_need);

	/// <summary>
	/// The source iterators are std.IntVectorIterator values passed by value, and the destination
	/// is an int pointer. The return is an int pointer as well.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int* UninitializedMove(std.IntVectorIterator _First, std.IntVectorIterator _Last, int* _Ptr, std.IntAllocator* p3, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uoj(std.bpw* p0, std.tr1.bds* p1, std.tr1.bds* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void uoy(std.tr1.bqc* _This, std.bpp* _Xptr, std.tr1._Ref_count_base* _Ptr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void upn(std.tr1.bds* p0, std.tr1.bds* _Val);

	/// <summary>
	/// An int in and an int out, with no pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int vac(int inFitRollPaperID);

	/// <summary>
	/// Same arguments as vbo and beeq, with no result. The string gets the same per-call
	/// marshalling.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vau(ARWinCIPEManager* manager, uint p1, string p2, int inFlag, uint p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vav(ARWinCIPEManager* manager, int inCyan, int inMagenta, int inYellow);

	/// <summary>
	/// Two ints. No other ARWinCIPEManager routine here takes an X and Y pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vaw(ARWinCIPEManager* manager, int inX, int inY);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vax(ARWinCIPEManager* manager, uint inPaperSizeID, uint inCurrentWidth, uint inCurrentHeight);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool vay(ARWinCIPEManager* manager, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool vbo(ARWinCIPEManager* manager, uint p1, string p2, int inFlag, uint p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool vbq(ARWinCIPEManager* manager, int inCyan, int inMagenta, int inYellow);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool vbr(ARWinCIPEManager* manager, int inPaperSizeID, int inCurrentWidth, int inCurrentHeight);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vcr(std.jw* vector, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vcu(std.yl* vector, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vcw(std.brm* vector, uint p1);

	/// <summary>
	/// std.tr1.brp also reaches vdm, with an ARPrinterData. vdp pairs that object with std.tr1.brk.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vcx(std.tr1.brp* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vcy(std.tr1.brq* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vcz(std.tr1.brr* pointer);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vdf(std.kc* p0, std.tr1.ns* p1, std.tr1.ns* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vdg(std.bro* p0, std.tr1.brk* p1, std.tr1.brk* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vdm(std.tr1.brp* _Pdest, ARPrinterData* data, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vdp(std.tr1.brk* pointer, ARPrinterData* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vea(std.tr1.ns* p0, std.tr1.ns* p1, std.kc* p2, std._Nonscalar_ptr_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vec(std.tr1.brk* p0, std.tr1.brk* p1, std.bro* p2, std._Nonscalar_ptr_iterator_tag p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ved(std.tr1.ns* p0, std.tr1.ns* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vee(std.tr1.brk* p0, std.tr1.brk* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.ns* vgu(std.tr1.ns* _First, std.tr1.ns* _Last, std.tr1.ns* _Ptr, std.kc* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	/// <summary>
	/// yk is a top-level type, and the allocator is std.ze.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern yk* vgv(yk* _First, yk* _Last, yk* _Ptr, std.ze* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.brk* vgw(std.tr1.brk* _First, std.tr1.brk* _Last, std.tr1.brk* _Ptr, std.bro* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

	/// <summary>
	/// std.tr1.bso is taken only here. vli takes std.tr1.bsk with an ARWinGDIDrawPosition.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vla(std.tr1.bso* positionPtr);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vlb(std.bsl* vector, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vli(std.tr1.bsk* positionPtr, ARWinGDIDrawPosition* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vnm(std.tr1.ayn* self, CmFont* _Px);

	/// <summary>
	/// first and last are std.xb values passed by value. lwb takes a std.xb as its position.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CmString* vns(std.xb first, std.xb last, CmString* _Ptr, std.zf* p3, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void voo(std.tr1.btk* self, std.tr1.btk* _Right);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern tagCOLOR* vpc(tagCOLOR* _First, tagCOLOR* _Last, tagCOLOR* _Ptr, std.btj* p3, int p4, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// Same layout as bfih, with a c.btg value and a std.tr1.ayy pointer in the part position.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool vpl(void* target, c.btg function, ARWinICMImageProcessing** p2, CmDIBData** _Bx0, std.tr1.ayy* _Bx1, uint* _Bx2, void** _Bx3);

	/// <summary>
	/// _Count is a 32-bit uint and _Val is a pointer to 16-bit chars.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vqm(std.bij* self, uint _Count, char* _Val);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vra(std.btz* self, uint p1);

	/// <summary>
	/// std.tr1.buc also reaches vrz, and std.tr1.bui, the argument of vsv, reaches vtj.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vrb(std.tr1.buc* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vrj(int p0, int p1, std.bub* p2, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bua* vrx(std.tr1.bua* _First, std.tr1.bua* _Last, std.tr1.bua* _Ptr, std.bub* p3, int p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vrz(std.tr1.buc* _Pdest, std.bdn* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vst(std.buf* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vsv(std.tr1.bui* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vta(std.tr1.bug* self, ARWinGDIDrawPositionInfo* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vtb(int p0, int p1, std.buh* p2, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.tr1.bug* vti(std.tr1.bug* _First, std.tr1.bug* _Last, std.tr1.bug* _Ptr, std.buh* p3, int p4, std._Nonscalar_ptr_iterator_tag tag);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vtj(std.tr1.bui* _Pdest, ARWinGDIDrawPositionInfo* pointer, std.tr1._Ref_count_base* refCount);

	/// <summary>
	/// The element type is the nested ARWinXPSDrawPosition.TagPartInfo, and the allocator is
	/// std.bsz.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ARWinXPSDrawPosition.TagPartInfo* vue(ARWinXPSDrawPosition.TagPartInfo* _First, ARWinXPSDrawPosition.TagPartInfo* _Last, ARWinXPSDrawPosition.TagPartInfo* _Ptr, std.bsz* p3, int p4, std._Nonscalar_ptr_iterator_tag tag);

	/// <summary>
	/// No arguments. The string result follows the same marshalling as oyr.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern string vul();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vvi(std.bul* self, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vvj(std.tr1.buo* self);

	/// <summary>
	/// PropertyListWork is the object here and in vvr, and the self of vvt.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vvq(std.tr1.buo* self, PropertyListWork* pointer, std.tr1._Ref_count_base* refCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vvr(std.tr1.buk* self, PropertyListWork* _Px);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vvt(PropertyListWork* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vyv(void* regionHandles);

	/// <summary>
	/// Two CmString pointers. The caller names the second inPrinterName.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vyw(CmString* p0, CmString* inPrinterName);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vyx(CmString* _Pdest, CmString* _Val2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vyy(CmString* _This);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void vze(CmString* text);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int vzf(CmString* text);

	/// <summary>
	/// Returns a raw pointer to 16-bit chars. The marshaller does not copy or free it, so its
	/// lifetime is governed on the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern char* vzg(CmString* other);

	/// <summary>
	/// wbo, wbp, wbq and wbr return an int from a CmIndexCellData named inOther. wbs and wbt do the
	/// same from one named self.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wbo(CmIndexCellData* inOther);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wbp(CmIndexCellData* inOther);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wbq(CmIndexCellData* inOther);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wbr(CmIndexCellData* inOther);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wbs(CmIndexCellData* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wbt(CmIndexCellData* self);

	/// <summary>
	/// wbu is overloaded by argument type. This CmIndexCellData form returns double and the
	/// CmPageCreatorInfo form below returns int, so a caller holding a CmIndexCellData pointer gets
	/// a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double wbu(CmIndexCellData* self);

	/// <summary>
	/// Selected for a CmPageCreatorInfo pointer. The int result marshals as 32 bits.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wbu(CmPageCreatorInfo* p0);

	/// <summary>
	/// The same two-way overload as wbu: double for CmIndexCellData, int for CmPageCreatorInfo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double wbv(CmIndexCellData* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int wbv(CmPageCreatorInfo* p0);

	/// <summary>
	/// Takes two rotate-type enums and a one-byte bool, and returns an enum. No pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern EVRAVIK_ROTATE_TYPE wcm(EVRAVIK_ROTATE_TYPE inRotateType, EVRAVIK_ROTATE_TYPE p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	/// <summary>
	/// Returns a pointer to Gdiplus.GpRegion pointers, a raw address the marshaller leaves as is.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern Gdiplus.GpRegion** wee(uint byteCount);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void wer(CmString* text);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint wfh(CmString* inString, int index);

	/// <summary>
	/// wws through xad each take two pointers of one type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void wws(std.tr1.ao* p0, std.tr1.ao* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void wxv(std.tr1.ih* p0, std.tr1.ih* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void wxx(std.tr1.bf* p0, std.tr1.bf* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void wxy(std.tr1.rv* p0, std.tr1.rv* p1);

	/// <summary>
	/// The caller names the second argument colorModule. std.tr1.ar also reaches mfk, muk, mul and
	/// mvj.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void wyd(std.tr1.ar* p0, std.tr1.ar* colorModule);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void wzv(std.tr1.hv* p0, std.tr1.hv* p1);

	/// <summary>
	/// The caller names the first argument outBasePrintSizeData. std.tr1.bt also reaches pqs with a
	/// CmPrintSizeData.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void xab(std.tr1.bt* outBasePrintSizeData, std.tr1.bt* p1);

	/// <summary>
	/// std.tr1.ath also reaches pqx, with a std.bo.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void xad(std.tr1.ath* p0, std.tr1.ath* p1);
}
