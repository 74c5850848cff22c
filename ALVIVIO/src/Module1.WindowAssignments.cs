/*
 * Reads and writes native structures of the printing application through fixed byte offsets, and
 * every pointer sits in a 4-byte int slot, so every offset here assumes a 32-bit layout. Small
 * accessors pull settings values, print-area rectangles and stored pointers out of those
 * structures. The Assign methods copy window managers field by field: they always copy the shared
 * post-data block first and then the fields that follow it from offset 112. Reference pairs of a
 * pointer word and a counter word are built, moved and released here, and a vector of such pairs
 * is grown and destroyed. The tree helpers expose the left, parent, right, value, color and nil
 * slots of the map nodes used by the post data.
 */
using System.Runtime.InteropServices;

partial class Module1
{
    /// <summary>
    /// Walks four 20-byte records at offsets 4, 24, 44 and 64 of the area. In each record the ints
    /// at indices 1 to 4 form left, top, right and bottom, and any pair given backwards is swapped
    /// so that left is at most right and top is at most bottom. The int at index 0 of each record
    /// is never touched. Example: a record holding left 50 and right 20 becomes left 20 and right
    /// 50; equal edges are not swapped.
    /// </summary>
    internal unsafe static void NormalizeAreaRects(CmAreaInfo* area)
    {
        // offset takes the values 4, 24, 44 and 64, and the loop ends once it reaches 84.
        for (int offset = 4; offset <= 64; offset += 20)
        {
            int* rect = (int*)((byte*)area + offset);
            if (rect[1] > rect[3])
            {
                int left = rect[1];
                rect[1] = rect[3];
                rect[3] = left;
            }
            // Top and bottom are checked apart from the horizontal swap, so a rectangle reversed
            // on both axes gets both pairs swapped.
            if (rect[2] > rect[4])
            {
                int top = rect[2];
                rect[2] = rect[4];
                rect[4] = top;
            }
        }
    }

    /// <summary>
    /// Reads the int at offset 8 and reinterprets its bits as unsigned, so a stored -1 comes back
    /// as 4294967295.
    /// </summary>
    internal unsafe static uint GetUserApplicationSettingValue(CmUserApplicationSettingData* settings)
    {
        return (uint)(*((int*)((byte*)settings + 8)));
    }

    /// <summary>
    /// The int at offset 212 is cast straight to the enum with no range check, so values outside
    /// the named members pass through as they are.
    /// </summary>
    internal unsafe static tagEVRAVIK_FAVORITEDATATYPE GetFavoriteDataType(CmFavoriteSettingData* favorite)
    {
        return (tagEVRAVIK_FAVORITEDATATYPE)(*((int*)((byte*)favorite + 212)));
    }

    /// <summary>
    /// Returns the address of the string embedded at offset 28 rather than a copy, so writes
    /// through it change the setting itself.
    /// </summary>
    internal unsafe static CmString* GetExternalSettingText(CmExternalSetting* setting)
    {
        return (CmString*)((byte*)setting + 28);
    }

    /// <summary>
    /// Copies the main window manager part through kqs and returns target so that assignments can
    /// be chained.
    /// </summary>
    internal unsafe static ARUINormalModeWindowManager* AssignWindowManager(ARUINormalModeWindowManager* target, ARUINormalModeWindowManager* source)
    {
        kqs((ARUIMainWindowManager*)target, (ARUIMainWindowManager*)source);
        return target;
    }

    /// <summary>
    /// Copies the main page data manager part through krb and returns target for chaining.
    /// </summary>
    internal unsafe static ARNormalModeWindowPageDataManager* AssignPageDataManager(ARNormalModeWindowPageDataManager* target, ARNormalModeWindowPageDataManager* source)
    {
        krb((ARMainWindowPageDataManager*)target, (ARMainWindowPageDataManager*)source);
        return target;
    }

    /// <summary>
    /// Each of these four getters treats the holder's first word as the stored pointer and returns
    /// it as is, so a holder whose first word is zero yields null.
    /// </summary>
    internal unsafe static CmHeaderTextSettings* GetHeaderTextSettings(std.tr1.hm* holder)
    {
        return (CmHeaderTextSettings*)(*((int*)holder));
    }

    internal unsafe static CmFooterTextSettings* GetFooterTextSettings(std.tr1.hn* holder)
    {
        return (CmFooterTextSettings*)(*((int*)holder));
    }

    internal unsafe static CmPageTextSettings* GetPageTextSettings(std.tr1.ho* holder)
    {
        return (CmPageTextSettings*)(*((int*)holder));
    }

    internal unsafe static CmCopyrightTextSettings* GetCopyrightTextSettings(std.tr1.hp* holder)
    {
        return (CmCopyrightTextSettings*)(*((int*)holder));
    }

    /// <summary>
    /// Release happens entirely in nav; this wrapper only reinterprets the holder pointer as the
    /// type nav takes.
    /// </summary>
    internal unsafe static void DestroyCountedObject(std.tr1.hq* holder)
    {
        nav((std.tr1.kk*)holder);
    }

