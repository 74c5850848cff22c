/*
 * Supplies low-level pointer operations for sequences of 16-byte elements that hold control
 * guides, guide objects and preview slot frames. Iterators are single 8-byte address words. The
 * helpers zero them, set them from an element pointer, step them by 16 bytes, compare the raw
 * words, and divide address differences by 16 to count elements. Construction, assignment,
 * destruction, range copy and shared-pointer setup are handed to other Module1 helpers, mostly
 * after the element is reinterpreted as a pointer base type. The freeing helpers tear down
 * contents first and delete the block only when bit 0 of their flag is set, while the remaining
 * members return an argument, swap two pointers or give fixed answers.
 */
using System;

unsafe partial class Module1
{
    /// <summary>
    /// Returns the fourth pointer argument, _Bx3, unchanged and reads none of the others, including
    /// the placeholder value. The call therefore just picks out that one bound position.
    /// </summary>
    internal static RectHandle* ForwardPointerArgument(std.tr1.BindPlaceholder __unnamed000, ARUIDragIndexLayout** _Bx0, ImageHandle* _Bx1, ImageHandle* _Bx2, RectHandle* _Bx3, NilArg* _Bx4, NilArg* _Bx5, NilArg* _Bx6, NilArg* _Bx7, NilArg* _Bx8, NilArg* _Bx9)
    {
        return _Bx3;
    }

    /// <summary>
    /// Returns the same address typed as the target type, with no memory read or written. CastToAzl
    /// and CastToAzo below do the same for their own type pairs.
    /// </summary>
    internal static d.CastTargetJ* CastToAzj(std.tr1.CastSourceJ* a)
    {
        return (d.CastTargetJ*)a;
    }

    internal static d.CastTargetL* CastToAzl(std.tr1.CastSourceL* a)
    {
        return (d.CastTargetL*)a;
    }

    internal static d.CastTargetO* CastToAzo(std.tr1.CastSourceO* a)
    {
        return (d.CastTargetO*)a;
    }

    /// <summary>
    /// Returns the handle unchanged. PassManagerHandleCopy is identical, so neither call
    /// dereferences the pointer or changes which manager it refers to.
    /// </summary>
    internal static ARMainWindowPageDataManager** PassManagerHandle(ARMainWindowPageDataManager** _Val)
    {
        return _Val;
    }

