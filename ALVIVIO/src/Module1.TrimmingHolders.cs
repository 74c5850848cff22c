/*
 * Thin unsafe helpers over native memory layouts. Most of them return an argument unchanged, read
 * or write the 8-byte pointer at the start of a holder, or cast their arguments and forward to
 * another Module1 helper that does the real work. Destroy-and-free helpers run a destroy call
 * first, then free the block only when bit 0 of their flags is set. Iterator helpers treat an
 * iterator as a raw address that moves in 16-byte steps, so offsets and distances are scaled by
 * 16. The two image-size methods adjust a rotation through bgih, based on layout orientation and
 * page direction, before asky fills the caller's outputs.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Ignores the allocator and destroys the element by reinterpreting _Pdest as std.axk and
	/// handing it to asgf; DestroyAtPointer, DestroyPointerElement and DestroyAwx do the same, so
	/// changing asgf changes all of them.
	/// </summary>
	internal static void DestroyElement(std.TextAllocBase* _Alval, std.TextValueRef* _Pdest)
	{
		asgf((std.axk*)_Pdest);
	}
	/// <summary>
	/// Identity helper: returns the pointer it was given without reading it, so a null argument
	/// comes back as null; the other PassThrough methods below behave the same way for their types.
	/// </summary>
	internal static std.tr1.cp* PassThroughTr1Cp(std.tr1.cp* _Arg)
	{
		return _Arg;
	}
	internal static std.tr1.OpaqueBlock16Item35* PassThroughTr1Awt(std.tr1.OpaqueBlock16Item35* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Exchanges the two pointer slots while leaving the CmTextSettings objects untouched; the
	/// temporary keeps the left value so it is not lost when the left slot is overwritten. Passing
	/// the same slot twice leaves it unchanged.
	/// </summary>
	internal static void SwapTextSettingsPointers(CmTextSettings** _Left, CmTextSettings** _Right)
	{
		CmTextSettings* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	internal static void SwapHlPointers(std.ContainerBase** _Left, std.ContainerBase** _Right)
	{
		std.ContainerBase* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	/// <summary>
	/// Only retypes the address; no bytes are read or converted, so the caller must know a callback
	/// type value really sits at _Val.
	/// </summary>
	internal static tabEVRAVIKCallBackType* ReinterpretAsCallBack(std.TextValueRef* _Val)
	{
		return (tabEVRAVIKCallBackType*)_Val;
	}
	/// <summary>
	/// Returns self and ignores other entirely, so the second allocator has no effect on the
	/// result.
	/// </summary>
	internal static std.TextAllocatorRef* SelectFirstPointer(std.TextAllocatorRef* self, std.TextAllocBase* other)
	{
		return self;
	}
	internal static void SwapAwkPointers(std.TextNodeList** _Left, std.TextNodeList** _Right)
	{
		std.TextNodeList* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	/// <summary>
	/// Builds a default non-scalar iterator tag and passes it with the range and allocator to asds,
	/// which selects its behaviour from that tag type.
	/// </summary>
	internal static void ForwardRangeTagDispatch(std.tr1.NativeBlock63* _First, std.tr1.NativeBlock63* _Last, std.TextNodeAlloc* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		asds(_First, _Last, _Al, tag);
	}
	/// <summary>
	/// The allocator argument is unused; construction of *_Ptr from _Val is done by asfu alone.
	/// </summary>
	internal static void ConstructInPlace(std.SharedAllocBase* allocator, std.tr1.SharedTextValueHm* _Ptr, std.tr1.SharedTextValueHm* _Val)
	{
		asfu(_Ptr, _Val);
	}
	internal static void DestroyAtPointer(std.TextAllocBase* allocator, std.TextValueRef* _Ptr)
	{
		asgf((std.axk*)_Ptr);
	}
	internal static void CopyRangeElement(std.TextNodeAlloc* allocator, std.tr1.NativeBlock63* _Ptr, std.tr1.NativeBlock63* _Val)
	{
		asfx(_Ptr, _Val);
	}
	/// <summary>
	/// Calls asei on self viewed as a tree node base, then returns the same pointer so calls can be
	/// chained; ResetAndReturnSelfAwc follows the same pattern.
	/// </summary>
	internal static std.TextIterator* ResetAndReturnSelf(std.TextIterator* self)
	{
		asei((std.TextTreeNodeBase*)self);
		return self;
	}
	/// <summary>
	/// Returns the same fixed cap whatever self points to; MaxSizeForAwz, MaxSizeAyb and MaxSizeAyq
	/// return the identical constant, so they have to be changed together.
	/// </summary>
	internal static ulong MaxSizeForAwj(std.TextSettingsBase* self)
	{
		return 461168601842738790ul;
	}
	internal static std.TextTreeBase* ResetAndReturnSelfAwc(std.TextTreeBase* self)
	{
		asei((std.TextTreeNodeBase*)self);
		return self;
	}
	internal static ulong MaxSizeForAwz(std.TextAllocBase* self)
	{
		return 461168601842738790ul;
	}
	internal static std.tr1.SharedTextValueHm* PassThroughTr1Hm(std.tr1.SharedTextValueHm* _Arg)
	{
		return _Arg;
	}
	internal static EVRAVIK_PHOTOINFOTYPE* PassThroughPhotoInfo(EVRAVIK_PHOTOINFOTYPE* _Arg)
	{
		return _Arg;
	}
	internal static std.tr1.SharedTextValueHm* PassThroughTr1HmIter(std.tr1.SharedTextValueHm* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Ignores both range ends; only the returned tag type matters to callers that use it to pick
	/// an overload.
	/// </summary>
	internal static std._Nonscalar_ptr_iterator_tag DefaultIteratorTag(std.tr1.SharedTextValueHm* first, std.tr1.SharedTextValueHm* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}
	internal static std.tr1.SharedTextSettingsIter* PassThroughTr1Awi(std.tr1.SharedTextSettingsIter* _Arg)
	{
		return _Arg;
	}
	internal static std.TextValueAwm* PassThroughAwm(std.TextValueAwm* _Arg)
	{
		return _Arg;
	}
	internal static std.tr1.NativeBlock63* PassThroughTr1Awl(std.tr1.NativeBlock63* _Arg)
	{
		return _Arg;
	}
	internal static std.tr1.NativeBlock63* PassThroughTr1AwlIter(std.tr1.NativeBlock63* _Arg)
	{
		return _Arg;
	}
	internal static CmTextSettings** PassThroughTextSettingsPointer(CmTextSettings** _Arg)
	{
		return _Arg;
	}
	internal static std.ContainerBase** PassThroughHlPointer(std.ContainerBase** _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Passes a null fifth argument and a default tag to asip and returns whatever asip returns,
	/// which callers use as the destination end.
	/// </summary>
	internal static std.tr1.SharedTextValueHm* CopyRangeWithAllocator(std.tr1.SharedTextValueHm* _First, std.tr1.SharedTextValueHm* _Last, std.tr1.SharedTextValueHm* _Dest, std.SharedAllocBase* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return asip(_First, _Last, _Dest, _Al, null, tag);
	}
	/// <summary>
	/// Same shape as CopyRangeWithAllocator but for NativeBlock63 elements, routed to asir.
	/// </summary>
	internal static std.tr1.NativeBlock63* CopyRangeWithAllocatorTr1(std.tr1.NativeBlock63* _First, std.tr1.NativeBlock63* _Last, std.tr1.NativeBlock63* _Dest, std.TextNodeAlloc* _Al)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return asir(_First, _Last, _Dest, _Al, null, tag);
	}
	internal static std.TextValueRef* PassThroughAwx(std.TextValueRef* _Arg)
	{
		return _Arg;
	}
	internal static std.TextNodeList** PassThroughAwkPointer(std.TextNodeList** _Arg)
	{
		return _Arg;
	}
	internal static std._Nonscalar_ptr_iterator_tag DefaultIteratorTagTr1(std.tr1.NativeBlock63* first, std.tr1.NativeBlock63* last)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}
	internal static void DestroyPointerElement(std.TextValueRef* _Ptr)
	{
		asgf((std.axk*)_Ptr);
	}
	internal static std.TextIterator* PassThroughAwq(std.TextIterator* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Runs ashp on self first, and only then frees the memory when bit 0 of flags is set, because
	/// freeing must come after destruction. Example: flags 1 destroys and frees; flags 0 or 2 only
	/// destroys. The original address is returned either way, even when it no longer points to live
	/// memory.
	/// </summary>
	internal static void* DestroyAndFreeHl(std.ContainerBase* self, uint flags)
	{
		ashp(self);
		if ((flags & 1u) != 0u)
			delete((void*)self);
		return (void*)self;
	}
	internal static void* DestroyAndFreeAwk(std.TextNodeList* self, uint flags)
	{
		ashs(self);
		if ((flags & 1u) != 0u)
			delete((void*)self);
		return (void*)self;
	}
	internal static void* DestroyAndFreeAwx(std.TextValueRef* self, uint flags)
	{
		asgf((std.axk*)self);
		if ((flags & 1u) != 0u)
			delete((void*)self);
		return (void*)self;
	}
	internal static void DestroyAwx(std.TextValueRef* self)
	{
		asgf((std.axk*)self);
	}
	internal static void DestroyHl(std.ContainerBase* self)
	{
		ashp(self);
	}
	internal static void DestroyAwk(std.TextNodeList* self)
	{
		ashs(self);
	}
	/// <summary>
	/// Treats the iterator's first 8 bytes as an address and moves it back by 16 bytes per step.
	/// Example: address 0x1040 with _Off 2 becomes 0x1020; a negative _Off moves it forward.
	/// </summary>
	internal static std.ContainerIterA* OffsetIteratorBackward(std.ContainerIterA* self, long _Off)
	{
		*(long*)self = *(long*)self + _Off * -16L;
		return self;
	}
	/// <summary>
	/// Casts self to the block type that akqe expects and forwards the object pointer and
	/// reference-count block; the InitShared methods below differ only in their types and target
	/// helpers.
	/// </summary>
	internal static void InitSharedPtrHl(std.tr1.SharedGy* self, std.ContainerBase* _Px, std.tr1._Ref_count_base* _Rx)
	{
		akqe((std.tr1.OpaqueBlock16Item37*)self, _Px, _Rx);
	}
	internal static void InitSharedPtrHn(std.tr1.SharedTextValueHm* self, std.hn* _Px, std.tr1._Ref_count_base* _Rx)
	{
		akqf((std.tr1.OpaqueBlock16Item05*)self, _Px, _Rx);
	}
	internal static void InitSharedPreviewImage(std.tr1.PairRef* self, CmPreviewImageInfo* _Px, std.tr1._Ref_count_base* _Rx)
	{
		aopg((std.tr1.LongBlock32*)self, _Px, _Rx);
	}
	internal static void InitSharedTextToMain(std.tr1.abd* self, ARTextToMainPostData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		apmn((std.tr1.adn*)self, _Px, _Rx);
	}
	internal static void InitSharedAwk(std.tr1.NativeBlock79* self, std.TextNodeList* _Px, std.tr1._Ref_count_base* _Rx)
	{
		asjc((std.tr1.OpaqueBlock16Item35*)self, _Px, _Rx);
	}
	internal static void InitSharedAxg(std.tr1.NativeBlock63* self, std.TextEmplaceRef* _Px, std.tr1._Ref_count_base* _Rx)
	{
		asjf((std.tr1.OpaqueBlock16Item03*)self, _Px, _Rx);
	}
	internal static std.tr1.SharedTextValueHm* PassThroughTr1HmPtr(std.tr1.SharedTextValueHm* _Arg)
	{
		return _Arg;
	}
	internal static void DestroyTr1HmElement(std.SharedAllocBase* _Alval, std.tr1.SharedTextValueHm* _Pdest)
	{
		aqel((std.tr1.OpaqueBlock16Item05*)_Pdest);
	}
	/// <summary>
	/// Returns null regardless of self; NullTr1Awl and NullLongPointerTr1Hm do likewise.
	/// </summary>
	internal static std.tr1.SharedTextValueHm* NullTr1Hm(std.tr1.SharedTextValueHm* self)
	{
		return null;
	}
	internal static std.tr1.NativeBlock63* NullTr1Awl(std.tr1.NativeBlock63* self)
	{
		return null;
	}
	internal static void DestroyTr1AwlElement(std.TextNodeAlloc* _Alval, std.tr1.NativeBlock63* _Pdest)
	{
		aryl((std.tr1.OpaqueBlock16Item03*)_Pdest);
	}
	internal static std.TextIterator* PassThroughAwqPtr(std.TextIterator* _Arg)
	{
		return _Arg;
	}
	internal static std.tr1.SharedTextValueHm* PassThroughTr1HmRef(std.tr1.SharedTextValueHm* _Arg)
	{
		return _Arg;
	}
	internal static std.tr1.OpaqueBlock16Item05* PassThroughTr1Jf(std.tr1.OpaqueBlock16Item05* _Arg)
	{
		return _Arg;
	}
	internal static void SwapHnPointers(std.hn** _Left, std.hn** _Right)
	{
		std.hn* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	internal static void DestroyTr1HmAt(std.SharedAllocBase* allocator, std.tr1.SharedTextValueHm* _Ptr)
	{
		aqel((std.tr1.OpaqueBlock16Item05*)_Ptr);
	}
	/// <summary>
	/// Calls apjf with two null arguments; ResetTr1Adk does the same through apje.
	/// </summary>
	internal static void ResetTr1Adl(std.tr1.adl* self)
	{
		apjf(self, null, null);
	}
	internal static void DestroyTr1AwlAt(std.TextNodeAlloc* allocator, std.tr1.NativeBlock63* _Ptr)
	{
		aryl((std.tr1.OpaqueBlock16Item03*)_Ptr);
	}
	internal static std.random_access_iterator_tag* PassThroughRandomAccessTag(std.random_access_iterator_tag* self, std.ContainerIterA* iterator)
	{
		return self;
	}
	/// <summary>
	/// The random-access tag only selects this overload and is never read; asjy receives the three
	/// range pointers plus two nulls.
	/// </summary>
	internal static void RotateRangeRandomAccess(std.tr1.SharedTextValueHm* _First, std.tr1.SharedTextValueHm* _Mid, std.tr1.SharedTextValueHm* _Last, std.random_access_iterator_tag tag)
	{
		asjy(_First, _Mid, _Last, null, null);
	}
	/// <summary>
	/// Advances the stored address by 16 bytes per step. Example: 0x2000 with _Off 3 becomes
	/// 0x2030. There is no bounds check, so the caller must keep the result inside the range.
	/// </summary>
	internal static void AdvanceIteratorForward(std.ContainerIterA* _Where, long _Off)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}
	internal static std.hn** PassThroughHnPointer(std.hn** _Arg)
	{
		return _Arg;
	}
	internal static void DestroyTr1HmPtr(std.tr1.SharedTextValueHm* _Ptr)
	{
		aqel((std.tr1.OpaqueBlock16Item05*)_Ptr);
	}
	internal static void DestroyTr1AwlPtr(std.tr1.NativeBlock63* _Ptr)
	{
		aryl((std.tr1.OpaqueBlock16Item03*)_Ptr);
	}
	internal static void* DestroyAndFreeTr1Hm(std.tr1.SharedTextValueHm* self, uint flags)
	{
		aqel((std.tr1.OpaqueBlock16Item05*)self);
		if ((flags & 1u) != 0u)
			delete((void*)self);
		return (void*)self;
	}
	internal static void* DestroyAndFreeTr1Awl(std.tr1.NativeBlock63* self, uint flags)
	{
		aryl((std.tr1.OpaqueBlock16Item03*)self);
		if ((flags & 1u) != 0u)
			delete((void*)self);
		return (void*)self;
	}
	/// <summary>
	/// Returns the address stored in the iterator itself, typed as an element pointer; it does not
	/// read the element.
	/// </summary>
	internal static std.tr1.SharedTextValueHm* DereferenceIterator(std.ContainerIterA* self)
	{
		return *(std.tr1.SharedTextValueHm**)self;
	}
	internal static long* NullLongPointerTr1Hm(std.tr1.SharedTextValueHm* self)
	{
		return null;
	}
	/// <summary>
	/// Identical arithmetic to AdvanceIteratorForward; the tag only distinguishes the overload.
	/// </summary>
	internal static void AdvanceIteratorTagged(std.ContainerIterA* _Where, long _Off, std.random_access_iterator_tag tag)
	{
		*(long*)_Where = *(long*)_Where + _Off * 16L;
	}
	internal static std.tr1.NativeBlock63* PassThroughTr1AwlPtr(std.tr1.NativeBlock63* _Arg)
	{
		return _Arg;
	}
	internal static std.tr1.OpaqueBlock16Item03* PassThroughTr1Awv(std.tr1.OpaqueBlock16Item03* _Arg)
	{
		return _Arg;
	}
	internal static void SwapAxgPointers(std.TextEmplaceRef** _Left, std.TextEmplaceRef** _Right)
	{
		std.TextEmplaceRef* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	/// <summary>
	/// Subtracts the two stored addresses and shifts right by 4, which divides by the 16-byte step.
	/// Example: 0x2030 minus 0x2000 is 48, and 48 &gt;&gt; 4 gives 3. The arithmetic shift on long
	/// keeps negative distances negative.
	/// </summary>
	internal static long IteratorDistance(std.ContainerIterA* self, std.NativeBlock8Bytes39* _Right)
	{
		return (*(long*)self - *(long*)_Right) >> 4;
	}
	internal static long IteratorDistanceGi(std.NativeBlock8Bytes39* self, std.NativeBlock8Bytes39* _Right)
	{
		return (*(long*)self - *(long*)_Right) >> 4;
	}
	internal static std.tr1.SharedTextSettingsIter* PassThroughTr1AwiPtr(std.tr1.SharedTextSettingsIter* _Arg)
	{
		return _Arg;
	}
	internal static std.TextEmplaceRef** PassThroughAxgPointer(std.TextEmplaceRef** _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Delegates the assignment to askl on both operands viewed as their base type and returns self
	/// so assignments can be chained.
	/// </summary>
	internal static std.tr1.SharedTextSettingsIter* CopyAssignTr1Awi(std.tr1.SharedTextSettingsIter* self, std.tr1.SharedTextSettingsIter* _Right)
	{
		askl((std.tr1.SharedTextSettingsIterBase*)self, (std.tr1.SharedTextSettingsIterBase*)_Right);
		return self;
	}
	/// <summary>
	/// Ignores self and returns the enum's default (zero) value.
	/// </summary>
	internal static tagEVRAVIK_DRAWINGCONTEXT_TYPE NullDrawingContextType(CmDrawingContext* self)
	{
		return default(tagEVRAVIK_DRAWINGCONTEXT_TYPE);
	}
	internal static IARUITrimmingWindowManager* PassThroughTrimmingManager(IARUITrimmingWindowManager* self, IARUITrimmingWindowManager* other)
	{
		return self;
	}
	/// <summary>
	/// Chooses the rotation before the size is computed. For landscape, bgih is applied with
	/// ROTATE_90 and true; otherwise inRotateType reaches asky unchanged, and asky writes width,
	/// height and both resolutions through the output pointers.
	/// </summary>
	internal static void GetImageSizeRotated(CmImageInfo* self, EVRAVIK_ROTATE_TYPE inRotateType, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation, uint* outWidth, uint* outHeight, uint* outResolutionX, uint* outResolutionY)
	{
		if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_LANDSCAPE)
		{
			inRotateType = bgih(inRotateType, EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_90, true);
		}
		asky(self, inRotateType, outWidth, outHeight, outResolutionX, outResolutionY);
	}
	/// <summary>
	/// Two adjustment stages run in a fixed order. The first stage depends on page direction:
	/// landscape with RIGHT applies bgih with ROTATE_180, and portrait with LEFT applies it with
	/// ROTATE_90. The second stage applies bgih with ROTATE_90 again for any landscape input.
	/// </summary>
	internal static void GetImageSizeWithPageDirection(CmImageInfo* self, EVRAVIK_ROTATE_TYPE inRotateType, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation, EVRAVIK_PAGEDIRECTION inPageDirection, uint* outWidth, uint* outHeight, uint* outResolutionX, uint* outResolutionY)
	{
		if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_LANDSCAPE)
		{
			// In the landscape branch, only RIGHT changes the rotation at this stage; every other
			// direction leaves it as it was.
			if (inPageDirection == EVRAVIK_PAGEDIRECTION.EVRAVIK_PAGEDIRECTION_RIGHT)
			{
				inRotateType = bgih(inRotateType, EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_180, true);
			}
		}
		else if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_PORTRAIT && inPageDirection == EVRAVIK_PAGEDIRECTION.EVRAVIK_PAGEDIRECTION_LEFT)
		{
			inRotateType = bgih(inRotateType, EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_90, true);
		}
		// Copies the stage-one result so the landscape step below works from it rather than from
		// the raw argument. Trace: landscape with RIGHT applies bgih twice (180, then 90),
		// landscape with any other direction applies it once (90), and portrait with LEFT applies
		// it once (90).
		EVRAVIK_ROTATE_TYPE rotateType = inRotateType;
		if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_LANDSCAPE)
		{
			rotateType = bgih(inRotateType, EVRAVIK_ROTATE_TYPE.EVRAVIK_ROTATE_90, true);
		}
		asky(self, rotateType, outWidth, outHeight, outResolutionX, outResolutionY);
	}
	/// <summary>
	/// Same destroy-then-optionally-free pattern as DestroyAndFreeHl, with asnt as the destroy
	/// step; DestroyAndFreeTrimmingManager uses asmo.
	/// </summary>
	internal static void* DestroyAndFreeAxx(axx* self, uint flags)
	{
		asnt(self);
		if ((flags & 1u) != 0u)
			delete((void*)self);
		return (void*)self;
	}
	internal static void* DestroyAndFreeTrimmingManager(ARUITrimmingWindowManager* self, uint flags)
	{
		asmo(self);
		if ((flags & 1u) != 0u)
			delete((void*)self);
		return (void*)self;
	}
	internal static void DestroyAxy(std.axy* self)
	{
		asop((std.ayb*)self);
	}
	/// <summary>
	/// Returns the TRIMMING_TO_MAIN constant whatever self holds.
	/// </summary>
	internal static tagEVRAVIK_POSTDATATYPE GetTrimmingPostDataType(ARTrimmingToMainPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_TRIMMING_TO_MAIN;
	}
	/// <summary>
	/// Has an empty body, so calling it has no effect; OnTrimmingWindowClosed and NoOpAxx are also
	/// empty.
	/// </summary>
	internal static void OnActiveWindowChanged(ARUITrimmingWindowManager* self, tagEVRAVIKWindowType inCurActiveWindowType)
	{
	}
	internal static void OnTrimmingWindowClosed(ARUITrimmingWindowManager* self)
	{
	}
	/// <summary>
	/// Forwards the SHOW_TRIMMING callback type with true to asol, treating the manager as an axw.
	/// </summary>
	internal static void ShowTrimmingCallBack(ARUITrimmingWindowManager* self)
	{
		asol((axw*)self, tabEVRAVIKCallBackType.EVRAVIK_CALLBACK_SHOW_TRIMMING, true);
	}
	internal static void NoOpAxx(axx* self)
	{
	}
	/// <summary>
	/// Delegates to aspe and returns self; MoveAssignAxy differs only in calling aspf.
	/// </summary>
	internal static std.axy* AssignAxyValue(std.axy* self, std.axy* _Right)
	{
		aspe((std.ayb*)self, (std.ayb*)_Right);
		return self;
	}
	internal static std.axy* MoveAssignAxy(std.axy* self, std.axy* _Right)
	{
		aspf((std.ayb*)self, (std.ayb*)_Right);
		return self;
	}
	/// <summary>
	/// Reads the pointer stored in the holder's first 8 bytes; the many Get...From... methods below
	/// use the same offset-zero read for their own types.
	/// </summary>
	internal static CmDrawingContext* GetDrawingContextFromIm(std.tr1.ArgListBase* self)
	{
		return *(CmDrawingContext**)self;
	}
	internal static CmDrawingContext* GetDrawingContextPtr(std.tr1.ArgListBase* self)
	{
		return *(CmDrawingContext**)self;
	}
	internal static void DestroyIk(std.tr1.ik* self)
	{
		aspp((std.tr1.LongBlock33*)self);
	}
	internal static CmPreviewImageSlot* GetPreviewImageSlotFromIk(std.tr1.ik* self)
	{
		return *(CmPreviewImageSlot**)self;
	}
	internal static ARMainToTrimmingPostData* GetMainToTrimmingPostData(std.tr1.aba* self)
	{
		return *(ARMainToTrimmingPostData**)self;
	}
	internal static void DestroyTrimmingPostDataHolder(std.tr1.ayd* self)
	{
		aspr((std.tr1.ayk*)self);
	}
	internal static ARTrimmingToMainPostData* GetTrimmingToMainPostData(std.tr1.ayd* self)
	{
		return *(ARTrimmingToMainPostData**)self;
	}
	internal static void DestroyAyeHolder(std.tr1.NativeBlock35* self)
	{
		asps((std.tr1.LongBlock51*)self);
	}
	internal static void DestroyAxzHolder(std.tr1.axz* self)
	{
		aspu((std.tr1.aym*)self);
	}
	internal static void DestroyAyfHolder(std.ayf* self)
	{
		aspd((std.ayg*)self);
	}
	internal static CmDrawingContext* GetDrawingContextFromKn(std.tr1.LongBlock02* self)
	{
		return *(CmDrawingContext**)self;
	}
	internal static CmPreviewImageSlot* GetPreviewImageSlotFromKl(std.tr1.LongBlock33* self)
	{
		return *(CmPreviewImageSlot**)self;
	}
	internal static ARTrimmingToMainPostData* GetTrimmingToMainPostDataFromAyk(std.tr1.ayk* self)
	{
		return *(ARTrimmingToMainPostData**)self;
	}
	internal static std.tr1.aya* AssignAyaValue(std.tr1.aya* self, std.tr1.aya* _Right)
	{
		asqy((std.tr1.ayn*)self, (std.tr1.ayn*)_Right);
		return self;
	}
	/// <summary>
	/// Reads the node address from self's first 8 bytes and returns the address 24 bytes past it.
	/// Example: a node at 0x3000 yields 0x3018. The other GetNodeEnd and GetEndIterator methods use
	/// the same offset, so all of them depend on that layout.
	/// </summary>
	internal static std.ayo* GetNodeEndIterator(std.ayh* self)
	{
		return (std.ayo*)(*(long*)self + 24L);
	}
	internal static std.ayh* ResetAyhHead(std.ayh* self)
	{
		// Runs asrf on self viewed as ayp, then returns self; ResetAxvHead does the same.
		asrf((std.ayp*)self);
		return self;
	}
	/// <summary>
	/// Zeroes the stored address so the iterator no longer refers to any node.
	/// </summary>
	internal static std.axv* ClearAxvPointer(std.axv* self)
	{
		*(long*)self = 0L;
		return self;
	}
	internal static std.axv* ResetAxvHead(std.axv* self)
	{
		asrf((std.ayp*)self);
		return self;
	}
	/// <summary>
	/// Marshals the result as a single byte; the comparison is on the stored addresses, not on the
	/// elements they point to.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NotEqualAxvIterators(std.axv* self, std.axv* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}
	internal static std.ayo* GetNodeEndFromAyp(std.ayp* self)
	{
		return (std.ayo*)(*(long*)self + 24L);
	}
	internal static std.ny* PassThroughNy(std.ayb* self, std.ny* value)
	{
		return value;
	}
	/// <summary>
	/// asrk's result is stored as an address in result's first 8 bytes, and result is returned so
	/// the caller can use it directly.
	/// </summary>
	internal static std.ayh* InsertNodeByKey(std.ayb* self, std.ayh* result, tabEVRAVIKCallBackType* _Keyval)
	{
		*(long*)result = (long)asrk(self, _Keyval);
		return result;
	}
	internal static std.ayt._Node** CastNodePointerToPointer(std.ayt._Node* _Pnode)
	{
		return (std.ayt._Node**)_Pnode;
	}
	internal static std.ayq* PassThroughAyq(std.ayq* self)
	{
		return self;
	}
	/// <summary>
	/// Returns self without copying anything from other.
	/// </summary>
	internal static std.ayq* AssignAyqValue(std.ayq* self, std.ayq* other)
	{
		return self;
	}
	/// <summary>
	/// count is ignored; the node is freed with one delete call on _Ptr.
	/// </summary>
	internal static void DeallocateNode(std.ayu* self, std.ayt._Node* _Ptr, ulong count)
	{
		delete((void*)_Ptr);
	}
	/// <summary>
	/// Writes _Pnode into self's first 8 bytes; _Plist is not used. SetAxvHead and SetAypHead do
	/// the same.
	/// </summary>
	internal static std.ayh* SetNodeHead(std.ayh* self, std.ayt._Node* _Pnode, std.NativeBlock32Bytes12* _Plist)
	{
		*(std.ayt._Node**)self = _Pnode;
		return self;
	}
	internal static std.ayo* GetNodeEndFromAyh(std.ayh* self)
	{
		return (std.ayo*)(*(long*)self + 24L);
	}
	internal static std.axv* SetAxvHead(std.axv* self, std.ayt._Node* _Pnode, std.NativeBlock32Bytes12* _Plist)
	{
		*(std.ayt._Node**)self = _Pnode;
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EqualAxvIterators(std.axv* self, std.axv* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}
	internal static std.ayp* ClearAypPointer(std.ayp* self)
	{
		*(long*)self = 0L;
		return self;
	}
	internal static std.ayo* GetAypEndIterator(std.ayp* self)
	{
		return (std.ayo*)(*(long*)self + 24L);
	}
	internal static std.ayt._Node* GetAypNode(std.ayp* self)
	{
		return *(std.ayt._Node**)self;
	}
	internal static std.ayt* CopyConstructNodeTree(std.ayt* self, std.ny* _Parg, std.ayq* _Al)
	{
		return self;
	}
	internal static std.ayo* GetAxvEndIterator(std.axv* self)
	{
		return (std.ayo*)(*(long*)self + 24L);
	}
	internal static std.ayp* SetAypHead(std.ayp* self, std.ayt._Node* _Pnode, std.NativeBlock32Bytes12* _Plist)
	{
		*(std.ayt._Node**)self = _Pnode;
		return self;
	}
	internal static std.ayw* PassThroughAywWithValue(std.ayw* self, std.ny _Parg)
	{
		return self;
	}
	internal static std.tr1.ag* PassThroughTr1Ag(std.tr1.ag* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// astp first derives a value from self, viewed as NativeBlock32Bytes12, and _Val; asso then
	/// receives that value together with result and false. The populated result is returned.
	/// </summary>
	internal static std.ayx* BuildNodeFromValue(std.ayb* self, std.ayx* result, std.ayf* _Val)
	{
		asso(self, result, astp((std.NativeBlock32Bytes12*)self, _Val), false);
		return result;
	}
	internal static std.tr1.ag* PassThroughTr1AgPtr(std.tr1.ag* _Arg)
	{
		return _Arg;
	}
	internal static std.ayo* PassThroughAyo(std.ayo* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// The allocator is unused; destruction happens through astx on the pointer viewed as ayz.
	/// </summary>
	internal static void DestroyAyoAt(std.ayq* _Alval, std.ayo* _Pdest)
	{
		astx((std.ayz*)_Pdest);
	}
	internal static std.tr1.LongBlock10* PassThroughTr1Cf(std.tr1.LongBlock10* _Arg)
	{
		return _Arg;
	}
	internal static tabEVRAVIKCallBackType* CastAyoToCallBack(std.ayo* _Val)
	{
		return (tabEVRAVIKCallBackType*)_Val;
	}
	internal static std.ayu* PassThroughAyu(std.ayu* self, std.ayq* allocator)
	{
		return self;
	}
	internal static void DestroyAyoPointer(std.ayq* allocator, std.ayo* _Ptr)
	{
		astx((std.ayz*)_Ptr);
	}
	/// <summary>
	/// Runs aste on self viewed as ayp and returns self; ClearAxvNode mirrors it.
	/// </summary>
	internal static std.ayh* ClearAyhNode(std.ayh* self)
	{
		aste((std.ayp*)self);
		return self;
	}
	internal static ulong MaxSizeAyb(std.ayb* self)
	{
		return 461168601842738790ul;
	}
	internal static std.axv* ClearAxvNode(std.axv* self)
	{
		aste((std.ayp*)self);
		return self;
	}
	internal static ulong MaxSizeAyq(std.ayq* self)
	{
		return 461168601842738790ul;
	}
	internal static std.tr1.NativeBlock35* PassThroughTr1Aye(std.tr1.NativeBlock35* _Arg)
	{
		return _Arg;
	}
	internal static std.tr1.aya* PassThroughTr1Aya(std.tr1.aya* _Arg)
	{
		return _Arg;
	}
	internal static std.ayf* PassThroughAyf(std.ayf* _Arg)
	{
		return _Arg;
	}
	internal static std.ayo* PassThroughAyoPtr(std.ayo* _Arg)
	{
		return _Arg;
	}
	internal static void DestroyAyoPtr(std.ayo* _Ptr)
	{
		astx((std.ayz*)_Ptr);
	}
	internal static std.ayh* PassThroughAyh(std.ayh* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Destroys via astx, then frees only when bit 0 of flags is set; the returned address is the
	/// input either way.
	/// </summary>
	internal static void* DestroyAndFreeAyo(std.ayo* self, uint flags)
	{
		astx((std.ayz*)self);
		if ((flags & 1u) != 0u)
			delete((void*)self);
		return (void*)self;
	}
	internal static void DestroyAyo(std.ayo* self)
	{
		astx((std.ayz*)self);
	}
	internal static void InitSharedPreviewSlot(std.tr1.ik* self, CmPreviewImageSlot* _Px, std.tr1._Ref_count_base* _Rx)
	{
		assw((std.tr1.LongBlock33*)self, _Px, _Rx);
	}
	internal static void InitSharedTrimmingPostData(std.tr1.ayd* self, ARTrimmingToMainPostData* _Px, std.tr1._Ref_count_base* _Rx)
	{
		asva((std.tr1.ayk*)self, _Px, _Rx);
	}
	internal static void InitSharedWinXpsContext(std.tr1.NativeBlock35* self, CmWinXPSContext* _Px, std.tr1._Ref_count_base* _Rx)
	{
		asvb((std.tr1.LongBlock51*)self, _Px, _Rx);
	}
	internal static std.tr1.NativeBlock35* PassThroughTr1AyeRef(std.tr1.NativeBlock35* _Arg)
	{
		return _Arg;
	}
	internal static std.ayh* PassThroughAyhRef(std.ayh* _Arg)
	{
		return _Arg;
	}
	internal static void ResetTr1Adk(std.tr1.adk* self)
	{
		apje(self, null, null);
	}
	internal static std.tr1.aya* PassThroughTr1AyaRef(std.tr1.aya* _Arg)
	{
		return _Arg;
	}
	/// <summary>
	/// Delegates the copy to asvi on both sides viewed as ayn and returns self; AssignAyaValue uses
	/// asqy instead.
	/// </summary>
	internal static std.tr1.aya* CopyAssignTr1Aya(std.tr1.aya* self, std.tr1.aya* _Right)
	{
		asvi((std.tr1.ayn*)self, (std.tr1.ayn*)_Right);
		return self;
	}
	internal static std.ContainerBase* GetHlFromGy(std.tr1.SharedGy* self)
	{
		return *(std.ContainerBase**)self;
	}
	internal static CmString* PassThroughCmString(CmString* _Val)
	{
		return _Val;
	}
	/// <summary>
	/// Empty, as is TIME_LOG_END, so timing calls made through them record nothing.
	/// </summary>
	internal static void TIME_LOG_START()
	{
	}
	internal static void TIME_LOG_END(CmString* message)
	{
	}
	internal static void OnPageDataManagerChanged(ARMainWindowPageDataManager* self)
	{
	}
	internal static void DestroyIj(std.tr1.NativeBlock33* self)
	{
		atmn((std.tr1.LongBlock35*)self);
	}
	internal static CmPreviewSlot* GetPreviewSlotFromIj(std.tr1.NativeBlock33* self)
	{
		return *(CmPreviewSlot**)self;
	}
	internal static CmPreviewSlot* GetPreviewSlotFromIjCopy(std.tr1.NativeBlock33* self)
	{
		return *(CmPreviewSlot**)self;
	}
	internal static CmPrintSizeData* GetPrintSizeFromBh(std.tr1.bh* self)
	{
		return *(CmPrintSizeData**)self;
	}
	internal static CmPrintSizeData* GetPrintSizeFromBhCopy(std.tr1.bh* self)
	{
		return *(CmPrintSizeData**)self;
	}
	internal static CmPrintSizeData* GetPrintSizeFromBhAlt(std.tr1.bh* self)
	{
		return *(CmPrintSizeData**)self;
	}
	internal static CmPreviewImageSlot* GetPreviewImageSlotFromIkAlt(std.tr1.ik* self)
	{
		return *(CmPreviewImageSlot**)self;
	}
	internal static std.la* GetLaFromIl(std.tr1.NativeBlock75* self)
	{
		return *(std.la**)self;
	}
	internal static std.la* GetLaFromIlAlt(std.tr1.NativeBlock75* self)
	{
		return *(std.la**)self;
	}
	internal static void DestroyAal(std.tr1.aal* self)
	{
		atmu((std.tr1.OpaqueBlock16Item29*)self);
	}
	internal static std.agj* GetAgjFromAal(std.tr1.aal* self)
	{
		return *(std.agj**)self;
	}
	internal static std.agj* GetAgjFromAalAlt(std.tr1.aal* self)
	{
		return *(std.agj**)self;
	}
	internal static void DestroyAam(std.tr1.aam* self)
	{
		atmy((std.tr1.LongBlock37*)self);
	}
	internal static CmPreviewTextSlot* GetPreviewTextSlotFromAam(std.tr1.aam* self)
	{
		return *(CmPreviewTextSlot**)self;
	}
	internal static CmPreviewTextSlot* GetPreviewTextSlotFromAamAlt(std.tr1.aam* self)
	{
		return *(CmPreviewTextSlot**)self;
	}
	internal static void DestroyAan(std.tr1.aan* self)
	{
		atna((std.tr1.LongBlock27*)self);
	}
	internal static CmPageCreatorInfo* GetPageCreatorInfoFromAan(std.tr1.aan* self)
	{
		return *(CmPageCreatorInfo**)self;
	}
	internal static std.tr1.aao* AssignAaoValue(std.tr1.aao* self, std.tr1.aao* _Right)
	{
		atnc((std.tr1.acy*)self, (std.tr1.acy*)_Right);
		return self;
	}
	internal static std.tr1.aap* AssignAapValue(std.tr1.aap* self, std.tr1.aap* _Right)
	{
		atne((std.tr1.acz*)self, (std.tr1.acz*)_Right);
		return self;
	}
	internal static std.tr1.aaq* AssignAaqValue(std.tr1.aaq* self, std.tr1.aaq* _Right)
	{
		atng((std.tr1.ada*)self, (std.tr1.ada*)_Right);
		return self;
	}
	/// <summary>
	/// Copies the first 8 bytes of self into result and returns result; CopyLaToBae does the same
	/// for its own types.
	/// </summary>
	internal static std.baq* CopyBcToBaq(std.bc* self, std.baq* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}
	/// <summary>
	/// Equal when the two stored addresses match; NotEqualMIterators is its exact negation.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EqualMIterators(std.NativeBlock8Bytes43* self, std.NativeBlock8Bytes43* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NotEqualMIterators(std.NativeBlock8Bytes43* self, std.NativeBlock8Bytes43* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}
	internal static std.agm* GetAgmFromAas(std.tr1.NativeBlock55* self)
	{
		return *(std.agm**)self;
	}
	internal static std.agm* GetAgmFromAasAlt(std.tr1.NativeBlock55* self)
	{
		return *(std.agm**)self;
	}
	internal static ARUIDragLayout* GetDragLayoutFromAat(std.tr1.aat* self)
	{
		return *(ARUIDragLayout**)self;
	}
	internal static ARUIDragLayout* GetDragLayoutFromAatAlt(std.tr1.aat* self)
	{
		return *(ARUIDragLayout**)self;
	}
	internal static void DestroyAyc(std.tr1.ayc* self)
	{
		atnw((std.tr1.LongBlock31*)self);
	}
	internal static CmPreviewFillSlot* GetFillSlotFromAyc(std.tr1.ayc* self)
	{
		return *(CmPreviewFillSlot**)self;
	}
	internal static CmPreviewFillSlot* GetFillSlotFromAycAlt(std.tr1.ayc* self)
	{
		return *(CmPreviewFillSlot**)self;
	}
	internal static CmUILayoutData* GetLayoutDataFromAak(std.tr1.NodeRef* self)
	{
		return *(CmUILayoutData**)self;
	}
	internal static void DestroyBaj(std.tr1.FunctorRef* self)
	{
		atoa((std.tr1.OpaqueBlock16Item40*)self);
	}
	internal static std.bc* GetBcFromBaj(std.tr1.FunctorRef* self)
	{
		return *(std.bc**)self;
	}
	internal static std.bae* CopyLaToBae(std.la* self, std.bae* result)
	{
		*(long*)result = *(long*)self;
		return result;
	}
	internal static std.tr1.ah* GetAhFromAz(std.az* self)
	{
		return *(std.tr1.ah**)self;
	}
	internal static CmPreviewImageInfo* GetPreviewImageInfoFromZk(std.tr1.PairRef* self)
	{
		return *(CmPreviewImageInfo**)self;
	}
	internal static CmPreviewPageData* GetPreviewPageDataFromAaa(std.tr1.NativeBlock32* self)
	{
		return *(CmPreviewPageData**)self;
	}
	internal static ARTrimmingToMainPostData* GetTrimmingToMainFromAyd(std.tr1.ayd* self)
	{
		return *(ARTrimmingToMainPostData**)self;
	}
	internal static void DestroyBat(std.tr1.bat* self)
	{
		atph((std.tr1.bby*)self);
	}
	internal static ARMainToThumbSubPostDataTrimChanged* GetThumbSubPostDataFromBat(std.tr1.bat* self)
	{
		return *(ARMainToThumbSubPostDataTrimChanged**)self;
	}
	/// <summary>
	/// Zeroes the stored address and returns self for chaining.
	/// </summary>
	internal static std.baq* ClearBaqPointer(std.baq* self)
	{
		*(long*)self = 0L;
		return self;
	}
	/// <summary>
	/// Returns the stored address, read as a pointer to uint.
	/// </summary>
	internal static uint* GetUintFromBaq(std.baq* self)
	{
		return *(uint**)self;
	}
	internal static void DestroyBau(std.tr1.bau* self)
	{
		atpo((std.tr1.bbz*)self);
	}
	internal static ARUIDragIndexLayout* GetDragIndexLayoutFromBau(std.tr1.bau* self)
	{
		return *(ARUIDragIndexLayout**)self;
	}
	internal static ARUIDragIndexLayout* GetDragIndexLayoutFromBauAlt(std.tr1.bau* self)
	{
		return *(ARUIDragIndexLayout**)self;
	}
	internal static void DestroyAlr(std.tr1.alr* self)
	{
		atpr((std.tr1.LongBlock36*)self);
	}
	internal static CmPreviewSlotFrameData* GetSlotFrameFromAlr(std.tr1.alr* self)
	{
		return *(CmPreviewSlotFrameData**)self;
	}
	internal static CmPreviewSlotFrameData* GetSlotFrameFromAlrAlt(std.tr1.alr* self)
	{
		return *(CmPreviewSlotFrameData**)self;
	}
	/// <summary>
	/// Same 24-byte offset from the stored address as the other end helpers, here typed as bak.
	/// </summary>
	internal static std.bak* GetEndFromBas(std.bas* self)
	{
		return (std.bak*)(*(long*)self + 24L);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EqualAzqIterators(std.azq* self, std.azq* _Right)
	{
		return *(long*)self == *(long*)_Right;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NotEqualAzqIterators(std.azq* self, std.azq* _Right)
	{
		return *(long*)self != *(long*)_Right;
	}
	internal static void DestroyBav(std.tr1.NativeBlock53* self)
	{
		atpz((std.tr1.LongBlock78*)self);
	}
	internal static std.baw* GetBawFromBav(std.tr1.NativeBlock53* self)
	{
		return *(std.baw**)self;
	}
	internal static std.baw* GetBawFromBavAlt(std.tr1.NativeBlock53* self)
	{
		return *(std.baw**)self;
	}
	internal static void DestroyMx(std.tr1.mx* self)
	{
		atqc((std.tr1.OpaqueBlock16Item28*)self);
	}
	internal static std.bax* GetBaxFromMx(std.tr1.mx* self)
	{
		return *(std.bax**)self;
	}
	internal static std.bax* GetBaxFromMxAlt(std.tr1.mx* self)
	{
		// Same offset-zero read as GetBaxFromMx, returning the pointer held at the start of the mx
		// block.
		return *(std.bax**)self;
	}
}