    /// <summary>
    /// Appends a copy of the 8-byte reference at _Val to the vector. The vector's words are the
    /// first element at 0, one past the last element at 4 and the end of storage at 8, with the
    /// allocator at 12. When _Val points into the vector's own elements, it must be found again
    /// after growth, so its position is kept as an index instead of an address.
    /// </summary>
    internal unsafe static void PushBackReference(std.ij* vector, std.tr1.ik* _Val)
    {
        uint last = (uint)(*((int*)((byte*)vector + 4)));
        int inside;
        // _Val counts as inside when first <= _Val < last, with both comparisons made on unsigned
        // addresses.
        if (!((uint)_Val >= last) && !((uint)(*((int*)vector)) > (uint)_Val))
        {
            inside = 1;
        }
        else
        {
            inside = 0;
        }
        if (inside != 0)
        {
            // Elements are 8 bytes, so with first at 0x1000 and _Val at 0x1010 the index is 2, and
            // the source is later rebuilt as first + 2 * 8.
            uint index = (uint)(((int)_Val - *((int*)vector)) / 8);
            // last equal to end means no free slot remains, so naw is asked for one more slot
            // before anything is constructed at last.
            if ((int)last == *((int*)((byte*)vector + 8)))
            {
                naw(vector, 1u);
            }
            // The source address is rebuilt from the first word as it stands after naw returns,
            // not from _Val. last moves forward 8 bytes only after the construction has finished.
            ConstructReferenceCopy((std.jz*)((byte*)vector + 12), (std.tr1.ik*)(*((int*)((byte*)vector + 4))), (std.tr1.ik*)((int)(index * 8u) + *((int*)vector)));
            *((int*)((byte*)vector + 4)) = *((int*)((byte*)vector + 4)) + 8;
        }
        else
        {
            // A source outside the vector is copied straight from _Val after any growth.
            if ((int)last == *((int*)((byte*)vector + 8)))
            {
                naw(vector, 1u);
            }
            ConstructReferenceAt((std.tr1.ik*)(*((int*)((byte*)vector + 4))), _Val);
            *((int*)((byte*)vector + 4)) = *((int*)((byte*)vector + 4)) + 8;
        }
    }

    internal unsafe static void ReleaseReference(std.tr1.ik* reference)
    {
        nax((std.tr1.kl*)reference);
    }