    internal static ARMainWindowPageDataManager** PassManagerHandleCopy(ARMainWindowPageDataManager** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Passes the block pointer through unchanged.
    /// </summary>
    internal static std.ForwardedBlock* ForwardBzPointer(std.ForwardedBlock* a)
    {
        return a;
    }

    /// <summary>
    /// Inverts CompareStringPointers: a true comparison maps to 0 and then false, and a false one
    /// maps to 1 and then true. The result is true exactly when CompareStringPointers does not
    /// report the two strings as matching.
    /// </summary>
    internal static bool CmStringNotEqual(CmString* a, CmString* b)
    {
        return Convert.ToBoolean(CompareStringPointers(a, b) ? 0 : 1);
    }

    /// <summary>
    /// Reads the first pointer-sized word of the shared-pointer block and returns it as the list
    /// pointer. It only reads, so no reference count changes. ReadSharedPointerRawAlt does the
    /// same.
    /// </summary>
    internal static std.ControlGuideList* ReadSharedPointerRaw(std.tr1.ControlGuideListPtr* a)
    {
        return *(std.ControlGuideList**)a;
    }

    internal static std.ControlGuideList* ReadSharedPointerRawAlt(std.tr1.ControlGuideListPtr* a)
    {
        return *(std.ControlGuideList**)a;
    }

    /// <summary>
    /// Builds an iterator by copying the list's first 8-byte word into b. The returned iterator
    /// points wherever that word points, and nothing else in the list is read.
    /// </summary>
    internal static std.ControlGuideIterator* CopyAgkToBgd(std.ControlGuideList* a, std.ControlGuideIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Same copy as CopyAgkToBgd, applied to the slot-frame list and its iterator type.
    /// </summary>
    internal static std.SlotFrameIterator* CopyAgjToBgh(std.SlotFrameList* a, std.SlotFrameIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    /// <summary>
    /// Stores a null address in the iterator. A zeroed iterator equals only another zeroed word
    /// under the raw 8-byte comparisons used here.
    /// </summary>
    internal static std.SlotFrameIterator* ZeroBgh(std.SlotFrameIterator* a)
    {
        *(long*)a = 0;
        return a;
    }

    /// <summary>
    /// Reads the stored address as a pointer to the current slot-frame element. Nothing is checked,
    /// so a zeroed iterator yields null.
    /// </summary>
    internal static std.tr1.SlotFramePtr* LoadBghValue(std.SlotFrameIterator* a)
    {
        return *(std.tr1.SlotFramePtr**)a;
    }

    /// <summary>
    /// Moves to the next element by adding 16 bytes to the stored address, so 0x1000 becomes
    /// 0x1010. Every Advance helper in this file uses this 16-byte stride, and the distance helpers
    /// divide by it.
    /// </summary>
    internal static std.SlotFrameIterator* AdvanceBgh(std.SlotFrameIterator* a)
    {
        *(long*)a = *(long*)a + 16;
        return a;
    }

    /// <summary>
    /// Compares only the two stored addresses, not the elements they point at. BgiEquals is its
    /// exact negation.
    /// </summary>
    internal static bool BgiNotEqual(NativeBlock8Bytes33* a, NativeBlock8Bytes33* _Right)
    {
        return Convert.ToBoolean((*(long*)a == *(long*)_Right) == false);
    }

    /// <summary>
    /// Releases the guide reference held in the element by treating it as the shared-pointer base.
    /// This method itself frees no memory for the element.
    /// </summary>
    internal static void DestroyBggElement(NativeBlock15* a)
    {
        ReleaseControlGuideBase((std.tr1.ControlGuidePtrBase*)a);
    }

    /// <summary>
    /// Reads the element's first word as the guide pointer. It only reads, so ownership stays with
    /// the element. LoadBggGuideAlt is identical.
    /// </summary>
    internal static CmControlGuide* LoadBggGuide(NativeBlock15* a)
    {
        return *(CmControlGuide**)a;
    }

    internal static CmControlGuide* LoadBggGuideAlt(NativeBlock15* a)
    {
        return *(CmControlGuide**)a;
    }

    /// <summary>
    /// Same zeroing as ZeroBgh, here for the control-guide iterator.
    /// </summary>
    internal static std.ControlGuideIterator* ZeroBgd(std.ControlGuideIterator* a)
    {
        *(long*)a = 0;
        return a;
    }

    /// <summary>
    /// Returns the stored address as the current element pointer, with no bounds check against the
    /// list.
    /// </summary>
    internal static NativeBlock15* LoadBgdNode(std.ControlGuideIterator* a)
    {
        return *(NativeBlock15**)a;
    }

    /// <summary>
    /// Steps the control-guide iterator forward one 16-byte element in place and returns it.
    /// </summary>
    internal static std.ControlGuideIterator* AdvanceBgd(std.ControlGuideIterator* a)
    {
        *(long*)a = *(long*)a + 16;
        return a;
    }

    /// <summary>
    /// Raw address inequality. A pair of zeroed iterators compares equal, so the result is false
    /// for them.
    /// </summary>
    internal static bool BgeNotEqual(NativeBlock8Bytes26* a, NativeBlock8Bytes26* _Right)
    {
        return Convert.ToBoolean((*(long*)a == *(long*)_Right) == false);
    }

    /// <summary>
    /// Reads the first word of the opaque block as the control-guide list pointer.
    /// </summary>
    internal static std.ControlGuideList* LoadAcuTarget(OpaqueBlock16Item19* a)
    {
        return *(std.ControlGuideList**)a;
    }

    /// <summary>
    /// Has an empty body, so calling it with any list or elements changes no state. NoOpBgl is also
    /// empty.
    /// </summary>
    internal static void NoOpTransferAgk(std.ControlGuideList* a, NativeBlock15* b, NativeBlock15* c)
    {
    }

    internal static void NoOpBgl(std.ControlGuideListValue* a)
    {
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static std.ControlGuideAllocator* ForwardBgjAllocator(std.ControlGuideAllocator* a)
    {
        return a;
    }

    /// <summary>
    /// Returns the first allocator and ignores the second.
    /// </summary>
    internal static std.ControlGuideAllocator* ForwardBgjAllocatorPair(std.ControlGuideAllocator* a, std.ControlGuideAllocator* b)
    {
        return a;
    }

    /// <summary>
    /// Stores _Parg as the iterator's address. _Pvector is not read, so the iterator keeps no link
    /// to its container.
    /// </summary>
    internal static std.SlotFrameIterator* InitBghFromPointer(std.SlotFrameIterator* a, std.tr1.SlotFramePtr* _Parg, std._Container_base0* _Pvector)
    {
        *(std.tr1.SlotFramePtr**)a = _Parg;
        return a;
    }

    /// <summary>
    /// Zeroes the 8-byte iterator word. LoadBgiPointer then yields null until InitBgiFromPointer
    /// sets an address.
    /// </summary>
    internal static NativeBlock8Bytes33* ZeroBgi(NativeBlock8Bytes33* a)
    {
        *(long*)a = 0;
        return a;
    }

    internal static std.tr1.SlotFramePtr* LoadBgiPointer(NativeBlock8Bytes33* a)
    {
        return *(std.tr1.SlotFramePtr**)a;
    }

    /// <summary>
    /// Same 16-byte step as AdvanceBgh, applied to the other slot-frame iterator type.
    /// </summary>
    internal static NativeBlock8Bytes33* AdvanceBgi(NativeBlock8Bytes33* a)
    {
        *(long*)a = *(long*)a + 16;
        return a;
    }

    /// <summary>
    /// Equal when both stored addresses are the same word, including both null.
    /// </summary>
    internal static bool BgiEquals(NativeBlock8Bytes33* a, NativeBlock8Bytes33* _Right)
    {
        return Convert.ToBoolean(*(long*)a == *(long*)_Right);
    }

    /// <summary>
    /// Reads the guide pointer from the first word of the pointer base.
    /// </summary>
    internal static CmControlGuide* LoadBgmGuide(std.tr1.ControlGuidePtrBase* a)
    {
        return *(CmControlGuide**)a;
    }

    /// <summary>
    /// Stores the element address without using the container argument, matching
    /// InitBghFromPointer.
    /// </summary>
    internal static std.ControlGuideIterator* InitBgdFromNode(std.ControlGuideIterator* a, NativeBlock15* _Parg, std._Container_base0* _Pvector)
    {
        *(NativeBlock15**)a = _Parg;
        return a;
    }

    /// <summary>
    /// The Bge helpers from here mirror the Bgd set: zero, load, advance by 16 and compare raw
    /// addresses.
    /// </summary>
    internal static NativeBlock8Bytes26* ZeroBge(NativeBlock8Bytes26* a)
    {
        *(long*)a = 0;
        return a;
    }

    internal static NativeBlock15* LoadBgeNode(NativeBlock8Bytes26* a)
    {
        return *(NativeBlock15**)a;
    }

    internal static NativeBlock8Bytes26* AdvanceBge(NativeBlock8Bytes26* a)
    {
        *(long*)a = *(long*)a + 16;
        return a;
    }

    internal static bool BgeEquals(NativeBlock8Bytes26* a, NativeBlock8Bytes26* _Right)
    {
        return Convert.ToBoolean(*(long*)a == *(long*)_Right);
    }

    /// <summary>
    /// Returns a fixed constant as the element limit regardless of which list is passed.
    /// AgjMaxSize, BgjMaxSize, BhfMaxSize and BhgMaxSize return the same value.
    /// </summary>
    internal static ulong AgkMaxSize(std.ControlGuideList* a)
    {
        return 1152921504606846975;
    }

    /// <summary>
    /// Stores _Parg as the iterator's address and ignores the container argument.
    /// </summary>
    internal static NativeBlock8Bytes33* InitBgiFromPointer(NativeBlock8Bytes33* a, std.tr1.SlotFramePtr* _Parg, std._Container_base0* _Pvector)
    {
        *(std.tr1.SlotFramePtr**)a = _Parg;
        return a;
    }

    /// <summary>
    /// Empty body. Neither iterator is read or changed; NoOpBgeCopy is also empty.
    /// </summary>
    internal static void NoOpBgiCopy(NativeBlock8Bytes33* a, NativeBlock8Bytes33* b)
    {
    }

    internal static NativeBlock8Bytes26* InitBgeFromNode(NativeBlock8Bytes26* a, NativeBlock15* _Parg, std._Container_base0* _Pvector)
    {
        *(NativeBlock15**)a = _Parg;
        return a;
    }

    internal static void NoOpBgeCopy(NativeBlock8Bytes26* a, NativeBlock8Bytes26* b)
    {
    }

    /// <summary>
    /// Deletes the element block. The count argument is ignored, and the guide references held in
    /// the elements are not released here; that is the job of the destroy helpers.
    /// </summary>
    internal static void FreeBggBlock(std.ControlGuideAllocator* a, NativeBlock15* _Ptr, ulong _unnamed001)
    {
        delete(_Ptr);
    }

    internal static ulong BgjMaxSize(std.ControlGuideAllocator* a)
    {
        return 1152921504606846975;
    }

    /// <summary>
    /// Passes a forward_iterator_tag value to select the tagged InsertAgkRangeTagged overload. The
    /// iterators are passed by value, so the caller's copies are unaffected.
    /// </summary>
    internal static void InsertAgkRangeRandom(std.ControlGuideList* a, NativeBlock8Bytes26 _Where, std.ControlGuideIterator _First, std.ControlGuideIterator _Last)
    {
        InsertAgkRangeTagged(a, _Where, _First, _Last, default(std.forward_iterator_tag));
    }

    internal static NativeBlock15* ForwardBggPointer(NativeBlock15* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construction goes through ConstructBggElementCore with the allocator. AssignBggElement
    /// ignores its allocator and calls AssignBggValue directly.
    /// </summary>
    internal static void ConstructBggElement(std.ControlGuideAllocator* _Alval, NativeBlock15* _Pdest, NativeBlock15* _Src)
    {
        ConstructBggElementCore(_Alval, _Pdest, _Src);
    }

    internal static void AssignBggElement(std.ControlGuideAllocator* _Alval, NativeBlock15* _Pdest, NativeBlock15* _Src)
    {
        AssignBggValue(_Pdest, _Src);
    }

    /// <summary>
    /// These forwarders return their argument unchanged and do no conversion.
    /// </summary>
    internal static std.tr1.SlotFramePtr* ForwardAlrPointer(std.tr1.SlotFramePtr* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.SlotFramePtr* ForwardAlrPointerAlt(std.tr1.SlotFramePtr* _Arg)
    {
        return _Arg;
    }

    internal static LongBlock36* ForwardBcaPointer(LongBlock36* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Three-step swap through a temporary. If both arguments refer to the same location, the value
    /// is left as it was.
    /// </summary>
    internal static void SwapPreviewSlotFrameData(CmPreviewSlotFrameData** _Left, CmPreviewSlotFrameData** _Right)
    {
        CmPreviewSlotFrameData* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Calls the four-argument overload of DestroyBggRange. The default nonscalar tag carries no
    /// data and only selects that overload.
    /// </summary>
    internal static void DestroyBggRange(NativeBlock15* _First, NativeBlock15* _Last, std.ControlGuideAllocator* _Al)
    {
        DestroyBggRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Ignores the allocator and assigns through AssignBggValue, the same path AssignBggElement
    /// uses.
    /// </summary>
    internal static void AssignBggAtPointer(std.ControlGuideAllocator* a, NativeBlock15* _Ptr, NativeBlock15* _Val)
    {
        AssignBggValue(_Ptr, _Val);
    }

    /// <summary>
    /// Returns the tag pointer. The iterator argument is not read.
    /// </summary>
    internal static std.random_access_iterator_tag* ForwardRandomAccessTag(std.random_access_iterator_tag* a, std.ControlGuideIterator* b)
    {
        return a;
    }

    internal static NativeBlock15* ForwardBggArg(NativeBlock15* _Arg)
    {
        return _Arg;
    }

    internal static NativeBlock15* ForwardBggArgAlt(NativeBlock15* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Supplies 0L and a default nonscalar tag so the tagged overload handles the copy. It returns
    /// whatever UninitializedCopyBggTagged returns, so callers get the position reported by that
    /// helper.
    /// </summary>
    internal static NativeBlock15* UninitializedCopyBgg(NativeBlock15* _First, NativeBlock15* _Last, NativeBlock15* _Dest, std.ControlGuideAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyBggTagged(_First, _Last, _Dest, _Al, 0L, _Iter_cat);
    }

    internal static CmPreviewSlotFrameData** ForwardPreviewSlotPointer(CmPreviewSlotFrameData** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns an empty tag value; both element pointers are ignored.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag CreateNonscalarTag(NativeBlock15* a, NativeBlock15* b)
    {
        std._Nonscalar_ptr_iterator_tag _result = default(std._Nonscalar_ptr_iterator_tag);
        return _result;
    }

    /// <summary>
    /// Destroys the list's storage first in every case. It then deletes the list object only when
    /// bit 0 of b is set, so b = 1 or 3 frees it while b = 0 or 2 leaves the object in place. The
    /// same pointer is returned either way, so after a delete it must not be dereferenced.
    /// </summary>
    internal static void* FreeAgkBlock(std.ControlGuideList* a, uint b)
    {
        DestroyAgkStorage(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// Runs only the storage teardown and never deletes the list object, unlike FreeAgkBlock called
    /// with bit 0 set.
    /// </summary>
    internal static void DestroyAgk(std.ControlGuideList* a)
    {
        DestroyAgkStorage(a);
    }

    /// <summary>
    /// Reinterprets the shared-pointer slot as the opaque block type and hands the object and its
    /// reference-count block to InitSharedAcu.
    /// </summary>
    internal static void InitSharedAgk(std.tr1.ControlGuideListPtr* a, std.ControlGuideList* _Px, std.tr1._Ref_count_base* _Rx)
    {
        InitSharedAcu((OpaqueBlock16Item19*)a, _Px, _Rx);
    }

    /// <summary>
    /// Returns null for any input.
    /// </summary>
    internal static NativeBlock15* NullBggPointer(NativeBlock15* a)
    {
        return null;
    }

    /// <summary>
    /// DestroyBggAt and DestroyBggPointer both ignore the allocator and release the guide reference
    /// in the element. Neither frees the element's memory.
    /// </summary>
    internal static void DestroyBggAt(std.ControlGuideAllocator* _Alval, NativeBlock15* _Pdest)
    {
        ReleaseControlGuideBase((std.tr1.ControlGuidePtrBase*)_Pdest);
    }

    internal static void DestroyBggPointer(std.ControlGuideAllocator* a, NativeBlock15* _Ptr)
    {
        ReleaseControlGuideBase((std.tr1.ControlGuidePtrBase*)_Ptr);
    }

    /// <summary>
    /// Copies the iterator range into _Dest via CopyBgdRangeTagged with a default nonscalar tag.
    /// The iterators are by value, so advancing inside the callee does not move the caller's
    /// copies.
    /// </summary>
    internal static NativeBlock15* CopyBgdRange(std.ControlGuideIterator _First, std.ControlGuideIterator _Last, NativeBlock15* _Dest, std.ControlGuideAllocator* _Al)
    {
        return CopyBgdRangeTagged(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static NativeBlock15* ForwardBggSource(NativeBlock15* _Src)
    {
        return _Src;
    }

    internal static std.random_access_iterator_tag* ForwardRandomTagIterator(std.random_access_iterator_tag* a, NativeBlock15** b)
    {
        return a;
    }

    /// <summary>
    /// Calls RotateBggRangeCore with two zero long arguments in place of the tag. The random-access
    /// tag parameter itself is not forwarded.
    /// </summary>
    internal static void RotateBggRange(NativeBlock15* _First, NativeBlock15* _Mid, NativeBlock15* _Last, std.random_access_iterator_tag __unnamed003)
    {
        RotateBggRangeCore(_First, _Mid, _Last, 0L, 0L);
    }

    /// <summary>
    /// Moves the pointer in place by _Off elements of 16 bytes each. For example, _Off = 3 adds 48
    /// bytes, and a negative offset moves backward.
    /// </summary>
    internal static void AdvanceBggIterator(NativeBlock15** _Where, long _Off)
    {
        *(long*)_Where = *(long*)_Where + (_Off * 16);
    }

    /// <summary>
    /// Releases the guide reference held at _Ptr, the same call DestroyBggAt makes.
    /// </summary>
    internal static void DestroyBggValue(NativeBlock15* _Ptr)
    {
        ReleaseControlGuideBase((std.tr1.ControlGuidePtrBase*)_Ptr);
    }

    /// <summary>
    /// Single-element version of the FreeAgkBlock pattern. It releases the held guide, then deletes
    /// the element only when bit 0 of b is set, and returns the input pointer either way.
    /// </summary>
    internal static void* FreeBggBlockChecked(NativeBlock15* _Ptr, uint b)
    {
        ReleaseControlGuideBase((std.tr1.ControlGuidePtrBase*)_Ptr);
        if ((b & 1) != 0)
        {
            delete(_Ptr);
        }

        return _Ptr;
    }

    /// <summary>
    /// Subtracts the raw addresses and divides by the 16-byte stride to get an element count, so
    /// 0x1040 and 0x1000 give 4. When a precedes _Right the result is negative. C# integer division
    /// truncates toward zero, so a gap that is not a multiple of 16 is rounded toward zero.
    /// </summary>
    internal static long BgdDistance(std.ControlGuideIterator* a, NativeBlock8Bytes26* _Right)
    {
        return (*(long*)a - *(long*)_Right) / 16;
    }

    internal static long BgeDistance(NativeBlock8Bytes26* a, NativeBlock8Bytes26* _Right)
    {
        return (*(long*)a - *(long*)_Right) / 16;
    }

    /// <summary>
    /// Returns an empty tag; neither argument is read.
    /// </summary>
    internal static std._Nonscalar_ptr_iterator_tag CreateBgdTag(std.ControlGuideIterator* a, NativeBlock15** b)
    {
        std._Nonscalar_ptr_iterator_tag _result = default(std._Nonscalar_ptr_iterator_tag);
        return _result;
    }

    /// <summary>
    /// Returns null for any input, typed as a long pointer.
    /// </summary>
    internal static long* NullBggLongPointer(NativeBlock15* a)
    {
        return null;
    }

    /// <summary>
    /// Same arithmetic as AdvanceBggIterator. The tag only makes the signature distinct.
    /// </summary>
    internal static void AdvanceBggIteratorTagged(NativeBlock15** _Where, long _Off, std.random_access_iterator_tag __unnamed002)
    {
        *(long*)_Where = *(long*)_Where + (_Off * 16);
    }

    internal static NativeBlock15* ForwardBggPointerCopy(NativeBlock15* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.ControlGuidePtrBase* ForwardBgmPointer(std.tr1.ControlGuidePtrBase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the two guide pointers through a temporary. No reference counts are touched, so
    /// ownership simply moves with the pointer values.
    /// </summary>
    internal static void SwapControlGuidePointers(CmControlGuide** _Left, CmControlGuide** _Right)
    {
        CmControlGuide* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static CmControlGuide** ForwardControlGuidePointer(CmControlGuide** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CloseArPageDataManager and ReleaseArPageDataManager have empty bodies and leave the manager
    /// untouched.
    /// </summary>
    internal static void CloseArPageDataManager(ARPageDataManager* a)
    {
    }

    internal static void ReleaseArPageDataManager(ARPageDataManager* a)
    {
    }

    /// <summary>
    /// Returns PAGEDIRECTION_RIGHT for any manager, including null, because a is never read.
    /// </summary>
    internal static EVRAVIK_PAGEDIRECTION GetDefaultPageDirection(ARPageDataManager* a)
    {
        return EVRAVIK_PAGEDIRECTION.PAGEDIRECTION_RIGHT;
    }

    /// <summary>
    /// The slot id and offsets are not used; the only effect is the OnSlotChanged call for the
    /// manager. ScaleSlot likewise ignores its id and scale.
    /// </summary>
    internal static void MoveSlotByOffset(ARPageDataManager* a, int inSlotID, int inMoveX, int inMoveY)
    {
        OnSlotChanged(a);
    }

    internal static void ScaleSlot(ARPageDataManager* a, int inSlotID, int inScale)
    {
        OnSlotChanged(a);
    }

    /// <summary>
    /// Returns a when a &lt; b and otherwise b, so ties return b. Any comparison with NaN is false,
    /// so MinDouble(NaN, 1.0) returns 1.0 but MinDouble(1.0, NaN) returns NaN.
    /// </summary>
    internal static double MinDouble(double a, double b)
    {
        double retval;
        if (a < b)
            retval = a;
        else
            retval = b;
        return retval;
    }

    /// <summary>
    /// Empty body; the description manager is not read or changed.
    /// </summary>
    internal static void ResetSamplePrintDescription(ARSamplePrintDescriptionManager* a)
    {
    }

    /// <summary>
    /// Returns 1 for any manager. GetSamplePrintSlotCount likewise reports a single slot.
    /// </summary>
    internal static int GetSamplePrintPageCount(ARSamplePrintPageDataManager* a)
    {
        return 1;
    }

    internal static int GetSamplePrintSlotCount(ARSamplePrintPageDataManager* a)
    {
        return 1;
    }

    /// <summary>
    /// This setter, SetSlotAppendRotation, RemoveSamplePrintSlot, SetSlotMovingMode and
    /// ResetSamplePrintPages all have empty bodies, so their arguments have no effect.
    /// </summary>
    internal static void SetSamplePrintPageDirection(ARSamplePrintPageDataManager* a, int inPageNumber, EVRAVIK_PAGEDIRECTION inPageDirection)
    {
    }

    internal static void SetSlotAppendRotation(ARSamplePrintPageDataManager* a, int inSlotID, EVRAVIK_ROTATE_TYPE inAppendRotation)
    {
    }

    internal static void RemoveSamplePrintSlot(ARSamplePrintPageDataManager* a, int inSlotID)
    {
    }

    /// <summary>
    /// Returns false without writing any output parameter, so outObjType, outID and outRect keep
    /// whatever the caller stored there. Callers should check the result before reading them.
    /// </summary>
    internal static bool TryGetSamplePrintObject(ARSamplePrintPageDataManager* a, EVRAVIK_PREVIEWOBJTYPE* outObjType, uint* outID, ImageHandle* outRect, bool inNeedsRealRect)
    {
        return false;
    }

    internal static void SetSlotMovingMode(ARSamplePrintPageDataManager* a, bool isSelectedSlotMovingMode)
    {
    }

    internal static void ResetSamplePrintPages(ARSamplePrintPageDataManager* a)
    {
    }

    /// <summary>
    /// Reinterprets the handle as IteratorPointerD and leaves teardown to DestroyAtrLayout.
    /// </summary>
    internal static void DestroyAtlLayout(IteratorPointerB* a)
    {
        DestroyAtrLayout((IteratorPointerD*)a);
    }

    /// <summary>
    /// Reads the first word as the layout data pointer; LoadAtlLayoutDataAlt and LoadAtrLayoutData
    /// read it the same way.
    /// </summary>
    internal static ARSamplePrintLayoutData* LoadAtlLayoutData(IteratorPointerB* a)
    {
        return *(ARSamplePrintLayoutData**)a;
    }

    internal static ARSamplePrintLayoutData* LoadAtlLayoutDataAlt(IteratorPointerB* a)
    {
        return *(ARSamplePrintLayoutData**)a;
    }

    /// <summary>
    /// Reads the first word of the shared block as the description manager pointer, without any
    /// ownership change.
    /// </summary>
    internal static ARSamplePrintDescriptionManager* LoadAtiDescriptionManager(SharedDescriptionManager* a)
    {
        return *(ARSamplePrintDescriptionManager**)a;
    }

    /// <summary>
    /// Reinterprets the element as LongBlock30 and leaves its teardown to DestroyBgzElement.
    /// </summary>
    internal static void DestroyBgyElement(NativeBlock31* a)
    {
        DestroyBgzElement((LongBlock30*)a);
    }

    /// <summary>
    /// Reads the rect handle pointer from the element's first word. LoadBgyPointerAlt and
    /// LoadBgzPointer do the same.
    /// </summary>
    internal static RectHandle* LoadBgyPointer(NativeBlock31* a)
    {
        return *(RectHandle**)a;
    }

    internal static RectHandle* LoadBgyPointerAlt(NativeBlock31* a)
    {
        return *(RectHandle**)a;
    }

    internal static ARSamplePrintLayoutData* LoadAtrLayoutData(IteratorPointerD* a)
    {
        return *(ARSamplePrintLayoutData**)a;
    }

    internal static RectHandle* LoadBgzPointer(LongBlock30* a)
    {
        return *(RectHandle**)a;
    }

    internal static NativeBlock31* ForwardBgyPointer(NativeBlock31* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.SharedLayoutBlock* ForwardAmoPointer(std.tr1.SharedLayoutBlock* _Arg)
    {
        return _Arg;
    }

    internal static NativeBlock31* ForwardBgyPointerCopy(NativeBlock31* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Temporary-based swap of two manager pointers. The managers themselves are not touched.
    /// </summary>
    internal static void SwapDescriptionManagers(ARSamplePrintDescriptionManager** _Left, ARSamplePrintDescriptionManager** _Right)
    {
        ARSamplePrintDescriptionManager* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static LongBlock30* ForwardBgzPointer(LongBlock30* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same swap for rect handle pointers. Identical arguments leave the value unchanged.
    /// </summary>
    internal static void SwapZfPointers(RectHandle** _Left, RectHandle** _Right)
    {
        RectHandle* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static ARSamplePrintDescriptionManager** ForwardDescriptionManagerPointer(ARSamplePrintDescriptionManager** _Val)
    {
        return _Val;
    }

    internal static RectHandle** ForwardZfPointer(RectHandle** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reinterprets the slot as LongBlock30 and passes the object and reference-count block to
    /// InitSharedBgz.
    /// </summary>
    internal static void InitSharedBgy(NativeBlock31* a, RectHandle* _Px, std.tr1._Ref_count_base* _Rx)
    {
        InitSharedBgz((LongBlock30*)a, _Px, _Rx);
    }

    /// <summary>
    /// Reports ready for any manager; a is not read.
    /// </summary>
    internal static bool IsPageLayoutReady(ARPageLayoutManager* a)
    {
        return true;
    }

    /// <summary>
    /// Swaps two doubles in place. No comparison is made, so NaN values are exchanged like any
    /// other.
    /// </summary>
    internal static void SwapDoubles(double* a, double* b)
    {
        double _Tmp = *a;
        *a = *b;
        *b = _Tmp;
    }

    internal static std.tr1.SlotFrameListPtr* ForwardAalPointer(std.tr1.SlotFrameListPtr* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.PageCreatorInfoPtr* ForwardAanPointer(std.tr1.PageCreatorInfoPtr* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.SlotFrameListPtr* ForwardAalPointerAlt(std.tr1.SlotFrameListPtr* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.PageCreatorInfoPtr* ForwardAanPointerAlt(std.tr1.PageCreatorInfoPtr* _Arg)
    {
        return _Arg;
    }

    internal static OpaqueBlock16Item29* ForwardActPointer(OpaqueBlock16Item29* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchanges the list pointers only; neither list's contents change.
    /// </summary>
    internal static void SwapAgjPointers(std.SlotFrameList** _Left, std.SlotFrameList** _Right)
    {
        std.SlotFrameList* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static LongBlock27* ForwardAcwPointer(LongBlock27* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Temporary-based swap of the two page-creator pointers.
    /// </summary>
    internal static void SwapPageCreatorInfoPointers(CmPageCreatorInfo** _Left, CmPageCreatorInfo** _Right)
    {
        CmPageCreatorInfo* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static std.SlotFrameList** ForwardAgjPointer(std.SlotFrameList** _Arg)
    {
        return _Arg;
    }

    internal static CmPageCreatorInfo** ForwardPageCreatorInfoPointer(CmPageCreatorInfo** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns EVRAVIK_DRAGGING_NONE for any layout, including null.
    /// </summary>
    internal static tagEVRAVIK_PREVIEW_DRAGGING_TYPE GetDefaultDraggingType(ARUIDragIndexLayout* a)
    {
        return tagEVRAVIK_PREVIEW_DRAGGING_TYPE.EVRAVIK_DRAGGING_NONE;
    }

    /// <summary>
    /// Writes the enum value into the start of the block by reinterpreting it as the enum type,
    /// then returns the same pointer.
    /// </summary>
    internal static FindGuideType* SetFindGuideType(FindGuideType* a, tagEVRAVIK_CONTROL_GUIDE_TYPE type)
    {
        *(tagEVRAVIK_CONTROL_GUIDE_TYPE*)a = type;
        return a;
    }

    /// <summary>
    /// Reads the page-creator pointer from the first word of the shared-pointer block.
    /// </summary>
    internal static CmPageCreatorInfo* LoadAanPageCreatorInfo(std.tr1.PageCreatorInfoPtr* a)
    {
        return *(CmPageCreatorInfo**)a;
    }

    /// <summary>
    /// Guide-object counterpart of DestroyBggElement. It treats the element as the pointer base and
    /// hands it to DestroyBhiElement.
    /// </summary>
    internal static void DestroyBhdElement(NativeBlock16* a)
    {
        DestroyBhiElement((std.tr1.GuideObjectPtrBase*)a);
    }

    internal static CmControlGuideObject* LoadBhdGuideObject(NativeBlock16* a)
    {
        return *(CmControlGuideObject**)a;
    }

    /// <summary>
    /// Reinterprets the list pointer block and delegates its teardown to DestroyBhjElement.
    /// </summary>
    internal static void DestroyBheElement(std.tr1.GuideObjectListPtr* a)
    {
        DestroyBhjElement((OpaqueBlock16Item20*)a);
    }

    internal static std.GuideObjectList* LoadBheNode(std.tr1.GuideObjectListPtr* a)
    {
        return *(std.GuideObjectList**)a;
    }

    /// <summary>
    /// Copies the list's first word into the iterator, as CopyAgkToBgd does for control guides.
    /// </summary>
    internal static std.GuideObjectIterator* CopyBhfToBhb(std.GuideObjectList* a, std.GuideObjectIterator* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static NativeBlock16* LoadBhbNode(std.GuideObjectIterator* a)
    {
        return *(NativeBlock16**)a;
    }

    /// <summary>
    /// Raw address inequality; BhcEquals is its negation.
    /// </summary>
    internal static bool BhcNotEqual(NativeBlock8Bytes27* a, NativeBlock8Bytes27* _Right)
    {
        return Convert.ToBoolean((*(long*)a == *(long*)_Right) == false);
    }

    internal static CmControlGuideObject* LoadBhiGuideObject(std.tr1.GuideObjectPtrBase* a)
    {
        return *(CmControlGuideObject**)a;
    }

    internal static std.GuideObjectList* LoadBhjNode(OpaqueBlock16Item20* a)
    {
        return *(std.GuideObjectList**)a;
    }

    /// <summary>
    /// NoOpBhfInsert and NoOpBhk have empty bodies and change nothing.
    /// </summary>
    internal static void NoOpBhfInsert(std.GuideObjectList* a, NativeBlock16* b, NativeBlock16* c)
    {
    }

    internal static void NoOpBhk(std.GuideObjectListValue* a)
    {
    }

    internal static std.GuideObjectAllocator* ForwardBhgAllocator(std.GuideObjectAllocator* a)
    {
        return a;
    }

    internal static std.GuideObjectAllocator* ForwardBhgAllocatorPair(std.GuideObjectAllocator* a, std.GuideObjectAllocator* b)
    {
        return a;
    }

    /// <summary>
    /// Stores the element address; the container argument is unused.
    /// </summary>
    internal static std.GuideObjectIterator* InitBhbFromNode(std.GuideObjectIterator* a, NativeBlock16* _Parg, std._Container_base0* _Pvector)
    {
        *(NativeBlock16**)a = _Parg;
        return a;
    }

    internal static NativeBlock16* LoadBhcNode(NativeBlock8Bytes27* a)
    {
        return *(NativeBlock16**)a;
    }

    internal static bool BhcEquals(NativeBlock8Bytes27* a, NativeBlock8Bytes27* _Right)
    {
        return Convert.ToBoolean(*(long*)a == *(long*)_Right);
    }

    /// <summary>
    /// Returns the shared fixed limit; the list argument is not read.
    /// </summary>
    internal static ulong BhfMaxSize(std.GuideObjectList* a)
    {
        return 1152921504606846975;
    }

    internal static NativeBlock8Bytes27* InitBhcFromNode(NativeBlock8Bytes27* a, NativeBlock16* _Parg, std._Container_base0* _Pvector)
    {
        *(NativeBlock16**)a = _Parg;
        return a;
    }

    internal static void NoOpBhcCopy(NativeBlock8Bytes27* a, NativeBlock8Bytes27* b)
    {
    }

    /// <summary>
    /// Deletes the guide-object element block. The count is ignored, and the held references are
    /// not released here.
    /// </summary>
    internal static void FreeBhdBlock(std.GuideObjectAllocator* a, NativeBlock16* _Ptr, ulong _unnamed001)
    {
        delete(_Ptr);
    }

    internal static ulong BhgMaxSize(std.GuideObjectAllocator* a)
    {
        return 1152921504606846975;
    }

    internal static NativeBlock16* ForwardBhdPointer(NativeBlock16* _Arg)
    {
        return _Arg;
    }

    internal static NativeBlock16* ForwardBhdPointerAlt(NativeBlock16* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.GuideObjectListPtr* ForwardBhePointer(std.tr1.GuideObjectListPtr* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.GuideObjectListPtr* ForwardBhePointerAlt(std.tr1.GuideObjectListPtr* _Arg)
    {
        return _Arg;
    }

    internal static NativeBlock16* ForwardBhdValue(NativeBlock16* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construction uses ConstructBhdElementCore with the allocator. Assignment ignores the
    /// allocator and calls AssignBhdValue.
    /// </summary>
    internal static void ConstructBhdElement(std.GuideObjectAllocator* _Alval, NativeBlock16* _Pdest, NativeBlock16* _Src)
    {
        ConstructBhdElementCore(_Alval, _Pdest, _Src);
    }

    internal static void AssignBhdElement(std.GuideObjectAllocator* _Alval, NativeBlock16* _Pdest, NativeBlock16* _Src)
    {
        AssignBhdValue(_Pdest, _Src);
    }

    internal static std.tr1.GuideObjectPtrBase* ForwardBhiPointer(std.tr1.GuideObjectPtrBase* _Arg)
    {
        return _Arg;
    }

    internal static OpaqueBlock16Item20* ForwardBhjPointer(OpaqueBlock16Item20* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a default nonscalar tag so the four-argument DestroyBhdRange overload is chosen.
    /// </summary>
    internal static void DestroyBhdRange(NativeBlock16* _First, NativeBlock16* _Last, std.GuideObjectAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat = default(std._Nonscalar_ptr_iterator_tag);
        DestroyBhdRange(_First, _Last, _Al, _Iter_cat);
    }

    /// <summary>
    /// Exchanges two guide-object pointers without touching the objects.
    /// </summary>
    internal static void SwapGuideObjectPointers(CmControlGuideObject** _Left, CmControlGuideObject** _Right)
    {
        CmControlGuideObject* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static void SwapBhfPointers(std.GuideObjectList** _Left, std.GuideObjectList** _Right)
    {
        std.GuideObjectList* _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    internal static void AssignBhdAtPointer(std.GuideObjectAllocator* _Alval, NativeBlock16* _Ptr, NativeBlock16* _Val)
    {
        AssignBhdValue(_Ptr, _Val);
    }

    /// <summary>
    /// SetBhbIterator and SetBhbNode both overwrite the stored address with _Right and return the
    /// iterator.
    /// </summary>
    internal static std.GuideObjectIterator* SetBhbIterator(std.GuideObjectIterator* _Iter, NativeBlock16* _Right)
    {
        *(NativeBlock16**)_Iter = _Right;
        return _Iter;
    }

    internal static NativeBlock16* ForwardBhdPointerCopy(NativeBlock16* _Arg)
    {
        return _Arg;
    }

    internal static NativeBlock16* ForwardBhdSource(NativeBlock16* _Arg)
    {
        return _Arg;
    }

    internal static std._Nonscalar_ptr_iterator_tag CreateBhdTag(NativeBlock16* a, NativeBlock16* b)
    {
        std._Nonscalar_ptr_iterator_tag _result = default(std._Nonscalar_ptr_iterator_tag);
        return _result;
    }

    internal static CmControlGuideObject** ForwardGuideObjectPointer(CmControlGuideObject** _Arg)
    {
        return _Arg;
    }

    internal static std.GuideObjectList** ForwardBhfPointer(std.GuideObjectList** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Supplies 0L and a default tag to UninitializedCopyBhdTagged and returns its result.
    /// </summary>
    internal static NativeBlock16* UninitializedCopyBhd(NativeBlock16* _First, NativeBlock16* _Last, NativeBlock16* _Dest, std.GuideObjectAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyBhdTagged(_First, _Last, _Dest, _Al, 0L, _Iter_cat);
    }

    /// <summary>
    /// Destroys the guide-object list's storage, then deletes the list only when bit 0 of b is set.
    /// The input pointer is returned in both cases.
    /// </summary>
    internal static void* FreeBhfBlock(std.GuideObjectList* a, uint b)
    {
        DestroyBhfStorage(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// Storage teardown only; the list object is never deleted here.
    /// </summary>
    internal static void DestroyBhf(std.GuideObjectList* a)
    {
        DestroyBhfStorage(a);
    }

    internal static std.GuideObjectIterator* SetBhbNode(std.GuideObjectIterator* a, NativeBlock16* _Right)
    {
        *(NativeBlock16**)a = _Right;
        return a;
    }

    internal static NativeBlock16* LoadBhbValue(std.GuideObjectIterator* a)
    {
        return *(NativeBlock16**)a;
    }

    /// <summary>
    /// Reinterprets the element as the guide-object pointer base and passes the object and count
    /// block to InitSharedBhi.
    /// </summary>
    internal static void InitSharedBhd(NativeBlock16* a, CmControlGuideObject* _Px, std.tr1._Ref_count_base* _Rx)
    {
        InitSharedBhi((std.tr1.GuideObjectPtrBase*)a, _Px, _Rx);
    }

    /// <summary>
    /// Reinterprets the list pointer slot and passes it on to InitSharedBhj.
    /// </summary>
    internal static void InitSharedBhe(std.tr1.GuideObjectListPtr* a, std.GuideObjectList* _Px, std.tr1._Ref_count_base* _Rx)
    {
        InitSharedBhj((OpaqueBlock16Item20*)a, _Px, _Rx);
    }

    internal static NativeBlock16* ForwardBhdPointerSource(NativeBlock16* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// DestroyBhdAt, DestroyBhdPointer and DestroyBhdValue all reduce to DestroyBhiElement on the
    /// element. Any allocator argument is ignored.
    /// </summary>
    internal static void DestroyBhdAt(std.GuideObjectAllocator* _Alval, NativeBlock16* _Pdest)
    {
        DestroyBhiElement((std.tr1.GuideObjectPtrBase*)_Pdest);
    }

    internal static NativeBlock16* NullBhdPointer(NativeBlock16* a)
    {
        return null;
    }

    internal static void DestroyBhdPointer(std.GuideObjectAllocator* a, NativeBlock16* _Ptr)
    {
        DestroyBhiElement((std.tr1.GuideObjectPtrBase*)_Ptr);
    }

    internal static void DestroyBhdValue(NativeBlock16* _Ptr)
    {
        DestroyBhiElement((std.tr1.GuideObjectPtrBase*)_Ptr);
    }

    /// <summary>
    /// Releases the element's contents, then deletes it only when bit 0 of b is set, returning a
    /// either way.
    /// </summary>
    internal static void* FreeBhdBlockChecked(NativeBlock16* a, uint b)
    {
        DestroyBhiElement((std.tr1.GuideObjectPtrBase*)a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// NoOpAgjTransfer and NoOpBhr have empty bodies and change nothing.
    /// </summary>
    internal static void NoOpAgjTransfer(std.SlotFrameList* a, std.tr1.SlotFramePtr* b, std.tr1.SlotFramePtr* c)
    {
    }

    internal static void NoOpBhr(std.SlotFrameListValue* a)
    {
    }

    internal static std.SlotFrameAllocator* ForwardBhpAllocator(std.SlotFrameAllocator* a)
    {
        return a;
    }

    internal static std.SlotFrameAllocator* ForwardBhpAllocatorPair(std.SlotFrameAllocator* a, std.SlotFrameAllocator* b)
    {
        return a;
    }

    internal static ulong AgjMaxSize(std.SlotFrameList* a)
    {
        return 1152921504606846975;
    }

    /// <summary>
    /// Deletes the slot-frame element block and ignores the count argument.
    /// </summary>
    internal static void FreeAlrBlock(std.SlotFrameAllocator* a, std.tr1.SlotFramePtr* _Ptr, ulong _unnamed001)
    {
        delete(_Ptr);
    }

    internal static ulong BhpMaxSize(std.SlotFrameAllocator* a)
    {
        return 1152921504606846975;
    }

    internal static std.tr1.SlotFramePtr* ForwardAlrValue(std.tr1.SlotFramePtr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Construction goes through ConstructAlrElementCore. AssignAlrElement skips the allocator and
    /// uses AssignAlrValue.
    /// </summary>
    internal static void ConstructAlrElement(std.SlotFrameAllocator* _Alval, std.tr1.SlotFramePtr* _Pdest, std.tr1.SlotFramePtr* _Src)
    {
        ConstructAlrElementCore(_Alval, _Pdest, _Src);
    }

    internal static void AssignAlrElement(std.SlotFrameAllocator* _Alval, std.tr1.SlotFramePtr* _Pdest, std.tr1.SlotFramePtr* _Src)
    {
        AssignAlrValue(_Pdest, _Src);
    }

    /// <summary>
    /// Selects the tagged DestroyAlrRange overload with an empty nonscalar tag.
    /// </summary>
    internal static void DestroyAlrRange(std.tr1.SlotFramePtr* _First, std.tr1.SlotFramePtr* _Last, std.SlotFrameAllocator* _Al)
    {
        DestroyAlrRange(_First, _Last, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static void AssignAlrAtPointer(std.SlotFrameAllocator* a, std.tr1.SlotFramePtr* _Ptr, std.tr1.SlotFramePtr* _Val)
    {
        AssignAlrValue(_Ptr, _Val);
    }

    internal static std.tr1.SlotFramePtr* ForwardAlrSource(std.tr1.SlotFramePtr* _Arg)
    {
        return _Arg;
    }

    internal static std.tr1.SlotFramePtr* ForwardAlrSourceAlt(std.tr1.SlotFramePtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Supplies 0L and a default tag to UninitializedCopyAlrTagged and returns its result.
    /// </summary>
    internal static std.tr1.SlotFramePtr* UninitializedCopyAlr(std.tr1.SlotFramePtr* _First, std.tr1.SlotFramePtr* _Last, std.tr1.SlotFramePtr* _Dest, std.SlotFrameAllocator* _Al)
    {
        std._Nonscalar_ptr_iterator_tag _Iter_cat = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyAlrTagged(_First, _Last, _Dest, _Al, 0L, _Iter_cat);
    }

    internal static std._Nonscalar_ptr_iterator_tag CreateAlrTag(std.tr1.SlotFramePtr* a, std.tr1.SlotFramePtr* b)
    {
        std._Nonscalar_ptr_iterator_tag _result = default(std._Nonscalar_ptr_iterator_tag);
        return _result;
    }

    /// <summary>
    /// Destroys the slot-frame list storage, then deletes the list only when bit 0 of b is set. The
    /// input pointer is returned either way.
    /// </summary>
    internal static void* FreeAgjBlock(std.SlotFrameList* a, uint b)
    {
        DestroyAgjStorage(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }

        return a;
    }

    /// <summary>
    /// Storage teardown only; the list object is never deleted.
    /// </summary>
    internal static void DestroyAgj(std.SlotFrameList* a)
    {
        DestroyAgjStorage(a);
    }

    /// <summary>
    /// Reinterprets the slot-frame pointer slot as LongBlock36 and passes the frame data and count
    /// block to InitSharedBca.
    /// </summary>
    internal static void InitSharedAlr(std.tr1.SlotFramePtr* a, CmPreviewSlotFrameData* _Px, std.tr1._Ref_count_base* _Rx)
    {
        InitSharedBca((LongBlock36*)a, _Px, _Rx);
    }

    /// <summary>
    /// InitSharedBgg, InitSharedAan and InitSharedAal each reinterpret their slot as the matching
    /// base block and forward all three values unchanged.
    /// </summary>
    internal static void InitSharedBgg(NativeBlock15* a, CmControlGuide* _Px, std.tr1._Ref_count_base* _Rx)
    {
        InitSharedBgm((std.tr1.ControlGuidePtrBase*)a, _Px, _Rx);
    }

    internal static void InitSharedAan(std.tr1.PageCreatorInfoPtr* a, CmPageCreatorInfo* _Px, std.tr1._Ref_count_base* _Rx)
    {
        InitSharedAcw((LongBlock27*)a, _Px, _Rx);
    }

    internal static void InitSharedAal(std.tr1.SlotFrameListPtr* a, std.SlotFrameList* _Px, std.tr1._Ref_count_base* _Rx)
    {
        InitSharedAct((OpaqueBlock16Item29*)a, _Px, _Rx);
    }

    /// <summary>
    /// Returns null for any input.
    /// </summary>
    internal static std.tr1.SlotFramePtr* NullAlrPointer(std.tr1.SlotFramePtr* a)
    {
        return null;
    }

    /// <summary>
    /// DestroyAlrAt and DestroyAlrPointer ignore the allocator and release the element through
    /// DestroyBcaElement on the LongBlock36 view.
    /// </summary>
    internal static void DestroyAlrAt(std.SlotFrameAllocator* _Alval, std.tr1.SlotFramePtr* _Pdest)
    {
        DestroyBcaElement((LongBlock36*)_Pdest);
    }

    internal static void DestroyAlrPointer(std.SlotFrameAllocator* a, std.tr1.SlotFramePtr* _Ptr)
    {
        DestroyBcaElement((LongBlock36*)_Ptr);
    }
}
