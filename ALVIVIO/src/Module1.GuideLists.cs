/*
 * Provides low-level helpers for shared-pointer pairs and simple three-word lists that hold
 * preview slots, page data, text settings, colour entries and control guides. It also reads fields
 * of preview frame data and checks correction settings against their default values. Each shared
 * pointer is an 8-byte pair: the object pointer is at offset 0 and its reference-count block is at
 * offset 4. Each list holds first, last and end-of-capacity words at offsets 0, 4 and 8, plus a
 * member at offset 12 that is passed on to the range helpers. Move helpers swap pairs so the
 * source ends up empty. Copy and convert helpers share the source's count only when jii accepts
 * it, and the rotate helpers swap whole pairs, so no reference count changes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns the address 4 bytes past the start of source without reading memory. The two helpers
    /// below apply the same offset to their own source kinds.
    /// </summary>
    internal static unsafe void* GetEnumerableInterface(std.tr1.awe* source)
    {
        return (void*)((byte*)source + 4);
    }

    internal static unsafe void* GetInpEnumInterface(std.tr1.awf* source)
    {
        return (void*)((byte*)source + 4);
    }

    internal static unsafe void* GetPresentEnumInterface(std.tr1.awg* source)
    {
        return (void*)((byte*)source + 4);
    }

    /// <summary>
    /// Builds an empty pair at _Pdest, then swaps both of its words with _Src. _Pdest ends up
    /// holding the source's object and count pointers, and _Src is left with zeros. No count is
    /// added or released, so this is a move rather than a copy. A null _Pdest leaves everything
    /// untouched.
    /// </summary>
    internal static unsafe void MoveConstructPreviewSlotPtr(std.aue* _Alval, std.tr1.jn* _Pdest, std.tr1.jn* _Src)
    {
        std.tr1._Ref_count_base** _Prc;
        std.tr1.jn* _Tmpptr;
        std.tr1._Ref_count_base* _TmpRc;
        CmPreviewSlot* _Tmpp;
        std.tr1.jn* target = _Pdest;
        var completed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                _Tmpptr = (std.tr1.jn*)((byte*)_Pdest + 4);
                *(int*)_Tmpptr = 0;
                // The swap is skipped when destination and source are the same pair.
                if (_Pdest != _Src)
                {
                    _Prc = (std.tr1._Ref_count_base**)(_Tmpptr);
                    // The count words are exchanged first, then the object words. Because the
                    // destination words were just zeroed, the source ends up as an empty pair.
                    _TmpRc = (std.tr1._Ref_count_base*)*(int*)_Prc;
                    *(int*)_Prc = *(int*)((byte*)_Src + 4);
                    *(int*)((byte*)_Src + 4) = (int)_TmpRc;
                    _Tmpp = (CmPreviewSlot*)*(int*)_Pdest;
                    *(int*)_Pdest = *(int*)_Src;
                    *(int*)_Src = (int)_Tmpp;
                }
            }

            // Set only after the body completes. If anything in the try block throws, the finally
            // block calls delete with the destination storage.
            completed = true;
        }
        finally
        {
            if (!completed)
            {
                Module1.delete(((void*)target), ((void*)_Pdest));
            }
        }
    }

    /// <summary>
    /// Moves an entry made of a leading 4-byte value followed by a pointer pair. The leading value
    /// is copied, the destination pair is zeroed, and then it is swapped with the source pair.
    /// target ends up owning the source's object and count pointers, while _Right keeps its leading
    /// value but has an empty pair. Returns target.
    /// </summary>
    internal static unsafe std.ati* MoveConstructSettingsEntry(std.ati* target, std.ati* _Right)
    {
        std.tr1.atp* _This;
        std.tr1.atp* _Tmpright;
        _Tmpright = (std.tr1.atp*)((byte*)_Right + 4);
        *(int*)target = *(int*)_Right;
        _This = (std.tr1.atp*)((byte*)target + 4);
        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        // Skips the swap when both pairs occupy the same storage.
        if (_This != _Tmpright)
        {
            std.atq* _Tmpp;
            std.tr1._Ref_count_base* _TmpRc;
            _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_This + 4);
            *(int*)((byte*)_This + 4) = *(int*)((byte*)_Tmpright + 4);
            *(int*)((byte*)_Tmpright + 4) = (int)_TmpRc;
            _Tmpp = (std.atq*)*(int*)_This;
            *(int*)_This = *(int*)_Tmpright;
            *(int*)_Tmpright = (int)_Tmpp;
        }

        return target;
    }

    /// <summary>
    /// Same move as the settings entry, here for entries whose pair points at an
    /// ARColorAdjustCache. The leading value is copied, the pair is swapped into the emptied
    /// destination, and the source pair is left zeroed.
    /// </summary>
    internal static unsafe std.atj* MoveConstructColorAdjustEntry(std.atj* target, std.atj* _Right)
    {
        std.tr1.js* _This;
        std.tr1.js* _Tmpright;
        _Tmpright = (std.tr1.js*)((byte*)_Right + 4);
        *(int*)target = *(int*)_Right;
        _This = (std.tr1.js*)((byte*)target + 4);
        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        if (_This != _Tmpright)
        {
            ARColorAdjustCache* _Tmpp;
            std.tr1._Ref_count_base* _TmpRc;
            _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_This + 4);
            *(int*)((byte*)_This + 4) = *(int*)((byte*)_Tmpright + 4);
            *(int*)((byte*)_Tmpright + 4) = (int)_TmpRc;
            _Tmpp = (ARColorAdjustCache*)*(int*)_This;
            *(int*)_This = *(int*)_Tmpright;
            *(int*)_Tmpright = (int)_Tmpp;
        }

        return target;
    }

    /// <summary>
    /// Same move again, for entries whose pair points at a CmColor. Only pointer words change
    /// hands, so reference counts stay as they were.
    /// </summary>
    internal static unsafe std.atk* MoveConstructColorEntry(std.atk* target, std.atk* _Right)
    {
        std.tr1.aub* _This;
        std.tr1.aub* _Tmpright;
        _Tmpright = (std.tr1.aub*)((byte*)_Right + 4);
        *(int*)target = *(int*)_Right;
        _This = (std.tr1.aub*)((byte*)target + 4);
        *(int*)_This = 0;
        *(int*)((byte*)_This + 4) = 0;
        if (_This != _Tmpright)
        {
            CmColor* _Tmpp;
            std.tr1._Ref_count_base* _TmpRc;
            _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_This + 4);
            *(int*)((byte*)_This + 4) = *(int*)((byte*)_Tmpright + 4);
            *(int*)((byte*)_Tmpright + 4) = (int)_TmpRc;
            _Tmpp = (CmColor*)*(int*)_This;
            *(int*)_This = *(int*)_Tmpright;
            *(int*)_Tmpright = (int)_Tmpp;
        }

        return target;
    }

    /// <summary>
    /// Rotates the 8-byte pairs in [_First, _Last) left, so the pair at _Mid becomes first. The
    /// greatest common divisor of the element count and the shift gives the number of independent
    /// cycles. Each cycle walks from its hole in steps of _Shift and wraps past _Last back to
    /// _First. Only pointer words are swapped, so no reference count is touched.
    /// </summary>
    internal static unsafe void RotatePreviewPageDataPtrs(std.tr1.xn* _First, std.tr1.xn* _Mid, std.tr1.xn* _Last, int* _DiffTag, std.tr1.xn* _ValueTag)
    {
        // Byte distances are shifted right by 3 because each pair is two 4-byte words. For
        // example, a 48-byte range holds 6 pairs.
        int _Shift = (int)((byte*)_Mid - (byte*)_First >> 3);
        int _Count = (int)((byte*)_Last - (byte*)_First >> 3);
        int _Groups = _Count;
        int _Factor = _Shift;
        // This loop is Euclid's algorithm, so afterwards _Groups is gcd(_Count, _Shift). For
        // _Count 6 and _Shift 2, 6 % 2 is 0, so _Groups becomes 2 and _Factor becomes 0.
        while (_Factor != 0)
        {
            int _Tmp = _Groups % _Factor;
            _Groups = _Factor;
            _Factor = _Tmp;
        }

        // Nothing needs to move when the gcd equals the count (a shift of 0 or of the whole range)
        // or is 0 (an empty range). Otherwise one cycle runs per group, starting at index _Groups
        // and moving down one each time.
        if (_Groups < _Count && 0 < _Groups)
        {
            // Trace for six pairs a to f with _Mid at index 2. The first cycle starts at index 2
            // and swaps 2 with 4, then 4 with 0, giving c b e d a f. The second cycle starts at
            // index 1 and swaps 1 with 3, then 3 with 5, giving c d e f a b.
            std.tr1.xn* _Hole = (std.tr1.xn*)((byte*)_First + _Groups * 8);
            do
            {
                std.tr1.xn* _Next = _Hole;
                std.tr1.xn* _Next1 = (std.tr1.xn*)((byte*)_Hole + _Shift * 8);
                // A first step that lands exactly on _Last wraps to _First. This happens, for
                // example, with four pairs, _Shift 2 and the hole at index 2.
                if (_Next1 == _Last)
                    _Next1 = _First;
                do
                {
                    // The count word and the object word are swapped together, so each element
                    // keeps its own reference-count block as it moves.
                    std.tr1._Ref_count_base* _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Next + 4);
                    *(int*)((byte*)_Next + 4) = *(int*)((byte*)_Next1 + 4);
                    *(int*)((byte*)_Next1 + 4) = (int)_TmpRc;
                    CmPreviewPageData* _Tmpp = (CmPreviewPageData*)*(int*)_Next;
                    *(int*)_Next = *(int*)_Next1;
                    *(int*)_Next1 = (int)_Tmpp;
                    _Next = _Next1;
                    // _Remaining counts the pairs from _Next1 to the end. If a full _Shift step
                    // would reach or pass _Last, the step wraps by the leftover amount. For
                    // example, at index 4 of 6 with _Shift 2, _Remaining is 2, so the next index
                    // is 0.
                    int _Remaining = (int)((byte*)_Last - (byte*)_Next1 >> 3);
                    if (_Shift < _Remaining)
                        _Next1 = (std.tr1.xn*)((byte*)_Next1 + _Shift * 8);
                    else
                        _Next1 = (std.tr1.xn*)((byte*)_First + (_Shift - _Remaining) * 8);
                } while (_Next1 != _Hole);
                // After a cycle closes back on its hole, the next cycle starts one pair lower,
                // until all gcd cycles have run.
                _Groups--;
                _Hole = (std.tr1.xn*)((byte*)_Hole - 8);
            } while (_Groups > 0);
        }
    }

    /// <summary>
    /// Copies the pairs from _First to _Last into storage starting at _Ptr by passing them to pxn,
    /// together with the member at offset 12 of container. Returns pxn's result as a pair pointer.
    /// </summary>
    internal static unsafe std.tr1.jn* CopyPreviewSlotRange(std.atr* container, std.asv _First, std.asv _Last, std.tr1.jn* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Tag;
        std.asv _Last2 = _Last;
        std.asv _First2 = _First;
        std._Nonscalar_ptr_iterator_tag _Secure_copy = default(std._Nonscalar_ptr_iterator_tag);
        _Tag = _Secure_copy;
        return ((std.tr1.jn*)Module1.pxn(_First2, _Last2, _Ptr, (std.aue*)((byte*)container + 12), _Tag));
    }

    /// <summary>
    /// Rotates so that _Mid becomes first, then returns where the element originally at _First now
    /// lives: _First advanced by the number of pairs from _Mid to _Last. For six pairs with _Mid at
    /// index 2, the result is _First plus 4 pairs. If either part is empty, nothing moves and
    /// _First is returned unchanged.
    /// </summary>
    internal static unsafe std.tr1.jn* RotatePreviewSlotRange(std.tr1.jn* _First, std.tr1.jn* _Mid, std.tr1.jn* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            Module1.RotatePreviewSlotPtrs(_First, _Mid, _Last, null, null);
            _First = (std.tr1.jn*)(((byte*)_Last - (byte*)_Mid >> 3) * 8 + (byte*)_First);
        }

        return (_First);
    }

    /// <summary>
    /// Same copy as the slot version, for 4-byte unsigned values, passed to pxp with the member at
    /// offset 12 of container.
    /// </summary>
    internal static unsafe uint* CopyUIntRange(std.bo* container, std.asw _First, std.asw _Last, uint* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Tag;
        std.asw _Last2 = _Last;
        std.asw _First2 = _First;
        std._Nonscalar_ptr_iterator_tag _Secure_copy = default(std._Nonscalar_ptr_iterator_tag);
        _Tag = _Secure_copy;
        return ((uint*)Module1.pxp(_First2, _Last2, _Ptr, (std.auc*)((byte*)container + 12), _Tag));
    }

    /// <summary>
    /// 4-byte version of the range rotate, so distances are shifted by 2 rather than 3. For five
    /// values with _Mid at index 3, the result is _First plus 2.
    /// </summary>
    internal static unsafe uint* RotateUIntRange(uint* _First, uint* _Mid, uint* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            Module1.RotateUInts(_First, _Mid, _Last, null, null);
            _First = (uint*)(((byte*)_Last - (byte*)_Mid >> 2) * 4 + (byte*)_First);
        }

        return (_First);
    }

    /// <summary>
    /// Same gcd cycle rotation as the page-data version, applied to preview slot pairs. _Shift,
    /// _Count and every step are measured in 8-byte pairs.
    /// </summary>
    internal static unsafe void RotatePreviewSlotPtrs(std.tr1.jn* _First, std.tr1.jn* _Mid, std.tr1.jn* _Last, int* _DiffTag, std.tr1.jn* _ValueTag)
    {
        int _Shift = (int)((byte*)_Mid - (byte*)_First >> 3);
        int _Count = (int)((byte*)_Last - (byte*)_First >> 3);
        int _Groups = _Count;
        int _Factor = _Shift;
        while (_Factor != 0)
        {
            int _Tmp = _Groups % _Factor;
            _Groups = _Factor;
            _Factor = _Tmp;
        }

        if (_Groups < _Count && 0 < _Groups)
        {
            std.tr1.jn* _Hole = (std.tr1.jn*)((byte*)_First + _Groups * 8);
            do
            {
                std.tr1.jn* _Next = _Hole;
                std.tr1.jn* _Next1 = (std.tr1.jn*)((byte*)_Hole + _Shift * 8);
                if (_Next1 == _Last)
                    _Next1 = _First;
                do
                {
                    // The count and object words move as a unit, which keeps every slot pair
                    // intact while it is relocated.
                    std.tr1._Ref_count_base* _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Next + 4);
                    *(int*)((byte*)_Next + 4) = *(int*)((byte*)_Next1 + 4);
                    *(int*)((byte*)_Next1 + 4) = (int)_TmpRc;
                    CmPreviewSlot* _Tmpp = (CmPreviewSlot*)*(int*)_Next;
                    *(int*)_Next = *(int*)_Next1;
                    *(int*)_Next1 = (int)_Tmpp;
                    _Next = _Next1;
                    int _Remaining = (int)((byte*)_Last - (byte*)_Next1 >> 3);
                    if (_Shift < _Remaining)
                        _Next1 = (std.tr1.jn*)((byte*)_Next1 + _Shift * 8);
                    else
                        _Next1 = (std.tr1.jn*)((byte*)_First + (_Shift - _Remaining) * 8);
                } while (_Next1 != _Hole);
                _Groups--;
                _Hole = (std.tr1.jn*)((byte*)_Hole - 8);
            } while (_Groups > 0);
        }
    }

    /// <summary>
    /// Same cycle rotation over plain 4-byte values. Each step swaps one word, and byte distances
    /// are divided by 4.
    /// </summary>
    internal static unsafe void RotateUInts(uint* _First, uint* _Mid, uint* _Last, int* _DiffTag, uint* _ValueTag)
    {
        int _Shift = (int)((byte*)_Mid - (byte*)_First >> 2);
        int _Count = (int)((byte*)_Last - (byte*)_First >> 2);
        int _Groups = _Count;
        int _Factor = _Shift;
        while (_Factor != 0)
        {
            int _Tmp = _Groups % _Factor;
            _Groups = _Factor;
            _Factor = _Tmp;
        }

        if (_Groups < _Count && 0 < _Groups)
        {
            uint* _Hole = (uint*)((byte*)_First + _Groups * 4);
            do
            {
                uint* _Next = _Hole;
                uint* _Next1 = (uint*)((byte*)_Hole + _Shift * 4);
                if (_Next1 == _Last)
                    _Next1 = _First;
                do
                {
                    // The values are swapped through int casts, which copies the same 32 bits back
                    // into the unsigned slots unchanged.
                    uint _Tmpx = (uint)(*(int*)_Next);
                    *(int*)_Next = *(int*)_Next1;
                    *(int*)_Next1 = (int)_Tmpx;
                    _Next = _Next1;
                    int _Remaining = (int)((byte*)_Last - (byte*)_Next1 >> 2);
                    if (_Shift < _Remaining)
                        _Next1 = (uint*)((byte*)_Next1 + _Shift * 4);
                    else
                        _Next1 = (uint*)((byte*)_First + (_Shift - _Remaining) * 4);
                } while (_Next1 != _Hole);
                _Groups--;
                _Hole = (uint*)((byte*)_Hole - 4);
            } while (_Groups > 0);
        }
    }

    /// <summary>
    /// Reads the preview object type as the 4-byte value at offset 28 of the frame data.
    /// </summary>
    internal static unsafe EVRAVIK_PREVIEWOBJTYPE GetPreviewObjectType(CmPreviewSlotFrameData* frameData)
    {
        return (EVRAVIK_PREVIEWOBJTYPE)(*(int*)((byte*)frameData + 28));
    }

    /// <summary>
    /// Stores inFrameIndex as the 4-byte value at offset 4. The int cast keeps all 32 bits, so
    /// values above int.MaxValue are stored unchanged.
    /// </summary>
    internal static unsafe void SetFrameIndex(CmPreviewSlotFrameData* frameData, uint inFrameIndex)
    {
        *(int*)((byte*)frameData + 4) = (int)inFrameIndex;
        return;
    }

    /// <summary>
    /// Passes vyw the CmString member at offset 28 of the slot together with inString.
    /// </summary>
    internal static unsafe void SetSlotText(CmPreviewTextSlot* slot, CmString* inString)
    {
        Module1.vyw((CmString*)((byte*)slot + 28), inString);
        return;
    }

    /// <summary>
    /// The result comes entirely from pyg. The manager is passed through unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPageDataValid(ARNormalModeWindowPageDataManager* manager)
    {
        return Module1.pyg(manager);
    }

    /// <summary>
    /// Returns true for every manager, including null, without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPageDataEnabled(ARNormalModeWindowPageDataManager* manager)
    {
        return (true);
    }

    /// <summary>
    /// Reads the object word of the pair at listPtr and returns it as a list pointer. No reference
    /// count is changed by this read.
    /// </summary>
    internal static unsafe std.acp* GetGuideList(std.tr1.xi* listPtr)
    {
        return (std.acp*)*(int*)listPtr;
    }

    /// <summary>
    /// Performs the same read as GetGuideList.
    /// </summary>
    internal static unsafe std.acp* GetGuideListConst(std.tr1.xi* listPtr)
    {
        return (std.acp*)*(int*)listPtr;
    }

    /// <summary>
    /// Zeroes the first, last and end-of-capacity words, giving a list whose size and capacity are
    /// both 0. The member at offset 12 is not written.
    /// </summary>
    internal static unsafe std.acp* InitGuideList(std.acp* list)
    {
        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        *(int*)((byte*)list + 8) = 0;
        return (list);
    }

    /// <summary>
    /// The begin position is the list's first word, copied into result.
    /// </summary>
    internal static unsafe std.awv* GuideListBegin(std.acp* list, std.awv* result)
    {
        *(int*)result = *(int*)list;
        return (result);
    }

    /// <summary>
    /// The end position is the list's last word at offset 4, one pair past the final guide.
    /// </summary>
    internal static unsafe std.awv* GuideListEnd(std.acp* list, std.awv* result)
    {
        *(int*)result = *(int*)((byte*)list + 4);
        return (result);
    }

    /// <summary>
    /// The size is the byte distance from first to last divided by 8. For example, 24 bytes means 3
    /// guides, and an empty list gives 0.
    /// </summary>
    internal static unsafe uint GuideListSize(std.acp* list)
    {
        return ((uint)(*(int*)((byte*)list + 4) - *(int*)list >> 3));
    }

    /// <summary>
    /// Appends a copy of the guide pair _Val that shares its count. There are two paths because
    /// _Val may lie inside this list's own storage. In that case its position is saved as an index
    /// before any growth, and the copy is taken from that index afterwards rather than from the
    /// earlier address.
    /// </summary>
    internal static unsafe void GuideListPushBack(std.acp* list, std.tr1.awy* _Val)
    {
        uint _Mylast = (uint)(*(int*)((byte*)list + 4));
        // _Val is inside the list when it is at or after first and before last. For example, with
        // first at 1000, last at 1024 and _Val at 1008, _Off is 1.
        if ((uint)_Val < _Mylast && (uint)(*(int*)list) <= (uint)_Val)
        {
            uint _Off = (uint)((byte*)_Val - (byte*)(*(int*)list) >> 3);
            // When last equals the end of capacity there is no free slot, so pzg is asked for room
            // for one more before anything is built at last.
            if (_Mylast == (uint)(*(int*)((byte*)list + 8)))
                Module1.pzg(list, ((uint)1));
            // first is read again after pzg, so the source is located from the current start plus
            // _Off times 8.
            Module1.ConstructGuidePtr((std.axb*)((byte*)list + 12), (std.tr1.awy*)*(int*)((byte*)list + 4), (std.tr1.awy*)((int)(_Off * 8) + *(int*)list));
            *(int*)((byte*)list + 4) = *(int*)((byte*)list + 4) + 8;
        }

        else
        {
            if (_Mylast == (uint)(*(int*)((byte*)list + 8)))
                Module1.pzg(list, ((uint)1));
            // _Val lies outside the list, so it is copied straight into the slot at last. last
            // then advances by one pair.
            Module1.PlaceGuidePtr((std.tr1.awy*)*(int*)((byte*)list + 4), _Val);
            *(int*)((byte*)list + 4) = *(int*)((byte*)list + 4) + 8;
        }
    }

    /// <summary>
    /// Frame-data lists use the same layout as guide lists: the first word marks the beginning and
    /// the word at offset 4 marks the end.
    /// </summary>
    internal static unsafe std.awz* FrameDataListBegin(std.aco* list, std.awz* result)
    {
        *(int*)result = *(int*)list;
        return (result);
    }

    internal static unsafe std.awz* FrameDataListEnd(std.aco* list, std.awz* result)
    {
        *(int*)result = *(int*)((byte*)list + 4);
        return (result);
    }

    /// <summary>
    /// Sets the iterator's position to null.
    /// </summary>
    internal static unsafe std.awz* InitFrameDataIterator(std.awz* iterator)
    {
        *(int*)iterator = 0;
        return (iterator);
    }

    /// <summary>
    /// Returns the frame-data pair the iterator currently points at.
    /// </summary>
    internal static unsafe std.tr1.aen* GetFrameDataAt(std.awz* iterator)
    {
        return (std.tr1.aen*)*(int*)iterator;
    }

    /// <summary>
    /// Advances by one 8-byte pair and returns the same iterator.
    /// </summary>
    internal static unsafe std.awz* IncrementFrameDataIterator(std.awz* iterator)
    {
        *(int*)iterator = *(int*)iterator + 8;
        return (iterator);
    }

    /// <summary>
    /// The nested conditional reduces to a single test: the two iterators differ exactly when their
    /// stored addresses differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FrameDataIteratorNotEqual(std.axa* iterator, std.axa* _Right)
    {
        return (!(0 != (*(int*)iterator == *(int*)_Right ? 1 : 0)));
    }

    /// <summary>
    /// Builds an empty pair, with a null object and a null count.
    /// </summary>
    internal static unsafe std.tr1.aen* ConstructFrameDataPtr(std.tr1.aen* target)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        return (target);
    }

    /// <summary>
    /// Builds a pair that shares _Other's frame data. target starts empty and is filled by pzw only
    /// when _Other has a count block and jii returns true for it. Otherwise target stays empty even
    /// if _Other's object word is set.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tr1.aen* ConstructFrameDataPtr(std.tr1.aen* target, std.tr1.aen* _Other)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmPreviewSlotFrameData* _Tmpp;
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        _Tmpp = (CmPreviewSlotFrameData*)*(int*)_Other;
        if (_TmpRc != null && Module1.jii(_TmpRc))
            Module1.pzw((std.tr1.aum*)(target), _Tmpp, _TmpRc);
        return (target);
    }

    /// <summary>
    /// Builds an empty guide pair.
    /// </summary>
    internal static unsafe std.tr1.awy* InitGuidePtr(std.tr1.awy* target)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        return (target);
    }

    internal static unsafe void ReleaseGuidePtr(std.tr1.awy* guidePtr)
    {
        Module1.pzh((std.tr1.axc*)guidePtr);
    }

    /// <summary>
    /// Returns the object word of the pair without touching its count.
    /// </summary>
    internal static unsafe CmControlGuide* GetGuide(std.tr1.awy* guidePtr)
    {
        return (CmControlGuide*)*(int*)guidePtr;
    }

    /// <summary>
    /// Performs the same read as GetGuide.
    /// </summary>
    internal static unsafe CmControlGuide* GetGuideConst(std.tr1.awy* guidePtr)
    {
        return (CmControlGuide*)*(int*)guidePtr;
    }

    /// <summary>
    /// Sets the guide iterator's position to null.
    /// </summary>
    internal static unsafe std.awv* InitGuideIterator(std.awv* iterator)
    {
        *(int*)iterator = 0;
        return (iterator);
    }

    internal static unsafe std.tr1.awy* GetGuideAt(std.awv* iterator)
    {
        return (std.tr1.awy*)*(int*)iterator;
    }

    /// <summary>
    /// Advances by one guide pair of 8 bytes.
    /// </summary>
    internal static unsafe std.awv* IncrementGuideIterator(std.awv* iterator)
    {
        *(int*)iterator = *(int*)iterator + 8;
        return (iterator);
    }

    /// <summary>
    /// Same address comparison as the frame-data iterator test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GuideIteratorNotEqual(std.aww* iterator, std.aww* _Right)
    {
        return (!(0 != (*(int*)iterator == *(int*)_Right ? 1 : 0)));
    }

    /// <summary>
    /// Proposes a new capacity of one and a half times the current one, but never less than _Count.
    /// The current capacity is the first-to-end distance in pairs. For example, capacity 10 gives
    /// 15, and with _Count 20 the result is 20. Capacity 0 gives 0, so a request for 1 yields 1.
    /// </summary>
    internal static unsafe uint CalculateGuideListGrowth(std.acp* list, uint _Count)
    {
        uint _Capacity = (uint)(*(int*)((byte*)list + 8) - *(int*)list >> 3);
        uint _Grow = _Capacity >> 1;
        uint _Masize;
        // The check is written as a subtraction so that it cannot overflow. If adding half the
        // capacity would pass 536870911, the proposal becomes 0 and _Count alone decides the
        // result.
        if (536870911 - _Grow < _Capacity)
            _Masize = (0);
        else
            _Masize = (uint)(_Grow + _Capacity);
        var _Size1 = _Masize;
        if (_Size1 < _Count)
            _Size1 = _Count;
        return (_Size1);
    }

    /// <summary>
    /// Passes the guides in [_First, _Last) and the list member at offset 12 to pzz. The storage
    /// itself is not freed here.
    /// </summary>
    internal static unsafe void DestroyGuideRange(std.acp* list, std.tr1.awy* _First, std.tr1.awy* _Last)
    {
        std._Nonscalar_ptr_iterator_tag _Src_base = default(std._Nonscalar_ptr_iterator_tag);
        Module1.pzz(_First, _Last, (std.axb*)((byte*)list + 12), _Src_base);
    }

    /// <summary>
    /// Frees the storage at _Ptr through delete.
    /// </summary>
    internal static unsafe void DeallocateGuides(std.axb* allocator, std.tr1.awy* _Ptr, uint _Count)
    {
        Module1.delete(((void*)_Ptr));
    }

    /// <summary>
    /// Starts the pair empty and then hands the raw list _Px to pzx, so target is in a known state
    /// before pzx runs.
    /// </summary>
    internal static unsafe std.tr1.xi* ConstructGuideListPtr(std.tr1.xi* target, std.acp* _Px)
    {
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        Module1.pzx(target, _Px);
        return (target);
    }

    /// <summary>
    /// Builds a slot pair from a pair of another kind that holds a CmPreviewSlot. target is zeroed
    /// first. ppz then fills it with the object and count only when the count block exists and jii
    /// returns true. An empty or rejected source leaves target empty.
    /// </summary>
    internal static unsafe std.tr1.jn* ConvertToPreviewSlotPtr(std.tr1.jn* target, std.tr1.arm* _Other, void** _Tag)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmPreviewSlot* _Tmpp;
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        _Tmpp = (CmPreviewSlot*)*(int*)_Other;
        if (_TmpRc != null && Module1.jii(_TmpRc))
            Module1.ppz((std.tr1.lv*)(target), _Tmpp, _TmpRc);
        return (target);
    }

    /// <summary>
    /// Same conversion for a source pair holding CmTextSettings. pqa fills target only after jii
    /// accepts the count block, and otherwise target stays empty.
    /// </summary>
    internal static unsafe std.tr1.ii* ConvertToTextSettingsPtr(std.tr1.ii* target, std.tr1.hr* _Other, void** _Tag)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmTextSettings* _Tmpp;
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        _Tmpp = (CmTextSettings*)*(int*)_Other;
        if (_TmpRc != null && Module1.jii(_TmpRc))
            Module1.pqa((std.tr1.kf*)(target), _Tmpp, _TmpRc);
        return (target);
    }

    /// <summary>
    /// Same slot conversion as above, from a different source pair kind.
    /// </summary>
    internal static unsafe std.tr1.jn* ConvertToPreviewSlotPtr(std.tr1.jn* target, std.tr1.yb* _Other, void** _Tag)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmPreviewSlot* _Tmpp;
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        _Tmpp = (CmPreviewSlot*)*(int*)_Other;
        if (_TmpRc != null && Module1.jii(_TmpRc))
            Module1.ppz((std.tr1.lv*)(target), _Tmpp, _TmpRc);
        return (target);
    }

    /// <summary>
    /// Same text-settings conversion as above, from a different source pair kind.
    /// </summary>
    internal static unsafe std.tr1.ii* ConvertToTextSettingsPtr(std.tr1.ii* target, std.tr1.hp* _Other, void** _Tag)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmTextSettings* _Tmpp;
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        _Tmpp = (CmTextSettings*)*(int*)_Other;
        if (_TmpRc != null && Module1.jii(_TmpRc))
            Module1.pqa((std.tr1.kf*)(target), _Tmpp, _TmpRc);
        return (target);
    }

    /// <summary>
    /// Same text-settings conversion, from a further source pair kind.
    /// </summary>
    internal static unsafe std.tr1.ii* ConvertToTextSettingsPtr(std.tr1.ii* target, std.tr1.hm* _Other, void** _Tag)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmTextSettings* _Tmpp;
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        _Tmpp = (CmTextSettings*)*(int*)_Other;
        if (_TmpRc != null && Module1.jii(_TmpRc))
            Module1.pqa((std.tr1.kf*)(target), _Tmpp, _TmpRc);
        return (target);
    }

    /// <summary>
    /// Same text-settings conversion, from yet another source pair kind.
    /// </summary>
    internal static unsafe std.tr1.ii* ConvertToTextSettingsPtr(std.tr1.ii* target, std.tr1.hn* _Other, void** _Tag)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmTextSettings* _Tmpp;
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        _Tmpp = (CmTextSettings*)*(int*)_Other;
        if (_TmpRc != null && Module1.jii(_TmpRc))
            Module1.pqa((std.tr1.kf*)(target), _Tmpp, _TmpRc);
        return (target);
    }

    /// <summary>
    /// Same text-settings conversion, from the last source pair kind.
    /// </summary>
    internal static unsafe std.tr1.ii* ConvertToTextSettingsPtr(std.tr1.ii* target, std.tr1.ho* _Other, void** _Tag)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmTextSettings* _Tmpp;
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
        _Tmpp = (CmTextSettings*)*(int*)_Other;
        if (_TmpRc != null && Module1.jii(_TmpRc))
            Module1.pqa((std.tr1.kf*)(target), _Tmpp, _TmpRc);
        return (target);
    }

    /// <summary>
    /// Passes the list, insert position and range to pzy together with a forward_iterator_tag
    /// value.
    /// </summary>
    internal static unsafe void InsertGuideRange(std.acp* list, std.aww _Where, std.awv _First, std.awv _Last)
    {
        std.forward_iterator_tag _Dest_cat = default(std.forward_iterator_tag);
        Module1.pzy(list, _Where, _First, _Last, _Dest_cat);
    }

    /// <summary>
    /// Copy-builds a guide pair at _Pdest from _Src. The pair is zeroed first, then qak shares the
    /// source's object and count only when jii accepts the count block. A null _Pdest skips
    /// everything. If the body throws, the finally block calls delete with the destination storage.
    /// </summary>
    internal static unsafe void ConstructGuidePtr(std.axb* _Alval, std.tr1.awy* _Pdest, std.tr1.awy* _Src)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmControlGuide* _Tmpp;
        std.tr1.awy* target = _Pdest;
        var completed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((byte*)_Pdest + 4) = 0;
                _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Src + 4);
                _Tmpp = (CmControlGuide*)*(int*)_Src;
                if (_TmpRc != null && Module1.jii(_TmpRc))
                {
                    Module1.qak((std.tr1.axc*)_Pdest, _Tmpp, _TmpRc);
                }
            }

            completed = true;
        }
        finally
        {
            if (!completed)
            {
                Module1.delete(((void*)target), ((void*)_Pdest));
            }
        }
    }

    /// <summary>
    /// Moves [_First, _Last) into storage at _Ptr through qaj, passing the list member at offset 12
    /// and a zero, and returns qaj's result.
    /// </summary>
    internal static unsafe std.tr1.awy* MoveGuideRange(std.acp* list, std.tr1.awy* _First, std.tr1.awy* _Last, std.tr1.awy* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Src_base = default(std._Nonscalar_ptr_iterator_tag);
        return (Module1.qaj(_First, _Last, _Ptr, (std.axb*)((byte*)list + 12), (uint)0, _Src_base));
    }

    /// <summary>
    /// Same copy-build as ConstructGuidePtr, but without the list member. GuideListPushBack uses it
    /// when the source lies outside the list.
    /// </summary>
    internal static unsafe void PlaceGuidePtr(std.tr1.awy* _Ptr, std.tr1.awy* _Val)
    {
        std.tr1._Ref_count_base* _TmpRc;
        CmControlGuide* _Tmpp;
        void* memory;
        std.tr1.awy* target;
        memory = ((void*)_Ptr);
        target = _Ptr;
        var completed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((byte*)_Ptr + 4) = 0;
                _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Val + 4);
                _Tmpp = (CmControlGuide*)*(int*)_Val;
                if (_TmpRc != null && Module1.jii(_TmpRc))
                {
                    Module1.qak((std.tr1.axc*)_Ptr, _Tmpp, _TmpRc);
                }
            }

            completed = true;
        }
        finally
        {
            if (!completed)
            {
                Module1.delete(((void*)target), memory);
            }
        }
    }

    /// <summary>
    /// Tears down a guide list. When storage exists, vyk is called on the list, the guides from
    /// first to last are passed to pzz, and the storage is deleted. The three words are then zeroed
    /// so the list reads as empty. Bit 1 of flags decides whether the list object itself is also
    /// deleted.
    /// </summary>
    internal static unsafe void* DestroyGuideList(std.acp* list, uint flags)
    {
        // A zero first word means no storage is held, so only the zeroing runs.
        if (*(int*)list != 0)
        {
            Module1.vyk((std._Container_base0*)list);
            std._Nonscalar_ptr_iterator_tag _Src_base = default(std._Nonscalar_ptr_iterator_tag);
            Module1.pzz((std.tr1.awy*)*(int*)list, (std.tr1.awy*)*(int*)((byte*)list + 4), (std.axb*)((byte*)list + 12), _Src_base);
            Module1.delete((void*)*(int*)list);
        }

        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        *(int*)((byte*)list + 8) = 0;
        // For example, flags 1 or 3 delete the list object, while flags 0 or 2 leave it allocated
        // but empty.
        if ((uint)(flags & 1) != 0)
            Module1.delete(((void*)list));
        return (list);
    }

    /// <summary>
    /// Reads the list pointer held at offset 12 of refCount and, when it is set, runs the same
    /// teardown as DestroyGuideList. That means the guides are cleared, the storage is freed, the
    /// words are zeroed, and then the list object itself is deleted.
    /// </summary>
    internal static unsafe void DisposeGuideList(std.tr1.axd* refCount)
    {
        std.acp* _Px;
        _Px = (std.acp*)*(int*)((byte*)refCount + 12);
        if (_Px != null)
        {
            if (*(int*)_Px != 0)
            {
                Module1.vyk((std._Container_base0*)_Px);
                std._Nonscalar_ptr_iterator_tag _Src_base = default(std._Nonscalar_ptr_iterator_tag);
                Module1.pzz((std.tr1.awy*)*(int*)_Px, (std.tr1.awy*)*(int*)((byte*)_Px + 4), (std.axb*)((byte*)_Px + 12), _Src_base);
                Module1.delete((void*)*(int*)_Px);
            }

            *(int*)_Px = 0;
            *(int*)((byte*)_Px + 4) = 0;
            *(int*)((byte*)_Px + 8) = 0;
            Module1.delete(((void*)_Px));
        }
    }

    /// <summary>
    /// Copies the guide pairs from _First to _Last into storage at _Ptr through qam, passing the
    /// list member at offset 12, and returns qam's result.
    /// </summary>
    internal static unsafe std.tr1.awy* CopyGuideRange(std.acp* list, std.awv _First, std.awv _Last, std.tr1.awy* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Tag;
        std.awv _Last2 = _Last;
        std.awv _First2 = _First;
        std._Nonscalar_ptr_iterator_tag _Secure_copy = default(std._Nonscalar_ptr_iterator_tag);
        _Tag = _Secure_copy;
        return ((std.tr1.awy*)Module1.qam(_First2, _Last2, _Ptr, (std.axb*)((byte*)list + 12), _Tag));
    }

    /// <summary>
    /// Rotates guide pairs so that _Mid becomes first and returns the new position of the original
    /// first element. An empty left or right part returns _First unchanged.
    /// </summary>
    internal static unsafe std.tr1.awy* RotateGuideRange(std.tr1.awy* _First, std.tr1.awy* _Mid, std.tr1.awy* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            Module1.RotateGuidePtrs(_First, _Mid, _Last, null, null);
            _First = (std.tr1.awy*)(((byte*)_Last - (byte*)_Mid >> 3) * 8 + (byte*)_First);
        }

        return (_First);
    }

    /// <summary>
    /// Moves a guide pair into _Pdest by swapping with an emptied destination, so _Src ends up with
    /// zeros. The swap is skipped when both are the same pair. On a throw, the finally block calls
    /// delete with the destination storage.
    /// </summary>
    internal static unsafe void MoveConstructGuidePtr(std.axb* _Alval, std.tr1.awy* _Pdest, std.tr1.awy* _Src)
    {
        std.tr1._Ref_count_base** _Prc;
        std.tr1.awy* _Tmpptr;
        std.tr1._Ref_count_base* _TmpRc;
        CmControlGuide* _Tmpp;
        std.tr1.awy* target = _Pdest;
        var completed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                _Tmpptr = (std.tr1.awy*)((byte*)_Pdest + 4);
                *(int*)_Tmpptr = 0;
                if (_Pdest != _Src)
                {
                    _Prc = (std.tr1._Ref_count_base**)(_Tmpptr);
                    _TmpRc = (std.tr1._Ref_count_base*)*(int*)_Prc;
                    *(int*)_Prc = *(int*)((byte*)_Src + 4);
                    *(int*)((byte*)_Src + 4) = (int)_TmpRc;
                    _Tmpp = (CmControlGuide*)*(int*)_Pdest;
                    *(int*)_Pdest = *(int*)_Src;
                    *(int*)_Src = (int)_Tmpp;
                }
            }

            completed = true;
        }
        finally
        {
            if (!completed)
            {
                Module1.delete(((void*)target), ((void*)_Pdest));
            }
        }
    }

    /// <summary>
    /// Same gcd cycle rotation as the other pair versions, applied to guide pairs in 8-byte steps.
    /// </summary>
    internal static unsafe void RotateGuidePtrs(std.tr1.awy* _First, std.tr1.awy* _Mid, std.tr1.awy* _Last, int* _DiffTag, std.tr1.awy* _ValueTag)
    {
        int _Shift = (int)((byte*)_Mid - (byte*)_First >> 3);
        int _Count = (int)((byte*)_Last - (byte*)_First >> 3);
        int _Groups = _Count;
        int _Factor = _Shift;
        while (_Factor != 0)
        {
            int _Tmp = _Groups % _Factor;
            _Groups = _Factor;
            _Factor = _Tmp;
        }

        if (_Groups < _Count && 0 < _Groups)
        {
            std.tr1.awy* _Hole = (std.tr1.awy*)((byte*)_First + _Groups * 8);
            do
            {
                std.tr1.awy* _Next = _Hole;
                std.tr1.awy* _Next1 = (std.tr1.awy*)((byte*)_Hole + _Shift * 8);
                if (_Next1 == _Last)
                    _Next1 = _First;
                do
                {
                    // The count and object words are swapped together, so every guide keeps its
                    // own count.
                    std.tr1._Ref_count_base* _TmpRc = (std.tr1._Ref_count_base*)*(int*)((byte*)_Next + 4);
                    *(int*)((byte*)_Next + 4) = *(int*)((byte*)_Next1 + 4);
                    *(int*)((byte*)_Next1 + 4) = (int)_TmpRc;
                    CmControlGuide* _Tmpp = (CmControlGuide*)*(int*)_Next;
                    *(int*)_Next = *(int*)_Next1;
                    *(int*)_Next1 = (int)_Tmpp;
                    _Next = _Next1;
                    int _Remaining = (int)((byte*)_Last - (byte*)_Next1 >> 3);
                    if (_Shift < _Remaining)
                        _Next1 = (std.tr1.awy*)((byte*)_Next1 + _Shift * 8);
                    else
                        _Next1 = (std.tr1.awy*)((byte*)_First + (_Shift - _Remaining) * 8);
                } while (_Next1 != _Hole);
                _Groups--;
                _Hole = (std.tr1.awy*)((byte*)_Hole - 8);
            } while (_Groups > 0);
        }
    }

    /// <summary>
    /// Returns true only when every checked field holds its expected value: 2 at offsets 4 and 44,
    /// 0 at offset 8, at offsets 16 through 40 and at 48 and 52, and a zero byte at 56. Offset 12
    /// is not examined here; IsToneCurveSettingDefault checks it. The &amp;&amp; chain stops at the
    /// first mismatch and returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCorrectionDefault(CmCorrectionSetting* setting)
    {
        bool _Result;
        if (2 == *(int*)((byte*)setting + 4)
            && 0 == *(int*)((byte*)setting + 8)
            && 0 == *(int*)((byte*)setting + 16)
            && 0 == *(int*)((byte*)setting + 20)
            && 0 == *(int*)((byte*)setting + 24)
            && 0 == *(int*)((byte*)setting + 28)
            && 0 == *(int*)((byte*)setting + 32)
            && 0 == *(int*)((byte*)setting + 36)
            && 0 == *(int*)((byte*)setting + 40)
            && 2 == *(int*)((byte*)setting + 44)
            && 0 == *(int*)((byte*)setting + 48)
            && 0 == *(int*)((byte*)setting + 52)
            && 0 == *(byte*)((byte*)setting + 56))
            _Result = (true);
        else
            _Result = (false);
        return (_Result);
    }

    /// <summary>
    /// Each channel has a flag word that must equal 2 and four consecutive ints that must read 0,
    /// 0, 255, 255. The flags sit 4 bytes apart from offset 700 and the value blocks 128 bytes
    /// apart from offset 60, so Red uses flag 704 and values 188 to 200. A channel not listed in
    /// the switch leaves the result false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsToneCurveDefault(CmCorrectionSetting* setting, ToneCurveChannelID channel)
    {
        bool _Result = false;
        switch (channel)
        {
            case ToneCurveChannelID.Master:
                if (2 == *(int*)((byte*)setting + 700)
                    && 0 == *(int*)((byte*)setting + 60)
                    && 0 == *(int*)((byte*)setting + 64)
                    && 255 == *(int*)((byte*)setting + 68)
                    && 255 == *(int*)((byte*)setting + 72))
                    _Result = (true);
                else
                    _Result = (false);
                break;
            case ToneCurveChannelID.Red:
                if (2 == *(int*)((byte*)setting + 704)
                    && 0 == *(int*)((byte*)setting + 188)
                    && 0 == *(int*)((byte*)setting + 192)
                    && 255 == *(int*)((byte*)setting + 196)
                    && 255 == *(int*)((byte*)setting + 200))
                    _Result = (true);
                else
                    _Result = (false);
                break;
            case ToneCurveChannelID.Green:
                if (2 == *(int*)((byte*)setting + 708)
                    && 0 == *(int*)((byte*)setting + 316)
                    && 0 == *(int*)((byte*)setting + 320)
                    && 255 == *(int*)((byte*)setting + 324)
                    && 255 == *(int*)((byte*)setting + 328))
                    _Result = (true);
                else
                    _Result = (false);
                break;
            case ToneCurveChannelID.Blue:
                if (2 == *(int*)((byte*)setting + 712)
                    && 0 == *(int*)((byte*)setting + 444)
                    && 0 == *(int*)((byte*)setting + 448)
                    && 255 == *(int*)((byte*)setting + 452)
                    && 255 == *(int*)((byte*)setting + 456))
                    _Result = (true);
                else
                    _Result = (false);
                break;
            case ToneCurveChannelID.Brightness:
                if (2 == *(int*)((byte*)setting + 716)
                    && 0 == *(int*)((byte*)setting + 572)
                    && 0 == *(int*)((byte*)setting + 576)
                    && 255 == *(int*)((byte*)setting + 580)
                    && 255 == *(int*)((byte*)setting + 584))
                    _Result = (true);
                else
                    _Result = (false);
                break;
        }

        return (_Result);
    }

    /// <summary>
    /// For colour (mono false), the value at offset 12 must be 1 and the Master, Red, Green and
    /// Blue curves must all be default. For mono, the value must be 5 and only the Brightness curve
    /// is checked. The offset 12 value is tested first, so the curve checks run only when it
    /// matches.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsToneCurveSettingDefault(CmCorrectionSetting* setting, [MarshalAs(UnmanagedType.U1)] bool mono)
    {
        if (!mono)
        {
            if (1 == *(int*)((byte*)setting + 12)
                && Module1.IsToneCurveDefault(setting, ToneCurveChannelID.Master)
                && Module1.IsToneCurveDefault(setting, ToneCurveChannelID.Red)
                && Module1.IsToneCurveDefault(setting, ToneCurveChannelID.Green)
                && Module1.IsToneCurveDefault(setting, ToneCurveChannelID.Blue))
                return (true);

            else
                return (false);
        }

        else
        {
            if (5 == *(int*)((byte*)setting + 12)
                && Module1.IsToneCurveDefault(setting, ToneCurveChannelID.Brightness))
                return (true);

            else
                return (false);
        }
    }
}