    /// <summary>
    /// Empties target and then swaps its two words with _Right. target takes over _Right's pointer
    /// and counter, and _Right is left holding zeros. No counter is changed, so ownership moves
    /// without a count update.
    /// </summary>
    internal unsafe static std.tr1.hr* MovePhotoInformationPointer(std.tr1.hr* target, std.tr1.hr* _Right)
    {
        *((int*)target) = 0;
        *((int*)((byte*)target + 4)) = 0;
        if (target != _Right)
        {
            int settings;
            int counter = *((int*)((byte*)target + 4));
            *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4));
            *((int*)((byte*)_Right + 4)) = counter;
            settings = *((int*)target);
            *((int*)target) = *((int*)_Right);
            *((int*)_Right) = settings;
        }
        return target;
    }

    internal unsafe static CmPhotoInformationTextSettings* GetPhotoInformationTextSettings(std.tr1.hr* pointer)
    {
        return (CmPhotoInformationTextSettings*)(*((int*)pointer));
    }

    /// <summary>
    /// Sets both the pointer word and the counter word to zero, which is the empty state the
    /// reference helpers test by checking for a null counter.
    /// </summary>
    internal unsafe static std.tr1.hx* InitializeEmptyPointer(std.tr1.hx* pointer)
    {
        *((int*)pointer) = 0;
        *((int*)((byte*)pointer + 4)) = 0;
        return pointer;
    }

    /// <summary>
    /// Zeroes target, then shares _Other's pointee through nbq when _Other has a counter and jii
    /// accepts it. Otherwise target stays empty with both words zero.
    /// </summary>
    internal unsafe static std.tr1.aim* ConstructFromWeakPointer(std.tr1.aim* target, std.tr1.aim* _Other)
    {
        *((int*)target) = 0;
        *((int*)((byte*)target + 4)) = 0;
        // Word 4 holds the counter and word 0 holds the pointee, the same pair layout used by
        // every reference here.
        std.tr1._Ref_count_base* counter = (std.tr1._Ref_count_base*)(*((int*)((byte*)_Other + 4)));
        std.ajn* pointee = (std.ajn*)(*((int*)_Other));
        if (counter != null && jii(counter))
        {
            nbq((std.tr1.aio*)target, pointee, counter);
        }
        return target;
    }

    internal unsafe static void ReleaseSharedPointer(std.tr1.aim* pointer)
    {
        naz((std.tr1.aio*)pointer);
    }

    internal unsafe static std.ajn* GetSharedTarget(std.tr1.aim* pointer)
    {
        return (std.ajn*)(*((int*)pointer));
    }

    internal unsafe static CmExternalSetting* GetExternalSetting(std.tr1.aeq* pointer)
    {
        return (CmExternalSetting*)(*((int*)pointer));
    }

    /// <summary>
    /// Frees the element block with a single delete of _Ptr.
    /// </summary>
    internal unsafe static void Deallocate(std.jz* allocator, std.tr1.ik* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Treats the ints at offsets 4, 8, 12 and 16 as left, top, right and bottom, the same order
    /// NormalizeAreaRects uses, and reports empty unless both width and height are positive.
    /// Example: left 5 and right 5 give zero width, so the result is true; left 5, right 9, top 0
    /// and bottom 3 give false. A reversed rectangle also counts as empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRectEmpty(ap* rect)
    {
        if (*((int*)((byte*)rect + 4)) < *((int*)((byte*)rect + 12)) && *((int*)((byte*)rect + 8)) < *((int*)((byte*)rect + 16)))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Builds a new reference at _Pdest that shares _Src's pointee and counter, leaving _Src
    /// unchanged. A null _Pdest constructs nothing but still counts as success.
    /// </summary>
    internal unsafe static void ConstructReferenceCopy(std.jz* _Alval, std.tr1.ik* _Pdest, std.tr1.ik* _Src)
    {
        std.tr1.ik* original = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest) = 0;
                *((int*)((byte*)_Pdest + 4)) = 0;
                std.tr1._Ref_count_base* counter = (std.tr1._Ref_count_base*)(*((int*)((byte*)_Src + 4)));
                std.il* pointee = (std.il*)(*((int*)_Src));
                // A source with no counter, or one that jii rejects, leaves the destination empty
                // with both words zero.
                if (counter != null && jii(counter))
                {
                    jnk((std.tr1.kl*)_Pdest, pointee, counter);
                }
            }
            constructed = true;
        }
        finally
        {
            // constructed stays false only if something above threw. In that case the two-argument
            // delete runs on the destination place before the exception goes on.
            if (!constructed)
            {
                delete((void*)original, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Copies the references in [_First, _Last) to the storage starting at _Ptr through ncs, using
    /// the allocator at offset 12 of the vector, and passes ncs's result back.
    /// </summary>
    internal unsafe static std.tr1.ik* CopyReferences(std.ij* vector, std.tr1.ik* _First, std.tr1.ik* _Last, std.tr1.ik* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
        return ncs(_First, _Last, _Ptr, (std.jz*)((byte*)vector + 12), 0, category);
    }

    /// <summary>
    /// Builds the reference the same way as ConstructReferenceCopy, but with no allocator argument.
    /// PushBackReference uses it when the source lies outside the vector.
    /// </summary>
    internal unsafe static void ConstructReferenceAt(std.tr1.ik* _Ptr, std.tr1.ik* _Val)
    {
        void* place = (void*)_Ptr;
        std.tr1.ik* original = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *((int*)_Ptr) = 0;
                *((int*)((byte*)_Ptr + 4)) = 0;
                std.tr1._Ref_count_base* counter = (std.tr1._Ref_count_base*)(*((int*)((byte*)_Val + 4)));
                std.il* pointee = (std.il*)(*((int*)_Val));
                if (counter != null && jii(counter))
                {
                    jnk((std.tr1.kl*)_Ptr, pointee, counter);
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, place);
            }
        }
    }

    /// <summary>
    /// Tears down the vector's elements and buffer, then resets first, last and end to zero so the
    /// object reads as empty. Bit 0 of flags decides whether the vector's own memory is freed as
    /// well: flags 1 frees it, and flags 0 leaves it to the caller. The vector address is returned
    /// in both cases.
    /// </summary>
    internal unsafe static void* DestroyReferenceVector(std.ij* vector, uint flags)
    {
        // A zero first word means no buffer is held, so there is nothing to destroy or free.
        if (*((int*)vector) != 0)
        {
            vyk((std._Container_base0*)vector);
            std._Nonscalar_ptr_iterator_tag category = default(std._Nonscalar_ptr_iterator_tag);
            // The elements in [first, last) are destroyed before their buffer is deleted; doing
            // these steps the other way round would touch freed memory.
            nbv((std.tr1.ik*)(*((int*)vector)), (std.tr1.ik*)(*((int*)((byte*)vector + 4))), (std.jz*)((byte*)vector + 12), category);
            delete((void*)(*((int*)vector)));
        }
        *((int*)vector) = 0;
        *((int*)((byte*)vector + 4)) = 0;
        *((int*)((byte*)vector + 8)) = 0;
        if ((flags & 1u) != 0u)
        {
            delete((void*)vector);
        }
        return (void*)vector;
    }

    /// <summary>
    /// The GetStoredData overloads return the address of the data inside the holder, at offset 4
    /// for some holder types and at offset 8 for others, following each type's layout.
    /// </summary>
    internal unsafe static void* GetStoredData(std.tr1.aiz* holder)
    {
        return (void*)((byte*)holder + 4);
    }

    internal unsafe static void* GetStoredData(std.tr1.aja* holder)
    {
        return (void*)((byte*)holder + 8);
    }

    internal unsafe static void* GetStoredData(std.tr1.ajb* holder)
    {
        return (void*)((byte*)holder + 8);
    }

    internal unsafe static void* GetStoredData(std.tr1.ajc* holder)
    {
        return (void*)((byte*)holder + 8);
    }

    /// <summary>
    /// Moves the reference at _Src into new storage at _Pdest. The destination is zeroed and then
    /// its two words are swapped with _Src's, so _Src ends empty and no counter changes.
    /// </summary>
    internal unsafe static void MoveConstructReference(std.jz* _Alval, std.tr1.ik* _Pdest, std.tr1.ik* _Src)
    {
        std.tr1.ik* original = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest) = 0;
                int* counterSlot = (int*)((byte*)_Pdest + 4);
                *counterSlot = 0;
                if (_Pdest != _Src)
                {
                    int counter = *counterSlot;
                    *counterSlot = *((int*)((byte*)_Src + 4));
                    *((int*)((byte*)_Src + 4)) = counter;
                    int pointee = *((int*)_Pdest);
                    *((int*)_Pdest) = *((int*)_Src);
                    *((int*)_Src) = pointee;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Calls the bound member through nec. The function value sits at offset 0 of the binder and
    /// the window manager pointer slot sits at offset 8, and the address of that slot is passed
    /// both as the object and as an argument. nec's return code is handed back unchanged.
    /// </summary>
    internal unsafe static tagEVRAVIKSimpleDlgReturnCode InvokeNormalModeDialogTypeBinder(std.tr1.air* binder, tagEVRAVIKSimpleDlgType* dialogType, std.tr1.pk* firstArguments, std.tr1.pk* secondArguments)
    {
        ARUINormalModeWindowManager** manager = (ARUINormalModeWindowManager**)((byte*)binder + 8);
        c.aij function = *((c.aij*)binder);
        return nec((void*)manager, function, manager, dialogType, firstArguments, secondArguments);
    }

    /// <summary>
    /// Uses the same binder layout, with the function at offset 0 and the manager slot at 8, but
    /// the call returns nothing.
    /// </summary>
    internal unsafe static void InvokeNormalModeDialogDataBinder(std.tr1.ais* binder, std.tr1.be* arguments)
    {
        nea(*((c.aik*)binder), (ARUINormalModeWindowManager**)((byte*)binder + 8), arguments);
    }

    internal unsafe static void InvokeNormalModeDialogDataBinder(std.tr1.ait* binder, std.tr1.hu* arguments)
    {
        neb(*((c.ail*)binder), (ARUINormalModeWindowManager**)((byte*)binder + 8), arguments);
    }

    /// <summary>
    /// Patch mode copies the main manager part through kqs, as normal mode does.
    /// </summary>
    internal unsafe static ARUIPatchModeWindowManager* AssignWindowManager(ARUIPatchModeWindowManager* target, ARUIPatchModeWindowManager* source)
    {
        kqs((ARUIMainWindowManager*)target, (ARUIMainWindowManager*)source);
        return target;
    }

    internal unsafe static ARPatchModeWindowPageDataManager* AssignPageDataManager(ARPatchModeWindowPageDataManager* target, ARPatchModeWindowPageDataManager* source)
    {
        krb((ARMainWindowPageDataManager*)target, (ARMainWindowPageDataManager*)source);
        return target;
    }

    /// <summary>
    /// Uses the same offsets as the normal-mode holders: 4 for this holder type and 8 for the three
    /// that follow.
    /// </summary>
    internal unsafe static void* GetStoredData(std.tr1.ake* holder)
    {
        return (void*)((byte*)holder + 4);
    }

    internal unsafe static void* GetStoredData(std.tr1.akf* holder)
    {
        return (void*)((byte*)holder + 8);
    }

    internal unsafe static void* GetStoredData(std.tr1.akg* holder)
    {
        return (void*)((byte*)holder + 8);
    }

    internal unsafe static void* GetStoredData(std.tr1.akh* holder)
    {
        return (void*)((byte*)holder + 8);
    }

    /// <summary>
    /// Mirrors the normal-mode binder with ngr making the call; the function and manager slot are
    /// laid out the same way.
    /// </summary>
    internal unsafe static tagEVRAVIKSimpleDlgReturnCode InvokePatchModeDialogTypeBinder(std.tr1.akb* binder, tagEVRAVIKSimpleDlgType* dialogType, std.tr1.pk* firstArguments, std.tr1.pk* secondArguments)
    {
        ARUIPatchModeWindowManager** manager = (ARUIPatchModeWindowManager**)((byte*)binder + 8);
        c.aij function = *((c.aij*)binder);
        return ngr((void*)manager, function, manager, dialogType, firstArguments, secondArguments);
    }

    internal unsafe static void InvokePatchModeDialogDataBinder(std.tr1.akc* binder, std.tr1.be* arguments)
    {
        ngp(*((c.aik*)binder), (ARUIPatchModeWindowManager**)((byte*)binder + 8), arguments);
    }

    internal unsafe static void InvokePatchModeDialogDataBinder(std.tr1.akd* binder, std.tr1.hu* arguments)
    {
        ngq(*((c.ail*)binder), (ARUIPatchModeWindowManager**)((byte*)binder + 8), arguments);
    }

    /// <summary>
    /// Reads the int at offset 200 as it is stored.
    /// </summary>
    internal unsafe static int GetFavoriteAndHistoryValue(CmFavoriteAndHistoryCommonData* data)
    {
        return *((int*)((byte*)data + 200));
    }

    internal unsafe static IARUIPrintHistoryWindowManager* AssignWindowManagerInterface(IARUIPrintHistoryWindowManager* target, IARUIPrintHistoryWindowManager* source)
    {
        return target;
    }

    /// <summary>
    /// Copies just the map at offset 4 and the block at offset 20, which is the part it shares with
    /// the larger post data below.
    /// </summary>
    internal unsafe static akr* AssignToMainPostData(akr* target, akr* source)
    {
        njg((std.akt*)((byte*)target + 4), (std.akt*)((byte*)source + 4));
        jqj((std.pf*)((byte*)target + 20), (std.pf*)((byte*)source + 20));
        return target;
    }

    /// <summary>
    /// Copies the shared post-data block in layout order: the map at 4, the block at 20, one raw
    /// byte at 40, then the members at 44, 52, 64 and 88 through their own copy routines. A field
    /// added to this block needs its own copy step here.
    /// </summary>
    internal unsafe static aks* AssignFromMainPostData(aks* target, aks* source)
    {
        njg((std.akt*)((byte*)target + 4), (std.akt*)((byte*)source + 4));
        jqj((std.pf*)((byte*)target + 20), (std.pf*)((byte*)source + 20));
        *((byte*)target + 40) = *((byte*)source + 40);
        wxv((std.tr1.ih*)((byte*)target + 44), (std.tr1.ih*)((byte*)source + 44));
        jlh((std.tr1.ig*)((byte*)target + 52), (std.tr1.ig*)((byte*)source + 52));
        jqo((std.tr1.pi*)((byte*)target + 64), (std.tr1.pi*)((byte*)source + 64));
        jqq((std.tr1.pj*)((byte*)target + 88), (std.tr1.pj*)((byte*)source + 88));
        return target;
    }

    /// <summary>
    /// A print history manager starts with the post-data block, so that block is copied first. The
    /// four members at 112, 120, 128 and 136 lie 8 bytes apart and are each copied through lex.
    /// </summary>
    internal unsafe static ARUIPrintHistoryWindowManager* AssignWindowManager(ARUIPrintHistoryWindowManager* target, ARUIPrintHistoryWindowManager* source)
    {
        AssignFromMainPostData((aks*)target, (aks*)source);
        lex((std.tr1.xh*)((byte*)target + 112), (std.tr1.xh*)((byte*)source + 112));
        lex((std.tr1.xh*)((byte*)target + 120), (std.tr1.xh*)((byte*)source + 120));
        lex((std.tr1.xh*)((byte*)target + 128), (std.tr1.xh*)((byte*)source + 128));
        lex((std.tr1.xh*)((byte*)target + 136), (std.tr1.xh*)((byte*)source + 136));
        return target;
    }

    /// <summary>
    /// Destruction runs entirely in njh, on the map reinterpreted as its tree type.
    /// </summary>
    internal unsafe static void DestroyPostDataMap(std.akt* map)
    {
        njh((std.akv*)map);
    }

    internal unsafe static void OnActiveWindowChanged(ARUIPrintHistoryWindowManager* manager, tagEVRAVIKWindowType inCurActiveWindowType)
    {
    }

    internal unsafe static void RefreshWindow(ARUIPrintHistoryWindowManager* manager)
    {
    }

    /// <summary>
    /// Produces the same empty state as the other InitializeEmptyPointer overload, with both words
    /// zero.
    /// </summary>
    internal unsafe static std.tr1.jj* InitializeEmptyPointer(std.tr1.jj* pointer)
    {
        *((int*)pointer) = 0;
        *((int*)((byte*)pointer + 4)) = 0;
        return pointer;
    }

    /// <summary>
    /// True when the byte at offset 4 of the post data is nonzero; any nonzero value counts.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasPostDataFlag(aks* postData)
    {
        return *((byte*)postData + 4) != 0;
    }

    internal unsafe static void ClearPostData(aks* postData)
    {
    }

    internal unsafe static void DestroyEntry(std.ala* entry)
    {
        njn((std.alc*)entry);
    }

    /// <summary>
    /// Frees the buffer whose pointer is stored in the holder's second word.
    /// </summary>
    internal unsafe static void DeleteSecondaryBuffer(std.ale* holder)
    {
        delete((void*)(*((int*)((byte*)holder + 4))));
    }

    /// <summary>
    /// Frees the buffer that the holder's first word points to.
    /// </summary>
    internal unsafe static void DeletePrimaryBuffer(std.alf* holder)
    {
        delete((void*)(*((int*)holder)));
    }

    internal unsafe static void Deallocate(std.alh* allocator, std.alg._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static void DeletePrimaryBuffer(std.ali* holder)
    {
        delete((void*)(*((int*)holder)));
    }

    /// <summary>
    /// The tree's word at offset 4 points to its head node, and the head's parent slot at offset 4
    /// holds the root. The address of that slot is returned, so writing through it replaces the
    /// root.
    /// </summary>
    internal unsafe static std.alo._Node** GetRoot(std.akv* tree)
    {
        return (std.alo._Node**)(*((int*)((byte*)tree + 4)) + 4);
    }

    /// <summary>
    /// Node layout: left at 0, parent at 4, right at 8, value from 16, then a color byte at 48 and
    /// a nil byte at 49. These accessors return slot addresses so that callers can both read and
    /// write them.
    /// </summary>
    internal unsafe static sbyte* GetColor(std.alo._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 48);
    }

    internal unsafe static sbyte* GetIsNil(std.alo._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 49);
    }

    internal unsafe static std.alo._Node** GetLeft(std.alo._Node* _Pnode)
    {
        return (std.alo._Node**)_Pnode;
    }

    internal unsafe static std.alo._Node** GetParent(std.alo._Node* _Pnode)
    {
        return (std.alo._Node**)((byte*)_Pnode + 4);
    }

    internal unsafe static std.alo._Node** GetRight(std.alo._Node* _Pnode)
    {
        return (std.alo._Node**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// Returns a pointer into the node itself, so the value lives exactly as long as its node.
    /// </summary>
    internal unsafe static std.all* GetValue(std.alo._Node* _Pnode)
    {
        return (std.all*)((byte*)_Pnode + 16);
    }

    internal unsafe static void Deallocate(std.alp* allocator, std.alo._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static void Deallocate(std.alq* allocator, std.alj._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static std.all* AddressOf(std.all* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys the value in place through nli without freeing its node; Deallocate frees the node
    /// separately.
    /// </summary>
    internal unsafe static void DestroyValue(std.aln* _Alval, std.all* _Pdest)
    {
        nli((std.alt*)_Pdest);
    }

    /// <summary>
    /// Copy-constructs a value in node storage: the leading int is copied raw and the member at
    /// offset 8 is copied through nkn. If nkn throws, the finally block runs the two-argument
    /// delete on the destination.
    /// </summary>
    internal unsafe static void ConstructValue(std.aln* _Alval, std.all* _Pdest, std.all* _Src)
    {
        std.all* original = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest) = *((int*)_Src);
                nkn((std.tr1.alk*)((byte*)_Pdest + 8), (std.tr1.alk*)((byte*)_Src + 8));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Builds the value from an entry of the other type: the leading int is copied, and the member
    /// at 8 is built by nlv instead of nkn.
    /// </summary>
    internal unsafe static void ConstructValue(std.aln* _Alval, std.all* _Pdest, std.ala* _Src)
    {
        std.all* original = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest) = *((int*)_Src);
                nlv((std.tr1.alk*)((byte*)_Pdest + 8), (std.tr1.alk*)((byte*)_Src + 8));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// The print option flags are single bytes at offsets 12, 13, 20 and 21, and any nonzero byte
    /// means enabled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFourthOptionEnabled(CmPrintOptionData* options)
    {
        return *((byte*)options + 21) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFirstOptionEnabled(CmPrintOptionData* options)
    {
        return *((byte*)options + 12) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSecondOptionEnabled(CmPrintOptionData* options)
    {
        return *((byte*)options + 13) != 0;
    }

    /// <summary>
    /// Reads the int at offset 16, which sits between the two pairs of flag bytes.
    /// </summary>
    internal unsafe static int GetOptionValue(CmPrintOptionData* options)
    {
        return *((int*)((byte*)options + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsThirdOptionEnabled(CmPrintOptionData* options)
    {
        return *((byte*)options + 20) != 0;
    }

    internal unsafe static IARUIPrintOptionWindowManager* AssignWindowManagerInterface(IARUIPrintOptionWindowManager* target, IARUIPrintOptionWindowManager* source)
    {
        return target;
    }

    /// <summary>
    /// Performs the same two-field copy as the history version, with noy copying the map at offset
    /// 4.
    /// </summary>
    internal unsafe static amc* AssignToMainPostData(amc* target, amc* source)
    {
        noy((std.ame*)((byte*)target + 4), (std.ame*)((byte*)source + 4));
        jqj((std.pf*)((byte*)target + 20), (std.pf*)((byte*)source + 20));
        return target;
    }

    /// <summary>
    /// Copies in the same layout and order as the history post-data copy, with noy copying the map
    /// at offset 4.
    /// </summary>
    internal unsafe static amd* AssignFromMainPostData(amd* target, amd* source)
    {
        noy((std.ame*)((byte*)target + 4), (std.ame*)((byte*)source + 4));
        jqj((std.pf*)((byte*)target + 20), (std.pf*)((byte*)source + 20));
        *((byte*)target + 40) = *((byte*)source + 40);
        wxv((std.tr1.ih*)((byte*)target + 44), (std.tr1.ih*)((byte*)source + 44));
        jlh((std.tr1.ig*)((byte*)target + 52), (std.tr1.ig*)((byte*)source + 52));
        jqo((std.tr1.pi*)((byte*)target + 64), (std.tr1.pi*)((byte*)source + 64));
        jqq((std.tr1.pj*)((byte*)target + 88), (std.tr1.pj*)((byte*)source + 88));
        return target;
    }

    /// <summary>
    /// Copies the base block first, then the reference at 112 through wzv and a raw byte at 120.
    /// </summary>
    internal unsafe static ARUIPrintOptionWindowManager* AssignWindowManager(ARUIPrintOptionWindowManager* target, ARUIPrintOptionWindowManager* source)
    {
        AssignFromMainPostData((amd*)target, (amd*)source);
        wzv((std.tr1.hv*)((byte*)target + 112), (std.tr1.hv*)((byte*)source + 112));
        *((byte*)target + 120) = *((byte*)source + 120);
        return target;
    }

    internal unsafe static void DestroyPostDataMap(std.ame* map)
    {
        noz((std.amg*)map);
    }


    internal unsafe static ARMainToPrintOptionPostData* AssignPostDataBase(ARMainToPrintOptionPostData* target, ARMainToPrintOptionPostData* source)
    {
        return target;
    }

    internal unsafe static void OnActiveWindowChanged(ARUIPrintOptionWindowManager* manager, tagEVRAVIKWindowType inCurActiveWindowType)
    {
    }

    internal unsafe static void RefreshWindow(ARUIPrintOptionWindowManager* manager)
    {
    }

    internal unsafe static void ResetWindow(ARUIPrintOptionWindowManager* manager)
    {
    }

    /// <summary>
    /// Performs the same move as MovePhotoInformationPointer: target is zeroed, its words are
    /// swapped with _Right's, and _Right ends empty.
    /// </summary>
    internal unsafe static std.tr1.hv* MovePrintOptionPointer(std.tr1.hv* target, std.tr1.hv* _Right)
    {
        *((int*)target) = 0;
        *((int*)((byte*)target + 4)) = 0;
        if (target != _Right)
        {
            int options;
            int counter = *((int*)((byte*)target + 4));
            *((int*)((byte*)target + 4)) = *((int*)((byte*)_Right + 4));
            *((int*)((byte*)_Right + 4)) = counter;
            options = *((int*)target);
            *((int*)target) = *((int*)_Right);
            *((int*)_Right) = options;
        }
        return target;
    }

    internal unsafe static CmPrintOptionData* GetPrintOptionData(std.tr1.hv* pointer)
    {
        return (CmPrintOptionData*)(*((int*)pointer));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasPostDataFlag(amd* postData)
    {
        return *((byte*)postData + 4) != 0;
    }

    internal unsafe static void ClearPostData(amd* postData)
    {
    }

    internal unsafe static void DestroyEntry(std.amh* entry)
    {
        npb((std.ami*)entry);
    }

    internal unsafe static void DeleteSecondaryBuffer(std.amk* holder)
    {
        delete((void*)(*((int*)((byte*)holder + 4))));
    }

    /// <summary>
    /// The print option map tree uses the same head-then-root lookup as the history map.
    /// </summary>
    internal unsafe static std.amp._Node** GetRoot(std.amg* tree)
    {
        return (std.amp._Node**)(*((int*)((byte*)tree + 4)) + 4);
    }

    /// <summary>
    /// Uses the same node offsets as the history tree: links at 0, 4 and 8, value at 16, color at
    /// 48 and nil at 49.
    /// </summary>
    internal unsafe static sbyte* GetColor(std.amp._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 48);
    }

    internal unsafe static sbyte* GetIsNil(std.amp._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 49);
    }

    internal unsafe static std.amp._Node** GetLeft(std.amp._Node* _Pnode)
    {
        return (std.amp._Node**)_Pnode;
    }

    internal unsafe static std.amp._Node** GetParent(std.amp._Node* _Pnode)
    {
        return (std.amp._Node**)((byte*)_Pnode + 4);
    }

    internal unsafe static std.amp._Node** GetRight(std.amp._Node* _Pnode)
    {
        return (std.amp._Node**)((byte*)_Pnode + 8);
    }

    internal unsafe static std.amm* GetValue(std.amp._Node* _Pnode)
    {
        return (std.amm*)((byte*)_Pnode + 16);
    }

    internal unsafe static void Deallocate(std.amq* allocator, std.amp._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static std.amm* AddressOf(std.amm* _Val)
    {
        return _Val;
    }

    internal unsafe static void DestroyValue(std.amo* _Alval, std.amm* _Pdest)
    {
        nqn((std.amt*)_Pdest);
    }

    /// <summary>
    /// Copies the leading int raw and the member at 8 through npv; the finally block cleans up only
    /// when npv throws.
    /// </summary>
    internal unsafe static void ConstructValue(std.amo* _Alval, std.amm* _Pdest, std.amm* _Src)
    {
        std.amm* original = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest) = *((int*)_Src);
                npv((std.tr1.aml*)((byte*)_Pdest + 8), (std.tr1.aml*)((byte*)_Src + 8));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Builds the value from an entry type: the leading int is copied, and the member at 8 is built
    /// by nqz.
    /// </summary>
    internal unsafe static void ConstructValue(std.amo* _Alval, std.amm* _Pdest, std.amh* _Src)
    {
        std.amm* original = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *((int*)_Pdest) = *((int*)_Src);
                nqz((std.tr1.aml*)((byte*)_Pdest + 8), (std.tr1.aml*)((byte*)_Src + 8));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)original, (void*)_Pdest);
            }
        }
    }

    internal unsafe static IARUIRollPaperOptionWindowManager* AssignWindowManagerInterface(IARUIRollPaperOptionWindowManager* target, IARUIRollPaperOptionWindowManager* source)
    {
        return target;
    }

    /// <summary>
    /// The roll paper version of the two-field copy, with nta copying the map at offset 4.
    /// </summary>
    internal unsafe static amy* AssignToMainPostData(amy* target, amy* source)
    {
        nta((std.ana*)((byte*)target + 4), (std.ana*)((byte*)source + 4));
        jqj((std.pf*)((byte*)target + 20), (std.pf*)((byte*)source + 20));
        return target;
    }

    /// <summary>
    /// Copies in the same layout and order as the other post-data copies, with nta copying the map.
    /// </summary>
    internal unsafe static amz* AssignFromMainPostData(amz* target, amz* source)
    {
        nta((std.ana*)((byte*)target + 4), (std.ana*)((byte*)source + 4));
        jqj((std.pf*)((byte*)target + 20), (std.pf*)((byte*)source + 20));
        *((byte*)target + 40) = *((byte*)source + 40);
        wxv((std.tr1.ih*)((byte*)target + 44), (std.tr1.ih*)((byte*)source + 44));
        jlh((std.tr1.ig*)((byte*)target + 52), (std.tr1.ig*)((byte*)source + 52));
        jqo((std.tr1.pi*)((byte*)target + 64), (std.tr1.pi*)((byte*)source + 64));
        jqq((std.tr1.pj*)((byte*)target + 88), (std.tr1.pj*)((byte*)source + 88));
        return target;
    }

    /// <summary>
    /// Copies the base block first, then the member at 112 through kzg.
    /// </summary>
    internal unsafe static ARUIRollPaperOptionWindowManager* AssignWindowManager(ARUIRollPaperOptionWindowManager* target, ARUIRollPaperOptionWindowManager* source)
    {
        AssignFromMainPostData((amz*)target, (amz*)source);
        kzg((std.tr1.ay*)((byte*)target + 112), (std.tr1.ay*)((byte*)source + 112));
        return target;
    }

    internal unsafe static void DestroyPostDataMap(std.ana* map)
    {
        ntb((std.anc*)map);
    }

    internal unsafe static void OnActiveWindowChanged(ARUIRollPaperOptionWindowManager* manager, tagEVRAVIKWindowType inCurActiveWindowType)
    {
    }

    internal unsafe static void RefreshWindow(ARUIRollPaperOptionWindowManager* manager)
    {
    }

    internal unsafe static void ResetWindow(ARUIRollPaperOptionWindowManager* manager)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasPostDataFlag(amz* postData)
    {
        return *((byte*)postData + 4) != 0;
    }

    internal unsafe static void ClearPostData(amz* postData)
    {
    }

    internal unsafe static void DestroyEntry(std.ane* entry)
    {
        ntd((std.anf*)entry);
    }

    internal unsafe static void DeleteSecondaryBuffer(std.anh* holder)
    {
        delete((void*)(*((int*)((byte*)holder + 4))));
    }

    /// <summary>
    /// The roll paper map tree uses the same head-then-root lookup as the other trees.
    /// </summary>
    internal unsafe static std.anm._Node** GetRoot(std.anc* tree)
    {
        return (std.anm._Node**)(*((int*)((byte*)tree + 4)) + 4);
    }

    /// <summary>
    /// Node offsets match the other trees, with color at 48 and nil at 49.
    /// </summary>
    internal unsafe static sbyte* GetColor(std.anm._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 48);
    }

    internal unsafe static sbyte* GetIsNil(std.anm._Node* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 49);
    }

    internal unsafe static std.anm._Node** GetLeft(std.anm._Node* _Pnode)
    {
        return (std.anm._Node**)_Pnode;
    }

    internal unsafe static std.anm._Node** GetParent(std.anm._Node* _Pnode)
    {
        return (std.anm._Node**)((byte*)_Pnode + 4);
    }

    internal unsafe static std.anm._Node** GetRight(std.anm._Node* _Pnode)
    {
        return (std.anm._Node**)((byte*)_Pnode + 8);
    }

    internal unsafe static std.anj* GetValue(std.anm._Node* _Pnode)
    {
        return (std.anj*)((byte*)_Pnode + 16);
    }

    internal unsafe static void Deallocate(std.ann* allocator, std.anm._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal unsafe static std.anj* AddressOf(std.anj* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Destroys the value in place through nup, while the node itself is freed by Deallocate.
    /// </summary>
    internal unsafe static void DestroyValue(std.anl* _Alval, std.anj* _Pdest)
    {
        nup((std.anq*)_Pdest);
    }
}
