/*
 * Thin unsafe helpers over native memory that build and tear down reference-counted pointer
 * blocks, walk iterators with a 16-byte stride, and route bound member calls on
 * ARUIMainWindowManager. Construct helpers reinterpret the target block and hand it, with a raw
 * pointer and a _Ref_count_base block (both null in ConstructEmpty), to a per-type routine. Every
 * Destroy helper for one pointer type calls the same release routine and ignores any allocator
 * argument. The ChainBaseA and NativeBlock8Bytes35 iterator helpers treat an iterator's first 8
 * bytes as an address, so stepping, comparing and distance must agree on that stride. Bound-call
 * helpers read the callable from offset zero of a binder, and the Select, Forward and Move helpers
 * return one of their arguments unchanged.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;

#pragma warning disable 626

internal partial class Module1
{
	/// <summary>
	/// Reinterprets the target as a LongBlock15 and passes it, with the raw pointer and its count
	/// block, to akqi. The other Construct*Ptr and ConstructSharedPtr overloads follow the same
	/// shape, each with its own block type and routine, so a new pointer type needs a matching
	/// overload.
	/// </summary>
	internal unsafe static void ConstructLayoutOptionPtr(std.tr1.hb* target, CmLayoutOptionData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.akqi((std.tr1.LongBlock15*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructLayoutPtr(std.tr1.hc* target, CmLayoutData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.akqj((std.tr1.LongBlock14*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructUserApplicationSettingPtr(std.tr1.hq* target, CmUserApplicationSettingData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.aooq((std.tr1.LongBlock49*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructFavoriteSettingPtr(std.tr1.hs* target, CmFavoriteSettingData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.aoor((std.tr1.LongBlock05*)target, _Px, _Rx);
	}

	/// <summary>
	/// ConstructSharedPtr is overloaded only on the target and pointee types. Overload resolution
	/// therefore depends on the exact static pointer types at the call site, and a cast at the
	/// caller can silently pick a different routine.
	/// </summary>
	internal unsafe static void ConstructSharedPtr(std.tr1.oi* target, std.oj* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.alff((std.tr1.OpaqueBlock16Item15*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSamplePrintPostPtr(std.tr1.SharedPostData* target, ARMainToSamplePrintPostData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apjd((std.tr1.SharedCallbackState*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructTrimmingPostPtr(std.tr1.aba* target, ARMainToTrimmingPostData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apje((std.tr1.adk*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructTextPostPtr(std.tr1.SharedTextPostData* target, ARMainToTextPostData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apjf((std.tr1.adl*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructCustomQualityPostPtr(std.tr1.sp* target, ARMainToCustomQualityPostData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.alyw((std.tr1.te*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructCustomPaperSizePostPtr(std.tr1.op* target, ARMainToCustomPaperSizePostData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.aljb((std.tr1.ps*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructCipeIdItemPtr(std.tr1.ip* target, CmCIPEIDItem* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.alyv((std.tr1.kp*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.NativeBlock76* target, std.zz* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apiy((std.tr1.OpaqueBlock16Item31*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructProfileDataPtr(std.tr1.ir* target, CmProfileData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apix((std.tr1.LongBlock42*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.ProfileListRef* target, std.aau* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.aoph((std.tr1.OpaqueBlock16Item06*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.zw* target, std.abi* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.aopu((std.tr1.LongBlock70*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.NativeBlock27* target, agf* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apjs((std.tr1.LongBlock23*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.NativeBlock73* target, std.acc* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apiz((std.tr1.OpaqueBlock16Item25*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.NativeBlock80* target, std.aab* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apja((std.tr1.OpaqueBlock16Item36*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.abg* target, std.aby* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apit((std.tr1.OpaqueBlock16Item04*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.abn* target, std.aec* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.aoqb((std.tr1.LongBlock68*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructSharedPtr(std.tr1.NativeBlock26* target, agh* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.apjw((std.tr1.LongBlock22*)target, _Px, _Rx);
	}

	/// <summary>
	/// The allocator argument is never read; the target is reinterpreted as kp and released by
	/// alpc. This is the same routine DestroyPointee, DestroyInPlace and DestroyAndFreeIfOwned use
	/// for ip, so the four stay interchangeable.
	/// </summary>
	internal unsafe static void DestroyWithAllocator(std.ox* _Alval, std.tr1.ip* _Pdest)
	{
		Module1.alpc((std.tr1.kp*)_Pdest);
	}

	internal unsafe static void DestroyWithAllocator(std.NativeAllocator* _Alval, HandleSlot* _Pdest)
	{
		Module1.anhq(_Pdest);
	}

	/// <summary>
	/// Returns null whatever is passed; source is never read and only picks the overload by its
	/// static type.
	/// </summary>
	internal unsafe static std.tr1.ir* GetNullPointer(std.tr1.ir* source)
	{
		return null;
	}

	internal unsafe static CmString* GetNullPointer(CmString* source)
	{
		return null;
	}

	internal unsafe static std.tr1.abg* GetNullPointer(std.tr1.abg* source)
	{
		return null;
	}

	internal unsafe static void DestroyWithAllocator(std.abr* _Alval, std.tr1.ir* _Pdest)
	{
		Module1.anmj((std.tr1.LongBlock42*)_Pdest);
	}

	internal unsafe static std.tr1.NativeBlock20* GetNullPointer(std.tr1.NativeBlock20* source)
	{
		return null;
	}

	internal unsafe static void DestroyWithAllocator(std.ael* _Alval, std.tr1.abg* _Pdest)
	{
		Module1.apsn((std.tr1.OpaqueBlock16Item04*)_Pdest);
	}

	internal unsafe static void DestroyWithAllocator(std.aen* _Alval, std.tr1.NativeBlock20* _Pdest)
	{
		Module1.alpx((std.tr1.LongBlock09*)_Pdest);
	}

	internal unsafe static std.ic* ForwardArgument(std.ic* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.acf* ForwardArgument(std.acf* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.afp* ForwardArgument(std.afp* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.afw* ForwardArgument(std.afw* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.aby** ForwardArgument(std.aby** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sw** ForwardArgument(sw** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passing null for both the pointer and the count block leaves the target as an empty block,
	/// built by the same aoor routine that ConstructFavoriteSettingPtr uses for a real pointer.
	/// </summary>
	internal unsafe static void ConstructEmpty(std.tr1.LongBlock05* target)
	{
		Module1.aoor(target, null, null);
	}

	internal unsafe static void ConstructEmpty(std.tr1.LongBlock56* target)
	{
		Module1.apml(target, null, null);
	}

	/// <summary>
	/// Same release path as DestroyWithAllocator for ip; the allocator is not consulted.
	/// </summary>
	internal unsafe static void DestroyPointee(std.ox* allocator, std.tr1.ip* _Ptr)
	{
		Module1.alpc((std.tr1.kp*)_Ptr);
	}

	internal unsafe static void DestroyPointee(std.NativeAllocator* allocator, HandleSlot* _Ptr)
	{
		Module1.anhq(_Ptr);
	}

	internal unsafe static void ConstructEmpty(std.tr1.SharedSamplePrintPostDataBase* target)
	{
		Module1.apmm(target, null, null);
	}

	internal unsafe static void ConstructEmpty(std.tr1.adn* target)
	{
		Module1.apmn(target, null, null);
	}

	internal unsafe static void ConstructEmpty(std.tr1.vm* target)
	{
		Module1.amks(target, null, null);
	}

	internal unsafe static void ConstructEmpty(std.tr1.ado* target)
	{
		Module1.apmo(target, null, null);
	}

	internal unsafe static void ConstructEmpty(std.tr1.tp* target)
	{
		Module1.alyu(target, null, null);
	}

	internal unsafe static void ConstructEmpty(std.tr1.pu* target)
	{
		Module1.aliz(target, null, null);
	}

	internal unsafe static void ConstructEmpty(std.tr1.ct* target)
	{
		Module1.akfj(target, null, null);
	}

	internal unsafe static void ConstructEmpty(std.tr1.cs* target)
	{
		Module1.akfi(target, null, null);
	}

	internal unsafe static void DestroyPointee(std.ael* allocator, std.tr1.abg* _Ptr)
	{
		Module1.apsn((std.tr1.OpaqueBlock16Item04*)_Ptr);
	}

	internal unsafe static void DestroyPointee(std.abr* allocator, std.tr1.ir* _Ptr)
	{
		Module1.anmj((std.tr1.LongBlock42*)_Ptr);
	}

	internal unsafe static void ConstructEmpty(std.tr1.ady* target)
	{
		Module1.apmp(target, null, null);
	}

	internal unsafe static void DestroyPointee(std.aen* allocator, std.tr1.NativeBlock20* _Ptr)
	{
		Module1.alpx((std.tr1.LongBlock09*)_Ptr);
	}

	/// <summary>
	/// Returns self unchanged, with no state touched.
	/// </summary>
	internal unsafe static std.ajh* FacetSelf(std.ajh* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.ajh* FacetAssign(std.ajh* self, std.ajh* other)
	{
		return self;
	}

	internal unsafe static std.aji* FacetSelf(std.aji* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.aji* FacetAssign(std.aji* self, std.aji* other)
	{
		return self;
	}

	internal unsafe static std.ajj* FacetSelf(std.ajj* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.ajj* FacetAssign(std.ajj* self, std.ajj* other)
	{
		return self;
	}

	internal unsafe static std.ajk* FacetSelf(std.ajk* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.ajk* FacetAssign(std.ajk* self, std.ajk* other)
	{
		return self;
	}

	internal unsafe static std.ajl* FacetSelf(std.ajl* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.ajl* FacetAssign(std.ajl* self, std.ajl* other)
	{
		return self;
	}

	internal unsafe static std.ajm* FacetSelf(std.ajm* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static std.ajm* FacetAssign(std.ajm* self, std.ajm* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self without reading source; no field of self is written.
	/// </summary>
	internal unsafe static std.ajh* FacetConstruct(std.ajh* self, std.ahz* source)
	{
		return self;
	}

	internal unsafe static std.aji* FacetConstruct(std.aji* self, std.aib* source)
	{
		return self;
	}

	internal unsafe static std.ajj* FacetConstruct(std.ajj* self, std.aid* source)
	{
		return self;
	}

	internal unsafe static std.ajk* FacetConstruct(std.ajk* self, std.aif* source)
	{
		return self;
	}

	internal unsafe static std.ajl* FacetConstruct(std.ajl* self, std.aih* source)
	{
		return self;
	}

	internal unsafe static std.ajm* FacetConstruct(std.ajm* self, std.LocaleFacet* source)
	{
		return self;
	}

	/// <summary>
	/// The default _Nonscalar_ptr_iterator_tag carries no data and serves only to pick the apox
	/// overload. The copy itself, from _First up to _Last into _Dest using _Al, is done there.
	/// </summary>
	internal unsafe static std.tr1.ir* UninitializedCopy(std.ChainBaseA _First, std.ChainBaseA _Last, std.tr1.ir* _Dest, std.abr* _Al)
	{
		std._Nonscalar_ptr_iterator_tag iteratorTag = default(std._Nonscalar_ptr_iterator_tag);
		return Module1.apox(_First, _Last, _Dest, _Al, iteratorTag);
	}

	internal unsafe static std.tr1.ir* ForwardArgument(std.tr1.ir* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Returns the tag it was given; the iterator argument is not read and only fixes the overload.
	/// </summary>
	internal unsafe static std.random_access_iterator_tag* IteratorCategory(std.random_access_iterator_tag* tag, std.tr1.ir** iterator)
	{
		return tag;
	}

	/// <summary>
	/// The random-access tag is taken but not forwarded; apoz receives the three range bounds plus
	/// two null arguments.
	/// </summary>
	internal unsafe static void RotateRange(std.tr1.ir* _First, std.tr1.ir* _Mid, std.tr1.ir* _Last, std.random_access_iterator_tag __unnamed003)
	{
		Module1.apoz(_First, _Mid, _Last, null, null);
	}

	/// <summary>
	/// This is C# pointer arithmetic on std.tr1.ir*, so _Off counts elements, not bytes, and scales
	/// by the element size. A negative _Off moves backwards.
	/// </summary>
	internal unsafe static void AdvanceIteratorByOffset(std.tr1.ir** _Where, long _Off)
	{
		*_Where += _Off;
	}

	/// <summary>
	/// When _Pdest is null, nothing is assigned and constructed is set first so the finally block
	/// frees nothing. Otherwise bggd copies _Src into _Pdest. If bggd throws, constructed is still
	/// false, so delete(target, _Pdest) runs before the exception leaves this method.
	/// </summary>
	internal unsafe static void AssignStringWithCleanup(std.abt* _Alval, CmString* _Pdest, CmString* _Src)
	{
		CmString* target = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
				return;
			}
			// constructed must be set only after this call returns, because it is the sole signal
			// the finally block uses to tell a throwing bggd from a completed one.
			Module1.bggd(_Pdest, _Src);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)target, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// The DestroyInPlace overloads route to the same per-type release routines as the
	/// allocator-taking variants: alpc, anhq, apsn, anmj and alpx.
	/// </summary>
	internal unsafe static void DestroyInPlace(std.tr1.ip* _Ptr)
	{
		Module1.alpc((std.tr1.kp*)_Ptr);
	}

	internal unsafe static void DestroyInPlace(HandleSlot* _Ptr)
	{
		Module1.anhq(_Ptr);
	}

	internal unsafe static void DestroyInPlace(std.tr1.abg* _Ptr)
	{
		Module1.apsn((std.tr1.OpaqueBlock16Item04*)_Ptr);
	}

	internal unsafe static void DestroyInPlace(std.tr1.ir* _Ptr)
	{
		Module1.anmj((std.tr1.LongBlock42*)_Ptr);
	}

	internal unsafe static void DestroyInPlace(std.tr1.NativeBlock20* _Ptr)
	{
		Module1.alpx((std.tr1.LongBlock09*)_Ptr);
	}

	/// <summary>
	/// Always runs the release routine first and then frees the memory only when bit 0 of flags is
	/// set. Flags 1 and 3 free it, while 0 and 2 do not. The original address is returned either
	/// way, so after a freeing call it must not be dereferenced.
	/// </summary>
	internal unsafe static void* DestroyAndFreeIfOwned(std.tr1.ip* pointer, uint flags)
	{
		Module1.alpc((std.tr1.kp*)pointer);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)pointer);
		}
		return (void*)pointer;
	}

	/// <summary>
	/// Same pattern as the ip overload, with anhq as the release routine.
	/// </summary>
	internal unsafe static void* DestroyAndFreeIfOwned(HandleSlot* pointer, uint flags)
	{
		Module1.anhq(pointer);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)pointer);
		}
		return (void*)pointer;
	}

	/// <summary>
	/// Same pattern, with apsn, which ReleaseSharedPtr also uses for abg.
	/// </summary>
	internal unsafe static void* DestroyAndFreeIfOwned(std.tr1.abg* pointer, uint flags)
	{
		Module1.apsn((std.tr1.OpaqueBlock16Item04*)pointer);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)pointer);
		}
		return (void*)pointer;
	}

	/// <summary>
	/// Same pattern, with anmj for ir.
	/// </summary>
	internal unsafe static void* DestroyAndFreeIfOwned(std.tr1.ir* pointer, uint flags)
	{
		Module1.anmj((std.tr1.LongBlock42*)pointer);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)pointer);
		}
		return (void*)pointer;
	}

	/// <summary>
	/// Same pattern, with alpx for NativeBlock20.
	/// </summary>
	internal unsafe static void* DestroyAndFreeIfOwned(std.tr1.NativeBlock20* pointer, uint flags)
	{
		Module1.alpx((std.tr1.LongBlock09*)pointer);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)pointer);
		}
		return (void*)pointer;
	}

	/// <summary>
	/// Reads each iterator's first 8 bytes as a 64-bit address, subtracts them, then shifts right
	/// by 4, giving a count of 16-byte elements. For example, 0x1040 minus 0x1000 is 64, which
	/// shifts to 4. Subtraction binds tighter than the shift, and the arithmetic shift rounds a
	/// negative result toward minus infinity.
	/// </summary>
	internal unsafe static long ComputeIteratorDistance(std.ChainBaseA* left, std.NativeBlock8Bytes35* _Right)
	{
		return *(long*)left - *(long*)_Right >> 4;
	}

	/// <summary>
	/// Identical logic to AssignStringWithCleanup: a null _Ptr is skipped, otherwise bggd assigns
	/// _Val, and if bggd throws the memory is released in the finally block.
	/// </summary>
	internal unsafe static void AssignStringValueWithCleanup(std.abt* allocator, CmString* _Ptr, CmString* _Val)
	{
		CmString* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			Module1.bggd(_Ptr, _Val);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete((void*)target, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Same 16-byte stride as ComputeIteratorDistance. It must match PreIncrementConstIterator, or
	/// distances would disagree with the number of increments.
	/// </summary>
	internal unsafe static long ComputeConstIteratorDistance(std.NativeBlock8Bytes35* left, std.NativeBlock8Bytes35* _Right)
	{
		return *(long*)left - *(long*)_Right >> 4;
	}

	internal unsafe static void VerifyIteratorRange(std.NativeBlock8Bytes35* first, std.NativeBlock8Bytes35* last)
	{
	}

	/// <summary>
	/// Always returns a default _Nonscalar_ptr_iterator_tag; neither argument is read.
	/// </summary>
	internal unsafe static std._Nonscalar_ptr_iterator_tag PointerCategory(std.ChainBaseA* source, std.tr1.ir** destination)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Returns null regardless of source.
	/// </summary>
	internal unsafe static long* GetNullCounterPointer(std.tr1.ir* source)
	{
		return null;
	}

	/// <summary>
	/// Same element-scaled pointer step as AdvanceIteratorByOffset; the tag only selects this
	/// overload.
	/// </summary>
	internal unsafe static void AdvanceIteratorByOffsetTagged(std.tr1.ir** _Where, long _Off, std.random_access_iterator_tag __unnamed002)
	{
		*_Where += _Off;
	}

	internal unsafe static tagNWFUIAreaKey* ForwardArgument(tagNWFUIAreaKey* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tagEVRAVIK_FAVORITEDETAILDLG_TEXTTYPE* ForwardArgument(tagEVRAVIK_FAVORITEDETAILDLG_TEXTTYPE* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tagEVRAVIK_ASKPRINTDLG_TEXTTYPE* ForwardArgument(tagEVRAVIK_ASKPRINTDLG_TEXTTYPE* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tagEVRAVIKSimpleDlgType* ForwardArgument(tagEVRAVIKSimpleDlgType* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.of* ForwardArgument(std.tr1.of* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.SharedAq* ForwardArgument(std.tr1.SharedAq* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.hc* ForwardArgument(std.tr1.hc* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.ArgListBase* ForwardArgument(std.tr1.ArgListBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint* ForwardArgument(uint* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tagEVRAVIKError* ForwardArgument(tagEVRAVIKError* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Move and Forward helpers hand back the same address, so the caller still shares the pointee
	/// and nothing is copied or cleared here.
	/// </summary>
	internal unsafe static tagNWFUIAreaKey* MoveArgument(tagNWFUIAreaKey* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* MoveArgument(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tagEVRAVIK_FAVORITEDETAILDLG_TEXTTYPE* MoveArgument(tagEVRAVIK_FAVORITEDETAILDLG_TEXTTYPE* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tagEVRAVIK_ASKPRINTDLG_TEXTTYPE* MoveArgument(tagEVRAVIK_ASKPRINTDLG_TEXTTYPE* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The iterator's first 8 bytes hold the element address, which is returned as an ir pointer
	/// without being read through.
	/// </summary>
	internal unsafe static std.tr1.ir* DereferenceIterator(std.ChainBaseA* iterator)
	{
		return *(std.tr1.ir**)iterator;
	}

	/// <summary>
	/// Adds 16 to the stored address, one element of the stride that ComputeIteratorDistance
	/// divides by, and returns the same iterator so calls can chain.
	/// </summary>
	internal unsafe static std.ChainBaseA* PreIncrementIterator(std.ChainBaseA* iterator)
	{
		*(long*)iterator += 16L;
		return iterator;
	}

	/// <summary>
	/// MarshalAs U1 makes the bool cross to native callers as a single byte. Equality is judged on
	/// the stored 64-bit address alone.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsIteratorNotEqual(std.NativeBlock8Bytes35* left, std.NativeBlock8Bytes35* _Right)
	{
		return *(long*)left != *(long*)_Right;
	}

	internal unsafe static std.tr1.ir* DereferenceConstIterator(std.NativeBlock8Bytes35* iterator)
	{
		return *(std.tr1.ir**)iterator;
	}

	/// <summary>
	/// Same 16-byte step as PreIncrementIterator, applied to the const form.
	/// </summary>
	internal unsafe static std.NativeBlock8Bytes35* PreIncrementConstIterator(std.NativeBlock8Bytes35* iterator)
	{
		*(long*)iterator += 16L;
		return iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsIteratorEqual(std.NativeBlock8Bytes35* left, std.NativeBlock8Bytes35* _Right)
	{
		return *(long*)left == *(long*)_Right;
	}

	internal unsafe static std.tr1.aae* ForwardArgument(std.tr1.aae* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Both sides are reinterpreted as aee and handed to apqn. Self is returned afterwards so the
	/// call behaves like an assignment expression.
	/// </summary>
	internal unsafe static std.tr1.aae* AssignSharedPtr(std.tr1.aae* self, std.tr1.aae* _Right)
	{
		Module1.apqn((std.tr1.aee*)self, (std.tr1.aee*)_Right);
		return self;
	}

	/// <summary>
	/// Returns the bound manager slot itself. The tag-free first position is the object the member
	/// call targets, and the NilArg slots are unused padding up to ten arguments.
	/// </summary>
	internal unsafe static ARUIMainWindowManager** SelectBoundValue(ARUIMainWindowManager** _Val, tabEVRAVIKCallBackType* _Bx0, bool* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Val;
	}

	/// <summary>
	/// The ArgTagA parameter only selects this overload and picks the first call argument; ArgTagB
	/// picks the second.
	/// </summary>
	internal unsafe static tabEVRAVIKCallBackType* SelectFirstArgument(std.tr1.ArgTagA __unnamed000, tabEVRAVIKCallBackType* _Bx0, bool* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx0;
	}

	internal unsafe static bool* SelectSecondArgument(std.tr1.ArgTagB __unnamed000, tabEVRAVIKCallBackType* _Bx0, bool* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx1;
	}

	internal unsafe static ARUIMainWindowManager** SelectBoundValue(ARUIMainWindowManager** _Val, tagEVRAVIKSimpleDlgType* _Bx0, std.tr1.of* _Bx1, std.tr1.of* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Val;
	}

	internal unsafe static tagEVRAVIKSimpleDlgType* SelectFirstArgument(std.tr1.ArgTagA __unnamed000, tagEVRAVIKSimpleDlgType* _Bx0, std.tr1.of* _Bx1, std.tr1.of* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx0;
	}

	internal unsafe static std.tr1.of* SelectSecondArgument(std.tr1.ArgTagB __unnamed000, tagEVRAVIKSimpleDlgType* _Bx0, std.tr1.of* _Bx1, std.tr1.of* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx1;
	}

	/// <summary>
	/// The wr tag picks the third argument, _Bx2; nothing else is read.
	/// </summary>
	internal unsafe static std.tr1.of* SelectThirdArgument(std.tr1.wr __unnamed000, tagEVRAVIKSimpleDlgType* _Bx0, std.tr1.of* _Bx1, std.tr1.of* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx2;
	}

	/// <summary>
	/// Copies the callable stored at offset zero of the binder, then passes the manager slot to
	/// apsa twice, as a void pointer and as itself, along with the three call arguments. CallMember
	/// does the same with a callable supplied directly.
	/// </summary>
	internal unsafe static tagEVRAVIKSimpleDlgReturnCode InvokeBoundCall(std.tr1.ahw* binder, ARUIMainWindowManager** _Ax0, tagEVRAVIKSimpleDlgType* _Ax1, std.tr1.of* _Ax2, std.tr1.of* _Ax3)
	{
		d.za callable = *(d.za*)binder;
		return Module1.apsa((void*)_Ax0, callable, _Ax0, _Ax1, _Ax2, _Ax3);
	}

	internal unsafe static ARUIMainWindowManager** SelectBoundValue(ARUIMainWindowManager** _Val, std.tr1.SharedAq* _Bx0, std.tr1.NilArg* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Val;
	}

	internal unsafe static std.tr1.SharedAq* SelectFirstArgument(std.tr1.ArgTagA __unnamed000, std.tr1.SharedAq* _Bx0, std.tr1.NilArg* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx0;
	}

	/// <summary>
	/// Same shape for the zb callable: read from the binder start and invoked through apsc with the
	/// manager and one argument.
	/// </summary>
	internal unsafe static void InvokeBoundCall(std.tr1.ahl* binder, ARUIMainWindowManager** _Ax0, std.tr1.SharedAq* _Ax1)
	{
		d.zb callable = *(d.zb*)binder;
		Module1.apsc((void*)_Ax0, callable, _Ax0, _Ax1);
	}

	internal unsafe static ARUIMainWindowManager** SelectBoundValue(ARUIMainWindowManager** _Val, std.tr1.hc* _Bx0, std.tr1.NilArg* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Val;
	}

	internal unsafe static std.tr1.hc* SelectFirstArgument(std.tr1.ArgTagA __unnamed000, std.tr1.hc* _Bx0, std.tr1.NilArg* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx0;
	}

	/// <summary>
	/// Reads a zc callable from the binder start and calls apsd with the manager slot and the
	/// layout argument.
	/// </summary>
	internal unsafe static void InvokeBoundCall(std.tr1.ahm* binder, ARUIMainWindowManager** _Ax0, std.tr1.hc* _Ax1)
	{
		d.zc callable = *(d.zc*)binder;
		Module1.apsd((void*)_Ax0, callable, _Ax0, _Ax1);
	}

	internal unsafe static ARUIMainWindowManager** SelectBoundValue(ARUIMainWindowManager** _Val, std.tr1.ArgListBase* _Bx0, uint* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Val;
	}

	internal unsafe static std.tr1.ArgListBase* SelectFirstArgument(std.tr1.ArgTagA __unnamed000, std.tr1.ArgListBase* _Bx0, uint* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx0;
	}

	internal unsafe static uint* SelectSecondArgument(std.tr1.ArgTagB __unnamed000, std.tr1.ArgListBase* _Bx0, uint* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx1;
	}

	/// <summary>
	/// Reads a zd callable from the binder and forwards two arguments through apsf.
	/// </summary>
	internal unsafe static void InvokeBoundCall(std.tr1.aht* binder, ARUIMainWindowManager** _Ax0, std.tr1.ArgListBase* _Ax1, uint* _Ax2)
	{
		d.zd callable = *(d.zd*)binder;
		Module1.apsf((void*)_Ax0, callable, _Ax0, _Ax1, _Ax2);
	}

	internal unsafe static ARUIMainWindowManager** SelectBoundValue(ARUIMainWindowManager** _Val, tagEVRAVIKError* _Bx0, std.tr1.NilArg* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Val;
	}

	internal unsafe static tagEVRAVIKError* SelectFirstArgument(std.tr1.ArgTagA __unnamed000, tagEVRAVIKError* _Bx0, std.tr1.NilArg* _Bx1, std.tr1.NilArg* _Bx2, std.tr1.NilArg* _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
	{
		return _Bx0;
	}

	/// <summary>
	/// The binder's own address is returned as the callable pointer with no offset, which matches
	/// InvokeBoundCall reading the callable at offset zero.
	/// </summary>
	internal unsafe static d.wp* GetCallablePointer(std.tr1.ahv* binder)
	{
		return (d.wp*)binder;
	}

	internal unsafe static d.ws* GetCallablePointer(std.tr1.ahy* binder)
	{
		return (d.ws*)binder;
	}

	internal unsafe static d.wu* GetCallablePointer(std.tr1.ahr* binder)
	{
		return (d.wu*)binder;
	}

	internal unsafe static d.ww* GetCallablePointer(std.tr1.ahs* binder)
	{
		return (d.ww*)binder;
	}

	internal unsafe static d.xc* GetCallablePointer(std.tr1.ahx* binder)
	{
		return (d.xc*)binder;
	}

	internal unsafe static d.xe* GetCallablePointer(std.tr1.ahu* binder)
	{
		return (d.xe*)binder;
	}

	/// <summary>
	/// Direct form of the bound call: the callable arrives as a value rather than being read from a
	/// binder, and apsa's return code is passed back unchanged.
	/// </summary>
	internal unsafe static tagEVRAVIKSimpleDlgReturnCode CallMember(d.za _Pm, ARUIMainWindowManager** _Fx0, tagEVRAVIKSimpleDlgType* _Fx1, std.tr1.of* _Fx2, std.tr1.of* _Fx3)
	{
		return Module1.apsa((void*)_Fx0, _Pm, _Fx0, _Fx1, _Fx2, _Fx3);
	}

	internal unsafe static void CallMember(d.zb _Pm, ARUIMainWindowManager** _Fx0, std.tr1.SharedAq* _Fx1)
	{
		Module1.apsc((void*)_Fx0, _Pm, _Fx0, _Fx1);
	}

	internal unsafe static void CallMember(d.zc _Pm, ARUIMainWindowManager** _Fx0, std.tr1.hc* _Fx1)
	{
		Module1.apsd((void*)_Fx0, _Pm, _Fx0, _Fx1);
	}

	internal unsafe static void CallMember(d.zd _Pm, ARUIMainWindowManager** _Fx0, std.tr1.ArgListBase* _Fx1, uint* _Fx2)
	{
		Module1.apsf((void*)_Fx0, _Pm, _Fx0, _Fx1, _Fx2);
	}

	/// <summary>
	/// The Unwrap helpers return the manager slot unchanged; they exist only as distinct overload
	/// names.
	/// </summary>
	internal unsafe static ARUIMainWindowManager** UnwrapDialogManager(ARUIMainWindowManager** _Val)
	{
		return _Val;
	}

	internal unsafe static ARUIMainWindowManager** UnwrapSharedManager(ARUIMainWindowManager** _Val)
	{
		return _Val;
	}

	internal unsafe static ARUIMainWindowManager** UnwrapLayoutManager(ARUIMainWindowManager** _Val)
	{
		return _Val;
	}

	internal unsafe static ARUIMainWindowManager** UnwrapArgumentManager(ARUIMainWindowManager** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Reads the first pointer-sized field of the abg block as the stored aby pointer.
	/// GetRawPointer and GetStoredPointer read the same offset, and no count is changed.
	/// </summary>
	internal unsafe static std.aby* GetRawPointer(std.tr1.abg* sharedPtr)
	{
		return *(std.aby**)sharedPtr;
	}

	/// <summary>
	/// Uses apsn, the same routine as every abg Destroy helper, so releasing here and destroying in
	/// place have the same effect.
	/// </summary>
	internal unsafe static void ReleaseSharedPtr(std.tr1.abg* sharedPtr)
	{
		Module1.apsn((std.tr1.OpaqueBlock16Item04*)sharedPtr);
	}

	internal unsafe static std.aby* GetRawPointer(std.tr1.OpaqueBlock16Item04* sharedPtr)
	{
		return *(std.aby**)sharedPtr;
	}

	internal unsafe static std.aby* GetStoredPointer(std.tr1.abg* sharedPtr)
	{
		return *(std.aby**)sharedPtr;
	}

	internal unsafe static std.tr1.ne* ForwardArgument(std.tr1.ne* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reinterprets the target as ky and passes the colour setting pointer and its count block to
	/// akqy.
	/// </summary>
	internal unsafe static void ConstructColorSettingPtr(std.tr1.hf* target, CmColorSetting* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.akqy((std.tr1.ky*)target, _Px, _Rx);
	}

	internal unsafe static void ConstructColorManagementSettingPtr(std.tr1.nb* target, CmColorManagementSetting* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.akrf((std.tr1.nd*)target, _Px, _Rx);
	}

	internal unsafe static CmColorManagementSetting** ForwardArgument(CmColorManagementSetting** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges the two stored pointers through a temporary, leaving the pointees untouched.
	/// Passing the same slot twice leaves it unchanged.
	/// </summary>
	internal unsafe static void SwapColorManagementSettings(CmColorManagementSetting** _Left, CmColorManagementSetting** _Right)
	{
		CmColorManagementSetting* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal unsafe static std.tr1.nd* ForwardArgument(std.tr1.nd* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.nb* ForwardArgument(std.tr1.nb* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same construct pattern, with nh and akrk.
	/// </summary>
	internal unsafe static void ConstructCorrectionSettingPtr(std.tr1.ne* target, CmCorrectionSetting* _Px, std.tr1._Ref_count_base* _Rx)
	{
		Module1.akrk((std.tr1.nh*)target, _Px, _Rx);
	}

	internal unsafe static CmCorrectionSetting** ForwardArgument(CmCorrectionSetting** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Pointer swap mirroring SwapColorManagementSettings, for correction settings.
	/// </summary>
	internal unsafe static void SwapCorrectionSettings(CmCorrectionSetting** _Left, CmCorrectionSetting** _Right)
	{
		CmCorrectionSetting* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal unsafe static std.tr1.nh* ForwardArgument(std.tr1.nh* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.tr1.ne* MoveArgument(std.tr1.ne* _Arg)
	{
		return _Arg;
	}
}
