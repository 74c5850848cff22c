/*
 * Copies window-manager and page-data objects field by field at fixed byte offsets, and reads or
 * writes settings records the same way. Each derived Assign first calls its base overload, then
 * copies its own members. Embedded maps and lists go through their own Assign, shared pointers
 * through their pointer overloads, and plain ints or bytes are copied directly. Post-data records
 * carry three flags from the settings screen back to the main screen. The file also supplies an
 * int vector (append and in-place rotation), shared-pointer construction and access, and red-black
 * map node accessors used by the settings map.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    #region ARUIExSettingsWindowManager
    /// <summary>
    /// Copies every member of other into self in layout order and returns self. The members are the
    /// settings map at 4, the window list at 20, a single byte at 40, two shared pointers at 44 and
    /// 52, and two function objects at 64 and 88. Container and pointer members go through their
    /// own Assign overloads, so reference counts and node storage are handled there rather than by
    /// a raw byte copy.
    /// </summary>
    internal static ARUIExSettingsWindowManagerBase* Assign(ARUIExSettingsWindowManagerBase* self, ARUIExSettingsWindowManagerBase* other)
    {
        Assign((std.ExSettingMap*)((byte*)self + 4), (std.ExSettingMap*)((byte*)other + 4));
        Assign((std.WindowList*)((byte*)self + 20), (std.WindowList*)((byte*)other + 20));
        *((byte*)self + 40) = *((byte*)other + 40);
        Assign((std.tr1.SharedPtrWindowContext*)((byte*)self + 44), (std.tr1.SharedPtrWindowContext*)((byte*)other + 44));
        Assign((std.tr1.SharedPtrARUIState*)((byte*)self + 52), (std.tr1.SharedPtrARUIState*)((byte*)other + 52));
        Assign((std.tr1.CalledFunction*)((byte*)self + 64), (std.tr1.CalledFunction*)((byte*)other + 64));
        Assign((std.tr1.CanceledFunction*)((byte*)self + 88), (std.tr1.CanceledFunction*)((byte*)other + 88));
        return self;
    }

    /// <summary>
    /// The base part must be copied first, through the overload above. After that, the only extra
    /// member is the CmExSetting shared pointer at offset 112, which is copied with its own Assign.
    /// </summary>
    internal static ARUIExSettingsWindowManager* Assign(ARUIExSettingsWindowManager* a, ARUIExSettingsWindowManager* b)
    {
        Assign((ARUIExSettingsWindowManagerBase*)a, (ARUIExSettingsWindowManagerBase*)b);
        Assign((std.tr1.SharedPtrCmExSetting*)((byte*)a + 112), (std.tr1.SharedPtrCmExSetting*)((byte*)b + 112));
        return a;
    }

    /// <summary>
    /// The map is laid out as its tree, so destroying the map only forwards to the tree's Destroy.
    /// </summary>
    internal static void Destroy(std.ExSettingMap* self)
    {
        Destroy((std.ExSettingTree*)self);
    }
    #endregion

    #region ARExSettingsDataMain
    /// <summary>
    /// Always returns MainToExSettings, whatever self holds. A receiver can use this tag to tell
    /// this payload apart from ARExSettingsToMainPostData, which reports ExSettingsToMain.
    /// </summary>
    internal static tagEVRAVIK_POSTDATATYPE _DataTypeOnly(ARMainToExSettingsPostData* self)
    {
        return tagEVRAVIK_POSTDATATYPE.MainToExSettings;
    }

    internal static ARMainToExSettingsPostData* Assign(ARMainToExSettingsPostData* self, ARMainToExSettingsPostData* other)
    {
        return self;
    }

    internal static tagEVRAVIK_POSTDATATYPE _DataTypeOnly(ARExSettingsToMainPostData* self)
    {
        return tagEVRAVIK_POSTDATATYPE.ExSettingsToMain;
    }

    /// <summary>
    /// The U1 return marshalling makes the bool cross native boundaries as a single byte. The same
    /// applies to the other flag getters and setter parameters here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNeedsUpdatePreview(ARExSettingsToMainPostData* self)
    {
        return self->isNeedsUpdatePreview;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNeedsClearColorCache(ARExSettingsToMainPostData* self)
    {
        return self->isNeedsClearColorCache;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNeedsRefreshThumbnail(ARExSettingsToMainPostData* self)
    {
        return self->isNeedsRefreshThumbnail;
    }

    internal static void SetIsNeedsUpdatePreview(ARExSettingsToMainPostData* self, [MarshalAs(UnmanagedType.U1)] bool inNeedsUpdatePreview)
    {
        self->isNeedsUpdatePreview = inNeedsUpdatePreview;
    }

    internal static void SetIsNeedsClearColorCache(ARExSettingsToMainPostData* self, [MarshalAs(UnmanagedType.U1)] bool inNeedsClearColorCache)
    {
        self->isNeedsClearColorCache = inNeedsClearColorCache;
    }

    internal static void SetIsNeedsRefreshThumbnail(ARExSettingsToMainPostData* self, [MarshalAs(UnmanagedType.U1)] bool inNeedsRefreshThumbnail)
    {
        self->isNeedsRefreshThumbnail = inNeedsRefreshThumbnail;
    }

    /// <summary>
    /// Copies exactly the three request flags: update preview, clear colour cache and refresh
    /// thumbnail. A copy therefore carries every request the settings screen raised.
    /// </summary>
    internal static ARExSettingsToMainPostData* Assign(ARExSettingsToMainPostData* self, ARExSettingsToMainPostData* other)
    {
        self->isNeedsUpdatePreview = other->isNeedsUpdatePreview;
        self->isNeedsClearColorCache = other->isNeedsClearColorCache;
        self->isNeedsRefreshThumbnail = other->isNeedsRefreshThumbnail;
        return self;
    }
    #endregion

    #region ARUIExSettingsWindowManager
    internal static void SetCurrentWindow(ARUIExSettingsWindowManager* self, tagEVRAVIKWindowType inCurActiveWindowType)
    {
    }

    internal static void ReAlignmentAllColumn(ARUIExSettingsWindowManager* self)
    {
    }

    internal static void DisableAntiColor(ARUIExSettingsWindowManager* self)
    {
    }
    #endregion

    #region vector
    /// <summary>
    /// Appends one int to the vector. The vector keeps its first element pointer at 0, its end
    /// pointer at 4 and its capacity end at 8. Growing is requested through Reserve only when end
    /// equals capacity end. After the new slot is filled, the end pointer moves on by one int.
    /// </summary>
    internal static void PushBack(std.IntVector* self, int* _Val)
    {
        int* last = *(int**)((byte*)self + 4);
        // Tests whether _Val points into the vector's own live elements, from first up to but not
        // including end. Growing the storage may move those elements, which would leave _Val
        // dangling.
        if (_Val < last && *(int**)self <= _Val)
        {
            // Saves the element's index, not its address, so the value can be found again at first
            // + index after a Reserve that may have reallocated. Example: with first at element 0
            // and _Val at element 3, index is 3 and the value is reread from the new block's
            // element 3.
            long index = _Val - *(int**)self;
            if (last == *(int**)((byte*)self + 8))
            {
                Reserve(self, 1u);
            }
            int* slot = *(int**)((byte*)self + 4);
            // The value is written only when the end slot is not null. The end pointer advances in
            // both cases.
            if (slot != null)
            {
                *slot = *(*(int**)self + index);
            }
            *(int**)((byte*)self + 4) = *(int**)((byte*)self + 4) + 1;
        }
        else
        {
            if (last == *(int**)((byte*)self + 8))
            {
                Reserve(self, 1u);
            }
            int* slot = *(int**)((byte*)self + 4);
            if (slot != null)
            {
                *slot = *_Val;
            }
            *(int**)((byte*)self + 4) = *(int**)((byte*)self + 4) + 1;
        }
    }

    /// <summary>
    /// Passes the vector's allocator, stored at offset 12, and a non-scalar iterator tag to
    /// UninitializedMove. The result is whatever pointer UninitializedMove returns for the range
    /// moved to _Ptr.
    /// </summary>
    internal static int* MoveRange(std.IntVector* self, std.IntVectorIterator _First, std.IntVectorIterator _Last, int* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedMove(_First, _Last, _Ptr, (std.IntAllocator*)((byte*)self + 12), tag);
    }

    /// <summary>
    /// Rotates [_First, _Last) so that _Mid becomes the first element. It returns the new position
    /// of the element that was at _First. If either half is empty, nothing moves and _First is
    /// returned unchanged.
    /// </summary>
    internal static int* Rotate(int* _First, int* _Mid, int* _Last)
    {
        if (_First != _Mid && _Mid != _Last)
        {
            RotateByCycles(_First, _Mid, _Last, null, null);
            // The old first element ends up after the (_Last - _Mid) elements that moved ahead of
            // it. Example: 6 elements with _Mid at index 2 gives _First + 4.
            _First = _First + (_Last - _Mid);
        }
        return _First;
    }

    /// <summary>
    /// Rotates in place by following permutation cycles. The number of independent cycles equals
    /// gcd(count, shift), where shift is the length of the first half. The two trailing pointer
    /// parameters are not read.
    /// </summary>
    internal static void RotateByCycles(int* _First, int* _Mid, int* _Last, int* distanceTag, int* valueTag)
    {
        int shift = (int)(_Mid - _First);
        int count = (int)(_Last - _First);
        int factor = count;
        int divisor = shift;
        // Euclid's algorithm leaves the gcd in factor. Example: count 6 and shift 2 give 6 % 2 =
        // 0, so factor becomes 2 and the loop stops. If shift is 0, factor stays at count and no
        // cycles run.
        if (shift != 0)
        {
            int remainder;
            do
            {
                remainder = factor % divisor;
                factor = divisor;
                divisor = remainder;
            } while (remainder != 0);
        }
        // When the gcd equals count (for example shift 0, or shift equal to count), every element
        // is already in place and the block is skipped. Otherwise one cycle is run per value of
        // factor, each starting at _First + factor and stepping down.
        if (factor < count && 0 < factor)
        {
            int* hole = _First + factor;
            do
            {
                int* next1 = hole;
                int* candidate = hole + shift;
                // Each step moves shift places forward, wrapping past _Last back to _First. A
                // candidate landing exactly on _Last therefore becomes _First.
                int* next2 = candidate == _Last ? _First : candidate;
                int* following;
                do
                {
                    // Elements travel along the cycle by repeated swaps between next1 and next2,
                    // rather than by holding one value aside. Trace for [a b c d e f] with shift
                    // 2: the cycle from hole 2 swaps positions (2,4) then (4,0), giving c b e d a
                    // f. The cycle from hole 1 swaps (1,3) then (3,5), giving c d e f a b.
                    int value = *next1;
                    *next1 = *next2;
                    *next2 = value;
                    next1 = next2;
                    // remaining counts the elements from next2 up to _Last. A step of shift that
                    // would reach or pass _Last wraps to _First + (shift - remaining). Example:
                    // next2 at index 4 of 6 with shift 2 gives remaining 2, which is not greater
                    // than shift, so the next position is _First + 0.
                    int remaining = (int)(_Last - next2);
                    if (shift < remaining)
                    {
                        following = next2 + shift;
                    }
                    else
                    {
                        following = _First + (shift - remaining);
                    }
                    next2 = following;
                } while (following != hole);
                // After a cycle closes back on its hole, the next cycle starts one element lower.
                // Cycles stop after factor of them have run.
                factor = factor - 1;
                hole = hole - 1;
            } while (factor > 0);
        }
    }
    #endregion

    #region shared_ptr
    /// <summary>
    /// Starts empty, with the object pointer at 0 and the count block at 4 both zero. It takes
    /// _Other's object only when there is a count block and IncrementIfNotZero succeeds on it. If
    /// the count has already reached zero, self stays empty instead of sharing an object that is
    /// being released.
    /// </summary>
    internal static std.tr1.SharedPtrCmExSetting* ConstructFromWeak(std.tr1.SharedPtrCmExSetting* self, std.tr1.SharedPtrCmExSetting* _Other)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
        CmExSetting* pointer = *(CmExSetting**)_Other;
        if (rep != null && IncrementIfNotZero(rep))
        {
            ResetFrom((std.tr1.PtrBaseCmExSetting*)self, pointer, rep);
        }
        return self;
    }

    /// <summary>
    /// self is zeroed first. Swapping pointer and count block with _Right then moves ownership to
    /// self and leaves _Right holding the two zeros, with no reference count touched.
    /// </summary>
    internal static std.tr1.SharedPtrCmExSetting* MoveConstruct(std.tr1.SharedPtrCmExSetting* self, std.tr1.SharedPtrCmExSetting* _Right)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        if (self != _Right)
        {
            std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)self + 4);
            *(std.tr1._Ref_count_base**)((byte*)self + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
            *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = rep;
            CmExSetting* pointer = *(CmExSetting**)self;
            *(CmExSetting**)self = *(CmExSetting**)_Right;
            *(CmExSetting**)_Right = pointer;
        }
        return self;
    }

    internal static void Destroy(std.tr1.SharedPtrCmExSetting* self)
    {
        Destroy((std.tr1.PtrBaseCmExSetting*)self);
    }

    /// <summary>
    /// The object pointer is the shared pointer's first word, so Get and Arrow both return it
    /// without checking for null. The same holds for the other Get and Arrow overloads below.
    /// </summary>
    internal static CmExSetting* Get(std.tr1.SharedPtrCmExSetting* self)
    {
        return *(CmExSetting**)self;
    }

    internal static CmExSetting* Arrow(std.tr1.SharedPtrCmExSetting* self)
    {
        return *(CmExSetting**)self;
    }

    internal static ARUIState* Get(std.tr1.SharedPtrARUIState* self)
    {
        return *(ARUIState**)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetFlagAt4(ARUIExSettingsWindowManagerBase* self)
    {
        return *((byte*)self + 4) != 0;
    }

    internal static void Cleanup(ARUIExSettingsWindowManagerBase* self)
    {
    }

    internal static std.IntVector* Get(std.tr1.SharedPtrIntVector* self)
    {
        return *(std.IntVector**)self;
    }

    /// <summary>
    /// Releasing is forwarded to the pointer base, which is where the count block is handled.
    /// </summary>
    internal static void Destroy(std.tr1.SharedPtrExSettingsToMainPostData* self)
    {
        Destroy((std.tr1.PtrBaseExSettingsToMainPostData*)self);
    }

    internal static ARExSettingsToMainPostData* Get(std.tr1.SharedPtrExSettingsToMainPostData* self)
    {
        return *(ARExSettingsToMainPostData**)self;
    }

    internal static void Destroy(std.tr1.SharedPtrCmString* self)
    {
        Destroy((std.tr1.PtrBaseCmString*)self);
    }

    internal static CmString* Get(std.tr1.SharedPtrCmString* self)
    {
        return *(CmString**)self;
    }

    internal static CmString* Arrow(std.tr1.SharedPtrCmString* self)
    {
        return *(CmString**)self;
    }

    /// <summary>
    /// Both words are zeroed before ResetTo, so ResetTo starts from an empty pointer rather than
    /// from uninitialised memory. The CmString overload below follows the same order.
    /// </summary>
    internal static std.tr1.SharedPtrCmExSetting* Construct(std.tr1.SharedPtrCmExSetting* self, CmExSetting* _Px)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        ResetTo(self, _Px);
        return self;
    }

    internal static std.tr1.SharedPtrCmString* Construct(std.tr1.SharedPtrCmString* self, CmString* _Px)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        ResetTo(self, _Px);
        return self;
    }

    /// <summary>
    /// Builds a CmObject shared pointer from a CmString one. It uses the same rule as
    /// ConstructFromWeak: share only when the count block exists and IncrementIfNotZero succeeds,
    /// otherwise stay empty. The object pointer is taken from _Other's first word, read as a
    /// CmObject pointer.
    /// </summary>
    internal static std.tr1.SharedPtrCmObject* Construct(std.tr1.SharedPtrCmObject* self, std.tr1.SharedPtrCmString* _Other, void** tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
        CmObject* pointer = *(CmObject**)_Other;
        if (rep != null && IncrementIfNotZero(rep))
        {
            ResetFrom((std.tr1.PtrBaseCmObject*)self, pointer, rep);
        }
        return self;
    }
    #endregion

    #region map
    internal static void Destroy(std.ExSettingSourcePair* self)
    {
        Destroy((std.ExSettingSourcePairBase*)self);
    }

    /// <summary>
    /// Deletes the pointer stored at offset 4, which Root treats as the tree's head node.
    /// </summary>
    internal static void Destroy(std.ExSettingTreeValue* self)
    {
        delete(*(void**)((byte*)self + 4));
    }

    /// <summary>
    /// The root is kept in the Parent slot (offset 4) of the head node whose address sits at offset
    /// 4 of the tree. This returns the slot's address, so callers can rewrite the root in place.
    /// </summary>
    internal static std.ExSettingTreeNodes._Node** Root(std.ExSettingTree* self)
    {
        return (std.ExSettingTreeNodes._Node**)(*(byte**)((byte*)self + 4) + 4);
    }

    /// <summary>
    /// Color and IsNil are single bytes at 48 and 49, after the links and the stored pair. They are
    /// returned as pointers so tree code can update a node's colour or sentinel mark directly.
    /// </summary>
    internal static sbyte* Color(std.ExSettingTreeNodes._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 48);
    }

    internal static sbyte* IsNil(std.ExSettingTreeNodes._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 49);
    }

    /// <summary>
    /// Left, Parent and Right are node pointers at 0, 4 and 8, and each accessor returns the slot's
    /// address rather than its value. The stored key/value pair starts at offset 16.
    /// </summary>
    internal static std.ExSettingTreeNodes._Node** Left(std.ExSettingTreeNodes._Node* _Pnode)
    {
        return (std.ExSettingTreeNodes._Node**)_Pnode;
    }

    internal static std.ExSettingTreeNodes._Node** Parent(std.ExSettingTreeNodes._Node* _Pnode)
    {
        return (std.ExSettingTreeNodes._Node**)((byte*)_Pnode + 4);
    }

    internal static std.ExSettingTreeNodes._Node** Right(std.ExSettingTreeNodes._Node* _Pnode)
    {
        return (std.ExSettingTreeNodes._Node**)((byte*)_Pnode + 8);
    }

    internal static std.ExSettingPair* Value(std.ExSettingTreeNodes._Node* _Pnode)
    {
        return (std.ExSettingPair*)((byte*)_Pnode + 16);
    }

    /// <summary>
    /// Frees the single node with delete, whatever count is passed.
    /// </summary>
    internal static void Deallocate(std.ExSettingNodeAllocator* self, std.ExSettingTreeNodes._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal static std.ExSettingPair* Forward(std.ExSettingPair* _Val)
    {
        return _Val;
    }

    internal static void DestroyElement(std.ExSettingPairAllocator* _Alval, std.ExSettingPair* _Pdest)
    {
        Destroy((std.ExSettingPairBase*)_Pdest);
    }

    /// <summary>
    /// Builds a pair in place only when _Pdest is not null. It copies the int key at offset 0, then
    /// copy-constructs the shared value pointer at offset 8, so source and destination share the
    /// value.
    /// </summary>
    internal static void ConstructElement(std.ExSettingPairAllocator* _Alval, std.ExSettingPair* _Pdest, std.ExSettingPair* _Src)
    {
        if (_Pdest != null)
        {
            *(int*)_Pdest = *(int*)_Src;
            CopyConstruct((std.tr1.SharedPtrExSettingValue*)((byte*)_Pdest + 8), (std.tr1.SharedPtrExSettingValue*)((byte*)_Src + 8));
        }
    }

    /// <summary>
    /// Same layout as the copying overload. Here the value pointer at offset 8 is handed to
    /// MoveConstruct, so it is taken from the source pair rather than shared.
    /// </summary>
    internal static void ConstructElement(std.ExSettingPairAllocator* _Alval, std.ExSettingPair* _Pdest, std.ExSettingSourcePair* _Src)
    {
        if (_Pdest != null)
        {
            *(int*)_Pdest = *(int*)_Src;
            MoveConstruct((std.tr1.SharedPtrExSettingValue*)((byte*)_Pdest + 8), (std.tr1.SharedPtrExSettingValue*)((byte*)_Src + 8));
        }
    }
    #endregion

    #region CmString
    /// <summary>
    /// The vzf results of both strings must match before any characters are compared. A mismatch
    /// there returns false straight away.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqual(CmString* self, CmString* other)
    {
        if (vzf(self) != vzf(other))
        {
            return false;
        }
        char* right = vzg(other);
        char* left = vzg(self);
        // Walks both character buffers in step until a pair differs, which gives false, or both
        // reach a zero terminator together, which gives true. Example: "abc" and "abd" first
        // differ at the third character, so the result is false.
        while (*left == *right)
        {
            if (*left == 0)
            {
                return true;
            }
            left++;
            right++;
        }
        return false;
    }
    #endregion

    #region settings
    /// <summary>
    /// The settings getters read fixed offsets and cast raw ints to enums without checking the
    /// range. Any stored int comes back as an enum value, even one with no named member.
    /// </summary>
    internal static tagEVRAVIK_UNKNOWABLE_BOOL GetRollPaperOptionAt20(CmRollPaperOptionSetting* self)
    {
        return (tagEVRAVIK_UNKNOWABLE_BOOL)(*(int*)((byte*)self + 20));
    }

    internal static tagEVRAVIK_UNKNOWABLE_BOOL GetRollPaperPrintAt4(CmRollPaperPrintSetting* self)
    {
        return (tagEVRAVIK_UNKNOWABLE_BOOL)(*(int*)((byte*)self + 4));
    }

    internal static tagEVRAVIK_UNKNOWABLE_BOOL GetRollPaperPrintAt8(CmRollPaperPrintSetting* self)
    {
        return (tagEVRAVIK_UNKNOWABLE_BOOL)(*(int*)((byte*)self + 8));
    }

    internal static int GetRollPaperPrintValueAt12(CmRollPaperPrintSetting* self)
    {
        return *(int*)((byte*)self + 12);
    }

    internal static int GetPrintValueAt48(CmPrintSetting* self)
    {
        return *(int*)((byte*)self + 48);
    }

    internal static int GetPrintValueAt52(CmPrintSetting* self)
    {
        return *(int*)((byte*)self + 52);
    }

    /// <summary>
    /// A flag is true for any nonzero byte, not only 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetColorManagementFlagAt88(CmColorManagementSetting* self)
    {
        return *((byte*)self + 88) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetColorManagementFlagAt89(CmColorManagementSetting* self)
    {
        return *((byte*)self + 89) != 0;
    }

    /// <summary>
    /// The colour-matching ID is the int at offset 4. The embedded CmString at offset 8 is returned
    /// by address, so callers see the live string inside the setting.
    /// </summary>
    internal static EVRAVIK_COLORMATCHING_ID GetColorMatchingID(CmColorManagementSetting* self)
    {
        return (EVRAVIK_COLORMATCHING_ID)(*(int*)((byte*)self + 4));
    }

    internal static CmString* GetColorManagementStringAt8(CmColorManagementSetting* self)
    {
        return (CmString*)((byte*)self + 8);
    }

    internal static int GetCorrectionValueAt32(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 32);
    }

    internal static int GetCorrectionValueAt36(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 36);
    }

    internal static int GetCorrectionValueAt40(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 40);
    }

    internal static int GetCorrectionValueAt16(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 16);
    }

    /// <summary>
    /// The colour-cast ID sits at offset 44, between the correction values at 40 and 48.
    /// </summary>
    internal static ColorCastID GetColorCastID(CmCorrectionSetting* self)
    {
        return (ColorCastID)(*(int*)((byte*)self + 44));
    }

    internal static int GetCorrectionValueAt20(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 20);
    }

    internal static int GetCorrectionValueAt24(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 24);
    }

    internal static int GetCorrectionValueAt28(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 28);
    }

    internal static MonochromeID GetMonochromeID(CmCorrectionSetting* self)
    {
        return (MonochromeID)(*(int*)((byte*)self + 4));
    }

    internal static MonochromeContrastyID GetMonochromeContrastyID(CmCorrectionSetting* self)
    {
        return (MonochromeContrastyID)(*(int*)((byte*)self + 8));
    }

    internal static int GetCorrectionValueAt48(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 48);
    }

    internal static int GetCorrectionValueAt52(CmCorrectionSetting* self)
    {
        return *(int*)((byte*)self + 52);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetCorrectionFlagAt56(CmCorrectionSetting* self)
    {
        return *((byte*)self + 56) != 0;
    }
    #endregion

    #region layout
    /// <summary>
    /// Byte 4 acts as an enable flag. It also gates the two mode tests below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetLayoutOptionFlagAt4(CmLayoutOptionData* self)
    {
        return *((byte*)self + 4) != 0;
    }

    /// <summary>
    /// True only when byte 4 is nonzero and the int at offset 12 equals 1. If byte 4 is zero, a
    /// stored 1 still gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLayoutOptionModeOne(CmLayoutOptionData* self)
    {
        if (*((byte*)self + 4) != 0 && *(int*)((byte*)self + 12) == 1)
        {
            return true;
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLayoutOptionModeTwo(CmLayoutOptionData* self)
    {
        if (*((byte*)self + 4) != 0 && *(int*)((byte*)self + 12) == 2)
        {
            return true;
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetLayoutOptionFlagAt5(CmLayoutOptionData* self)
    {
        return *((byte*)self + 5) != 0;
    }

    /// <summary>
    /// The margin alignment is the int at offset 8, between the flag bytes at 4 and 5 and the mode
    /// int at 12.
    /// </summary>
    internal static tagEVRAVIK_MARGIN_ALIGNMENT GetMarginAlignment(CmLayoutOptionData* self)
    {
        return (tagEVRAVIK_MARGIN_ALIGNMENT)(*(int*)((byte*)self + 8));
    }

    internal static uint GetLayoutValueAt4(CmLayoutData* self)
    {
        return *(uint*)((byte*)self + 4);
    }

    internal static CmString* GetLayoutStringAt40(CmLayoutData* self)
    {
        return (CmString*)((byte*)self + 40);
    }

    internal static tagEVRAVIK_LAYOUT_TYPE GetLayoutType(CmLayoutData* self)
    {
        return (tagEVRAVIK_LAYOUT_TYPE)(*(int*)((byte*)self + 72));
    }

    /// <summary>
    /// Reads the same int at offset 72 that GetLayoutType returns, and compares it with Template.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsTemplateLayout(CmLayoutData* self)
    {
        return (tagEVRAVIK_LAYOUT_TYPE)(*(int*)((byte*)self + 72)) == tagEVRAVIK_LAYOUT_TYPE.Template;
    }

    internal static tagEVRAVIK_LAYOUT_TEMPLATE_TYPE GetLayoutTemplateType(CmLayoutData* self)
    {
        return (tagEVRAVIK_LAYOUT_TEMPLATE_TYPE)(*(int*)((byte*)self + 76));
    }

    internal static int GetLayoutValueAt112(CmLayoutData* self)
    {
        return *(int*)((byte*)self + 112);
    }

    internal static int GetLayoutValueAt108(CmLayoutData* self)
    {
        return *(int*)((byte*)self + 108);
    }

    internal static tagEVRAVIK_LAYOUT_ORIENTATION GetLayoutOrientation(CmLayoutData* self)
    {
        return (tagEVRAVIK_LAYOUT_ORIENTATION)(*(int*)((byte*)self + 116));
    }
    #endregion

    #region area and image info
    /// <summary>
    /// The X and Y resolutions are stored as adjacent ints at 140 and 144, after the four
    /// rectangles that NormalizeAreas fixes up.
    /// </summary>
    internal static void SetResolutionX(CmCipeAreaInfo* self, int inResolutionX)
    {
        *(int*)((byte*)self + 140) = inResolutionX;
    }

    internal static void SetResolutionY(CmCipeAreaInfo* self, int inResolutionY)
    {
        *(int*)((byte*)self + 144) = inResolutionY;
    }

    /// <summary>
    /// Normalises four 20-byte rectangle blocks, starting at offsets 4, 24, 44 and 64. Within each
    /// block, NormalizeRect changes only the four ints after the first word.
    /// </summary>
    internal static void NormalizeAreas(CmCipeAreaInfo* self)
    {
        NormalizeRect((byte*)self + 4);
        NormalizeRect((byte*)self + 24);
        NormalizeRect((byte*)self + 44);
        NormalizeRect((byte*)self + 64);
    }

    /// <summary>
    /// Reorders the ints so that left &lt;= right and top &lt;= bottom. Left is at +4, top at +8,
    /// right at +12 and bottom at +16. Example: left 30 and right 10 become 10 and 30. Equal values
    /// are left alone.
    /// </summary>
    private static void NormalizeRect(byte* rect)
    {
        int left = *(int*)(rect + 4);
        int right = *(int*)(rect + 12);
        if (left > right)
        {
            *(int*)(rect + 4) = right;
            *(int*)(rect + 12) = left;
        }
        int top = *(int*)(rect + 8);
        int bottom = *(int*)(rect + 16);
        if (top > bottom)
        {
            *(int*)(rect + 8) = bottom;
            *(int*)(rect + 16) = top;
        }
    }

    /// <summary>
    /// Copies only the two ints at offsets 4 and 8. The word at offset 0 is not written.
    /// </summary>
    internal static ARIntPairData* Assign(ARIntPairData* self, ARIntPairData* other)
    {
        *(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
        *(int*)((byte*)self + 8) = *(int*)((byte*)other + 8);
        return self;
    }

    /// <summary>
    /// The title string is embedded at offset 4 and the value string at 36. Each setter passes its
    /// embedded string, then the input, to vyw.
    /// </summary>
    internal static void SetTitle(CmSettingInfo* self, CmString* inTitle)
    {
        vyw((CmString*)((byte*)self + 4), inTitle);
    }

    internal static void SetValue(CmSettingInfo* self, CmString* inValue)
    {
        vyw((CmString*)((byte*)self + 36), inValue);
    }

    /// <summary>
    /// The uint is stored as an int bit pattern. Values above int.MaxValue read back as negative
    /// through an int: 3000000000 becomes -1294967296.
    /// </summary>
    internal static void SetLinage(CmSettingInfo* self, uint inLinage)
    {
        *(int*)((byte*)self + 68) = (int)inLinage;
    }

    /// <summary>
    /// The raw uint is divided by 1000 in double arithmetic, so 2540 gives 2.54. GetImageValueAt96
    /// returns the same field unscaled.
    /// </summary>
    internal static double GetScaledImageValueAt96(CmImageInfo* self)
    {
        return *(uint*)((byte*)self + 96) / 1000d;
    }

    internal static double GetScaledImageValueAt100(CmImageInfo* self)
    {
        return *(uint*)((byte*)self + 100) / 1000d;
    }

    internal static uint GetImageValueAt96(CmImageInfo* self)
    {
        return *(uint*)((byte*)self + 96);
    }

    internal static uint GetImageValueAt104(CmImageInfo* self)
    {
        return *(uint*)((byte*)self + 104);
    }

    internal static CmString* GetImageStringAt120(CmImageInfo* self)
    {
        return (CmString*)((byte*)self + 120);
    }

    /// <summary>
    /// The rotate type is the int at offset 12, and the preview flag is the byte at 20, true when
    /// nonzero.
    /// </summary>
    internal static EVRAVIK_ROTATE_TYPE GetRotateType(CmPreviewImageInfo* self)
    {
        return (EVRAVIK_ROTATE_TYPE)(*(int*)((byte*)self + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetPreviewFlagAt20(CmPreviewImageInfo* self)
    {
        return *((byte*)self + 20) != 0;
    }

    internal static CmString* GetProfileStringAt68(CmProfileData* self)
    {
        return (CmString*)((byte*)self + 68);
    }
    #endregion

    #region ARUIMainWindowManager
    internal static IARUIMainWindowManager* Assign(IARUIMainWindowManager* self, IARUIMainWindowManager* other)
    {
        return self;
    }

    /// <summary>
    /// Copies only the main-window map at 4 and the window list at 20, each through its own Assign.
    /// </summary>
    internal static ARUIWindowManagerRoot* Assign(ARUIWindowManagerRoot* self, ARUIWindowManagerRoot* other)
    {
        Assign((std.MainWindowMap*)((byte*)self + 4), (std.MainWindowMap*)((byte*)other + 4));
        Assign((std.WindowList*)((byte*)self + 20), (std.WindowList*)((byte*)other + 20));
        return self;
    }

    /// <summary>
    /// Same member layout and copy order as the ExSettings base Assign. The difference is that the
    /// map at offset 4 is the main-window map.
    /// </summary>
    internal static ARUIWindowManagerBase* Assign(ARUIWindowManagerBase* self, ARUIWindowManagerBase* other)
    {
        Assign((std.MainWindowMap*)((byte*)self + 4), (std.MainWindowMap*)((byte*)other + 4));
        Assign((std.WindowList*)((byte*)self + 20), (std.WindowList*)((byte*)other + 20));
        *((byte*)self + 40) = *((byte*)other + 40);
        Assign((std.tr1.SharedPtrWindowContext*)((byte*)self + 44), (std.tr1.SharedPtrWindowContext*)((byte*)other + 44));
        Assign((std.tr1.SharedPtrARUIState*)((byte*)self + 52), (std.tr1.SharedPtrARUIState*)((byte*)other + 52));
        Assign((std.tr1.CalledFunction*)((byte*)self + 64), (std.tr1.CalledFunction*)((byte*)other + 64));
        Assign((std.tr1.CanceledFunction*)((byte*)self + 88), (std.tr1.CanceledFunction*)((byte*)other + 88));
        return self;
    }

    /// <summary>
    /// The window-manager base is copied first. Then come the int at 112 and the model and view
    /// shared pointers at 116 and 124.
    /// </summary>
    internal static ARUIMainWindowManagerBase* Assign(ARUIMainWindowManagerBase* self, ARUIMainWindowManagerBase* other)
    {
        Assign((ARUIWindowManagerBase*)self, (ARUIWindowManagerBase*)other);
        *(int*)((byte*)self + 112) = *(int*)((byte*)other + 112);
        Assign((std.tr1.SharedPtrMainWindowModel*)((byte*)self + 116), (std.tr1.SharedPtrMainWindowModel*)((byte*)other + 116));
        Assign((std.tr1.SharedPtrMainWindowView*)((byte*)self + 124), (std.tr1.SharedPtrMainWindowView*)((byte*)other + 124));
        return self;
    }

    /// <summary>
    /// Repeats the ARUIMainWindowManagerBase steps inline, then goes on with this class's own
    /// members. The ints copied directly are at 136, 144 and 148.
    /// </summary>
    internal static ARUIMainWindowManager* Assign(ARUIMainWindowManager* self, ARUIMainWindowManager* other)
    {
        Assign((ARUIWindowManagerBase*)self, (ARUIWindowManagerBase*)other);
        *(int*)((byte*)self + 112) = *(int*)((byte*)other + 112);
        Assign((std.tr1.SharedPtrMainWindowModel*)((byte*)self + 116), (std.tr1.SharedPtrMainWindowModel*)((byte*)other + 116));
        Assign((std.tr1.SharedPtrMainWindowView*)((byte*)self + 124), (std.tr1.SharedPtrMainWindowView*)((byte*)other + 124));
        *(int*)((byte*)self + 136) = *(int*)((byte*)other + 136);
        *(int*)((byte*)self + 140 + 4) = *(int*)((byte*)other + 140 + 4);
        *(int*)((byte*)self + 140 + 8) = *(int*)((byte*)other + 140 + 8);
        // The thumbnail list manager is embedded at offset 152. Only its three shared pointers, at
        // +8, +32 and +56 within it, are copied.
        ARThumbnailListManager* sourceList = (ARThumbnailListManager*)((byte*)other + 152);
        ARThumbnailListManager* targetList = (ARThumbnailListManager*)((byte*)self + 152);
        Assign((std.tr1.SharedPtrThumbnailList*)((byte*)targetList + 8), (std.tr1.SharedPtrThumbnailList*)((byte*)sourceList + 8));
        Assign((std.tr1.SharedPtrThumbnailCache*)((byte*)targetList + 32), (std.tr1.SharedPtrThumbnailCache*)((byte*)sourceList + 32));
        Assign((std.tr1.SharedPtrThumbnailSource*)((byte*)targetList + 56), (std.tr1.SharedPtrThumbnailSource*)((byte*)sourceList + 56));
        // The preview, layout, print and setting manager pointers sit at consecutive 8-byte slots
        // from 216. Plain ints at 248 and 252 follow, then the status manager pointer at 256 and a
        // last int at 264.
        Assign((std.tr1.SharedPtrPreviewManager*)((byte*)self + 216), (std.tr1.SharedPtrPreviewManager*)((byte*)other + 216));
        Assign((std.tr1.SharedPtrLayoutManager*)((byte*)self + 224), (std.tr1.SharedPtrLayoutManager*)((byte*)other + 224));
        Assign((std.tr1.SharedPtrPrintManager*)((byte*)self + 232), (std.tr1.SharedPtrPrintManager*)((byte*)other + 232));
        Assign((std.tr1.SharedPtrSettingManager*)((byte*)self + 240), (std.tr1.SharedPtrSettingManager*)((byte*)other + 240));
        *(int*)((byte*)self + 248) = *(int*)((byte*)other + 248);
        *(int*)((byte*)self + 252) = *(int*)((byte*)other + 252);
        Assign((std.tr1.SharedPtrStatusManager*)((byte*)self + 256), (std.tr1.SharedPtrStatusManager*)((byte*)other + 256));
        *(int*)((byte*)self + 264) = *(int*)((byte*)other + 264);
        return self;
    }

    /// <summary>
    /// The main-window map is laid out as its tree, so Destroy forwards to the tree's Destroy.
    /// </summary>
    internal static void Destroy(std.MainWindowMap* self)
    {
        Destroy((std.MainWindowTree*)self);
    }
    #endregion

    #region ARMainWindowPageDataManager
    /// <summary>
    /// The ARPageDataManager part is copied first through its own Assign, then the members from
    /// offset 232 up to 392. Bytes at 240, 241, 284 and 392, and ints in between, are copied
    /// directly. Shared pointers go through their Assign overloads.
    /// </summary>
    internal static ARMainWindowPageDataManager* Assign(ARMainWindowPageDataManager* self, ARMainWindowPageDataManager* other)
    {
        Assign((ARPageDataManager*)self, (ARPageDataManager*)other);
        Assign((std.tr1.SharedPtrPageList*)((byte*)self + 232), (std.tr1.SharedPtrPageList*)((byte*)other + 232));
        *((byte*)self + 240) = *((byte*)other + 240);
        *((byte*)self + 241) = *((byte*)other + 241);
        *(int*)((byte*)self + 244) = *(int*)((byte*)other + 244);
        *(int*)((byte*)self + 248) = *(int*)((byte*)other + 248);
        *(int*)((byte*)self + 252) = *(int*)((byte*)other + 252);
        *(int*)((byte*)self + 256) = *(int*)((byte*)other + 256);
        Assign((std.tr1.SharedPtrPageSelection*)((byte*)self + 260), (std.tr1.SharedPtrPageSelection*)((byte*)other + 260));
        Assign((std.tr1.SharedPtrPageImage*)((byte*)self + 268), (std.tr1.SharedPtrPageImage*)((byte*)other + 268));
        Assign((std.tr1.SharedPtrPageImage*)((byte*)self + 276), (std.tr1.SharedPtrPageImage*)((byte*)other + 276));
        *((byte*)self + 284) = *((byte*)other + 284);
        *(int*)((byte*)self + 288) = *(int*)((byte*)other + 288);
        *(int*)((byte*)self + 292) = *(int*)((byte*)other + 292);
        Assign((std.tr1.SharedPtrPageLayout*)((byte*)self + 300), (std.tr1.SharedPtrPageLayout*)((byte*)other + 300));
        // The text-slot data creator is embedded at 308 and copied through its own Assign. It is
        // followed by the int at 368.
        Assign((ARTextSlotDataCreator*)((byte*)self + 308), (ARTextSlotDataCreator*)((byte*)other + 308));
        *(int*)((byte*)self + 368) = *(int*)((byte*)other + 368);
        Assign((std.tr1.SharedPtrPageText*)((byte*)self + 372), (std.tr1.SharedPtrPageText*)((byte*)other + 372));
        Assign((std.tr1.SharedPtrThumbnailSource*)((byte*)self + 380), (std.tr1.SharedPtrThumbnailSource*)((byte*)other + 380));
        *(int*)((byte*)self + 388) = *(int*)((byte*)other + 388);
        *((byte*)self + 392) = *((byte*)other + 392);
        return self;
    }
    #endregion
}
