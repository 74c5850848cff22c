internal partial class Module1
{
    /// <summary>
    /// Passes the range [_First, _Last) and the destination _Ptr to tip, together with the
    /// allocator stored 12 bytes into the vector, so the elements are built with the vector's own
    /// allocator. Whatever tip returns is handed straight back to the caller.
    /// </summary>
    internal static unsafe std.tr1.bjl* UninitializedMoveLayoutData(std.bjo* vector, std.tr1.bjl* _First, std.tr1.bjl* _Last, std.tr1.bjl* _Ptr)
    {
        // The default-valued tag carries no data. It only selects the tip overload for element
        // types that are not plain scalars.
        var tag = default(std._Nonscalar_ptr_iterator_tag);
        return tip(_First, _Last, _Ptr, (std.bjq*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Copy-constructs one shared-pointer slot at _Pdest from _Src. A slot is two 32-bit words: the
    /// object pointer at offset 0 and its _Ref_count_base pointer at offset 4.
    /// </summary>
    internal static unsafe void ConstructLayoutDataPtr(std.bjq* _Alval, std.tr1.bjl* _Pdest, std.tr1.bjl* _Src)
    {
        bool constructed = false;
        try
        {
            // A null _Pdest writes nothing, yet the method still finishes normally with
            // constructed set, so the caller sees no error.
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((byte*)_Pdest + 4) = 0;
                // The destination was zeroed first, so when the copy below is skipped it holds an
                // empty pointer rather than stale words.
                std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Src + 4);
                IARExistingLayoutData* ptr = *(IARExistingLayoutData**)_Src;
                // Ownership is shared only when a count block exists and jii accepts it. Otherwise
                // the destination stays empty, even if _Src held an object pointer.
                if (rep != null && jii(rep))
                    thh((std.tr1.bjt*)_Pdest, ptr, rep);
            }
            constructed = true;
        }
        finally
        {
            // constructed is set only after the last step of the try. The finally therefore passes
            // _Pdest to delete only when an exception escaped, and that exception keeps
            // propagating afterwards.
            if (!constructed)
                delete((void*)_Pdest, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Returns its argument unchanged, so the caller can treat the entry as a value to move from
    /// without any copy happening here.
    /// </summary>
    internal static unsafe std.aci* ForwardLayoutEntry(std.aci* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// An entry keeps an int at offset 0 and a shared pointer at offset 4. Only the pointer part is
    /// given to tgb; the int needs no cleanup.
    /// </summary>
    internal static unsafe void DestroyLayoutEntry(std.zu* _Alval, std.aci* _Pdest)
    {
        tgb((std.tr1.adq*)((byte*)_Pdest + 4));
    }

    /// <summary>
    /// Builds a 12-byte pair in place: the int from *_Val1 at offset 0, then a copy of the shared
    /// pointer _Val2 at offset 4. For example, a pair at 0x100 gets the object word at 0x104 and
    /// its count block at 0x108.
    /// </summary>
    internal static unsafe std.bjk* ConstructLayoutPair(std.bjk* pair, int* _Val1, std.tr1.acv* _Val2)
    {
        *(int*)pair = *_Val1;
        std.tr1.acv* second = (std.tr1.acv*)((byte*)pair + 4);
        *(int*)second = 0;
        *(int*)((byte*)second + 4) = 0;
        std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Val2 + 4);
        std.bjo* ptr = *(std.bjo**)_Val2;
        // As in the other copy routines, thg runs only when _Val2 has a count block that jii
        // accepts. Otherwise the second half stays as two zero words.
        if (rep != null && jii(rep))
            thg((std.tr1.adq*)second, ptr, rep);
        return pair;
    }

    /// <summary>
    /// Performs the same copy as ConstructLayoutDataPtr but takes no allocator argument. p keeps
    /// the original address for the delete in the finally.
    /// </summary>
    internal static unsafe void ConstructLayoutDataPtrAt(std.tr1.bjl* _Ptr, std.tr1.bjl* _Val)
    {
        void* p = (void*)_Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((byte*)_Ptr + 4) = 0;
                std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Val + 4);
                IARExistingLayoutData* ptr = *(IARExistingLayoutData**)_Val;
                if (rep != null && jii(rep))
                    thh((std.tr1.bjt*)_Ptr, ptr, rep);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, p);
        }
    }

    /// <summary>
    /// Runs tfw on the table, then frees its storage only when bit 0 of flags is set; other flag
    /// bits are ignored. The pointer is returned even after it has been freed, so the caller must
    /// not dereference it in that case.
    /// </summary>
    internal static unsafe void* DeleteLayoutDataMap(std.xw* table, uint flags)
    {
        tfw((std.zt*)table);
        if ((flags & 1u) != 0u)
            delete((void*)table);
        return (void*)table;
    }

    /// <summary>
    /// The vector keeps three pointers (first at offset 0, last at 4, end of capacity at 8)
    /// followed by its allocator at 12. Elements and buffer are released only when a buffer exists.
    /// </summary>
    internal static unsafe void* DeleteLayoutDataVector(std.bjo* vector, uint flags)
    {
        if (*(void**)vector != null)
        {
            vyk((std._Container_base0*)vector);
            var tag = default(std._Nonscalar_ptr_iterator_tag);
            // thp receives the live range [first, last) and the allocator, so every slot is torn
            // down before the buffer itself goes to delete.
            thp(*(std.tr1.bjl**)vector, *(std.tr1.bjl**)((byte*)vector + 4), (std.bjq*)((byte*)vector + 12), tag);
            delete(*(void**)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        // All three pointers are zeroed whether or not a buffer existed, leaving an empty vector.
        // As with the map, bit 0 of flags decides whether the vector object itself is freed too.
        if ((flags & 1u) != 0u)
            delete((void*)vector);
        return (void*)vector;
    }

    /// <summary>
    /// Cleans up a count block that holds a map pointer 12 bytes in; a null there means nothing is
    /// done. Otherwise tfw and delete run as a pair, the same as DeleteLayoutDataMap with bit 0
    /// set.
    /// </summary>
    internal static unsafe void DestroyLayoutDataMapReference(std.tr1.acw* counter)
    {
        std.xw* table = *(std.xw**)((byte*)counter + 12);
        if (table != null)
        {
            tfw((std.zt*)table);
            delete((void*)table);
        }
    }

    /// <summary>
    /// Performs the same steps as DeleteLayoutDataVector with bit 0 set, on the vector whose
    /// address is stored 12 bytes into the count block. A null address skips everything.
    /// </summary>
    internal static unsafe void DestroyLayoutDataVectorReference(std.tr1.bjx* counter)
    {
        std.bjo* vector = *(std.bjo**)((byte*)counter + 12);
        if (vector != null)
        {
            if (*(void**)vector != null)
            {
                vyk((std._Container_base0*)vector);
                var tag = default(std._Nonscalar_ptr_iterator_tag);
                thp(*(std.tr1.bjl**)vector, *(std.tr1.bjl**)((byte*)vector + 4), (std.bjq*)((byte*)vector + 12), tag);
                delete(*(void**)vector);
            }
            *(int*)vector = 0;
            *(int*)((byte*)vector + 4) = 0;
            *(int*)((byte*)vector + 8) = 0;
            delete((void*)vector);
        }
    }

    /// <summary>
    /// Moves the pair at _Src into the storage at _Pdest through MoveConstructLayoutEntry. A null
    /// _Pdest skips the move but still counts as constructed.
    /// </summary>
    internal static unsafe void ConstructLayoutEntry(std.zu* _Alval, std.aci* _Pdest, std.bjk* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
                MoveConstructLayoutEntry(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Pdest, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Move-constructs a shared-pointer slot. The destination is zeroed, then its two words are
    /// swapped with the source's, so the destination takes over the object and count block while
    /// the source ends up empty, with no count change.
    /// </summary>
    internal static unsafe void MoveConstructLayoutDataPtr(std.bjq* _Alval, std.tr1.bjl* _Pdest, std.tr1.bjl* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                std.tr1._Ref_count_base** repSlot = (std.tr1._Ref_count_base**)((byte*)_Pdest + 4);
                *(int*)repSlot = 0;
                // When both addresses are the same the swap is skipped, and the slot keeps the
                // zeros just written.
                if (_Pdest != _Src)
                {
                    std.tr1._Ref_count_base* tempRep = *repSlot;
                    *repSlot = *(std.tr1._Ref_count_base**)((byte*)_Src + 4);
                    *(std.tr1._Ref_count_base**)((byte*)_Src + 4) = tempRep;
                    IARExistingLayoutData* tempPtr = *(IARExistingLayoutData**)_Pdest;
                    *(IARExistingLayoutData**)_Pdest = *(IARExistingLayoutData**)_Src;
                    *(IARExistingLayoutData**)_Src = tempPtr;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Pdest, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Move-builds an entry from _Right. The int key at offset 0 is copied, while the shared
    /// pointer at offset 4 is taken over by swapping with a zeroed target. _Right keeps its key but
    /// its pointer part becomes empty.
    /// </summary>
    internal static unsafe std.aci* MoveConstructLayoutEntry(std.aci* entry, std.bjk* _Right)
    {
        std.tr1.acv* source = (std.tr1.acv*)((byte*)_Right + 4);
        *(int*)entry = *(int*)_Right;
        std.tr1.acv* target = (std.tr1.acv*)((byte*)entry + 4);
        *(int*)target = 0;
        *(int*)((byte*)target + 4) = 0;
        if (target != source)
        {
            std.tr1._Ref_count_base* tempRep = *(std.tr1._Ref_count_base**)((byte*)target + 4);
            *(std.tr1._Ref_count_base**)((byte*)target + 4) = *(std.tr1._Ref_count_base**)((byte*)source + 4);
            *(std.tr1._Ref_count_base**)((byte*)source + 4) = tempRep;
            std.bjo* tempPtr = *(std.bjo**)target;
            *(std.bjo**)target = *(std.bjo**)source;
            *(std.bjo**)source = tempPtr;
        }
        return entry;
    }

    /// <summary>
    /// tja is given the manager directly; nothing else is released here.
    /// </summary>
    internal static unsafe void DestroyFavoriteDataManager(ARFavoriteDataManager* manager)
    {
        tja(manager);
    }

    /// <summary>
    /// Only expert display mode, as reported by uas, selects the expert favourite type. Every other
    /// mode maps to the other favourite type.
    /// </summary>
    internal static tagEVRAVIK_FAVORITEDATATYPE GetFavoriteDataType()
    {
        return (uas() == tagEVRAVIK_DISPLAYMODE.EVRAVIK_DISPLAY_MODE_EXPERT) ? tagEVRAVIK_FAVORITEDATATYPE.EVRAVIK_EXPERT_FAVORITE : tagEVRAVIK_FAVORITEDATATYPE.EVRAVIK_SELNEVEL_FAVORITE;
    }

    /// <summary>
    /// The iterator's first word is a node address. The favourite-setting pointer lives 8 bytes
    /// into that node, and its address, not a copy, is returned.
    /// </summary>
    internal static unsafe std.tr1.iq* GetFavoriteSettingNodeValue(std.bka* iterator)
    {
        return (std.tr1.iq*)(*(byte**)iterator + 8);
    }

    /// <summary>
    /// Appends a copy of the shared pointer _Val. Elements are 8 bytes, so the &gt;&gt; 3 and * 8
    /// convert between byte offsets and indexes.
    /// </summary>
    internal static unsafe void PushBackPreferenceData(std.bbv* vector, std.tr1.bbu* _Val)
    {
        byte* last = *(byte**)((byte*)vector + 4);
        // _Val may point at an element of this same vector. Growing the vector could replace the
        // storage it points into, so that case is detected first.
        bool isInside = (byte*)_Val < last && *(byte**)vector <= (byte*)_Val;
        if (isInside)
        {
            // Saves the position as an index: with first at 0x1000 and _Val at 0x1018, 0x18 >> 3 =
            // 3. After sqw, the source is re-addressed as the first pointer read then plus 3 * 8.
            uint index = (uint)(((byte*)_Val - *(byte**)vector) >> 3);
            // There is no free slot when last has reached the end of capacity, and only then is
            // sqw called with a count of 1.
            if (last == *(byte**)((byte*)vector + 8))
                sqw(vector, 1u);
            // The new slot is built at the last pointer as read after sqw. last moves on by one
            // 8-byte element only after construction returns.
            ConstructPreferenceDataPtr((std.bir*)((byte*)vector + 12), *(std.tr1.bbu**)((byte*)vector + 4), (std.tr1.bbu*)(*(byte**)vector + index * 8u));
            *(byte**)((byte*)vector + 4) = *(byte**)((byte*)vector + 4) + 8;
        }
        else
        {
            if (last == *(byte**)((byte*)vector + 8))
                sqw(vector, 1u);
            // _Val lies outside the buffer, so its address is used directly.
            ConstructPreferenceDataPtrAt(*(std.tr1.bbu**)((byte*)vector + 4), _Val);
            *(byte**)((byte*)vector + 4) = *(byte**)((byte*)vector + 4) + 8;
        }
    }

    /// <summary>
    /// The list's first word is its head node, which delete frees; the other nodes are not touched
    /// here.
    /// </summary>
    internal static unsafe void FreeHeadNode(std.bkc* list)
    {
        delete(*(void**)list);
    }

    /// <summary>
    /// count plays no part; the whole block at _Ptr is passed to delete.
    /// </summary>
    internal static unsafe void Deallocate(std.bke* allocator, std.bkd._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Copies an ARPreferenceData shared pointer, with rku sharing ownership under the same null
    /// and jii rules as the layout-data copy.
    /// </summary>
    internal static unsafe void ConstructPreferenceDataPtr(std.bir* _Alval, std.tr1.bbu* _Pdest, std.tr1.bbu* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((byte*)_Pdest + 4) = 0;
                std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Src + 4);
                ARPreferenceData* ptr = *(ARPreferenceData**)_Src;
                if (rep != null && jii(rep))
                    rku((std.tr1.bcs*)_Pdest, ptr, rep);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Pdest, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Placement copy of a favourite-setting shared pointer into _Ptr from _Val. loz shares
    /// ownership only when the count block exists and passes jii.
    /// </summary>
    internal static unsafe void ConstructFavoriteSettingPtrAt(std.tr1.iq* _Ptr, std.tr1.iq* _Val)
    {
        void* p = (void*)_Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((byte*)_Ptr + 4) = 0;
                std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Val + 4);
                CmFavoriteSettingData* ptr = *(CmFavoriteSettingData**)_Val;
                if (rep != null && jii(rep))
                    loz((std.tr1.la*)_Ptr, ptr, rep);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, p);
        }
    }

    /// <summary>
    /// Works like ConstructPreferenceDataPtr but is addressed by slot pointer only. This is the
    /// form PushBackPreferenceData uses when the source lies outside the vector.
    /// </summary>
    internal static unsafe void ConstructPreferenceDataPtrAt(std.tr1.bbu* _Ptr, std.tr1.bbu* _Val)
    {
        void* p = (void*)_Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((byte*)_Ptr + 4) = 0;
                std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Val + 4);
                ARPreferenceData* ptr = *(ARPreferenceData**)_Val;
                if (rep != null && jii(rep))
                    rku((std.tr1.bcs*)_Ptr, ptr, rep);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, p);
        }
    }

    /// <summary>
    /// Moves a CmFavoriteSettingData pointer by swapping with a zeroed destination, leaving _Src
    /// empty and the reference count unchanged.
    /// </summary>
    internal static unsafe void MoveConstructFavoriteSettingPtr(std.bkb* _Alval, std.tr1.iq* _Pdest, std.tr1.iq* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                std.tr1._Ref_count_base** repSlot = (std.tr1._Ref_count_base**)((byte*)_Pdest + 4);
                *(int*)repSlot = 0;
                if (_Pdest != _Src)
                {
                    std.tr1._Ref_count_base* tempRep = *repSlot;
                    *repSlot = *(std.tr1._Ref_count_base**)((byte*)_Src + 4);
                    *(std.tr1._Ref_count_base**)((byte*)_Src + 4) = tempRep;
                    CmFavoriteSettingData* tempPtr = *(CmFavoriteSettingData**)_Pdest;
                    *(CmFavoriteSettingData**)_Pdest = *(CmFavoriteSettingData**)_Src;
                    *(CmFavoriteSettingData**)_Src = tempPtr;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Pdest, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Copy form of the favourite-setting slot. Unlike the move form, _Src is left exactly as it
    /// was.
    /// </summary>
    internal static unsafe void ConstructFavoriteSettingPtr(std.bkb* _Alval, std.tr1.iq* _Pdest, std.tr1.iq* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((byte*)_Pdest + 4) = 0;
                std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Src + 4);
                CmFavoriteSettingData* ptr = *(CmFavoriteSettingData**)_Src;
                if (rep != null && jii(rep))
                    loz((std.tr1.la*)_Pdest, ptr, rep);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Pdest, (void*)_Pdest);
        }
    }

    /// <summary>
    /// The CmExifData fields set by these methods are CmString values 32 bytes apart, starting at
    /// offset 4. Each setter passes one field address and its input to vyw.
    /// </summary>
    internal static unsafe void SetExifDate(CmExifData* exif, CmString* inDate)
    {
        vyw((CmString*)((byte*)exif + 4), inDate);
    }

    internal static unsafe void SetExifCameraName(CmExifData* exif, CmString* inCameraName)
    {
        // Offset 36 = 4 + 1 × 32, the second string field.
        vyw((CmString*)((byte*)exif + 36), inCameraName);
    }

    internal static unsafe void SetExifLensName(CmExifData* exif, CmString* inLensName)
    {
        vyw((CmString*)((byte*)exif + 68), inLensName);
    }

    internal static unsafe void SetExifModeName(CmExifData* exif, CmString* inModeName)
    {
        vyw((CmString*)((byte*)exif + 100), inModeName);
    }

    internal static unsafe void SetExifTvValue(CmExifData* exif, CmString* inTVName)
    {
        vyw((CmString*)((byte*)exif + 132), inTVName);
    }

    internal static unsafe void SetExifAvValue(CmExifData* exif, CmString* inAVName)
    {
        vyw((CmString*)((byte*)exif + 164), inAVName);
    }

    internal static unsafe void SetExifEvValue(CmExifData* exif, CmString* inEVName)
    {
        vyw((CmString*)((byte*)exif + 196), inEVName);
    }

    internal static unsafe void SetExifIsoValue(CmExifData* exif, CmString* inISOName)
    {
        vyw((CmString*)((byte*)exif + 228), inISOName);
    }

    internal static unsafe void SetExifWbValue(CmExifData* exif, CmString* inWBName)
    {
        vyw((CmString*)((byte*)exif + 260), inWBName);
    }

    internal static unsafe void SetExifStyleName(CmExifData* exif, CmString* inStyleName)
    {
        // Offset 292 = 4 + 9 × 32, the tenth and last string field these setters reach.
        vyw((CmString*)((byte*)exif + 292), inStyleName);
    }

    /// <summary>
    /// The enum is stored as a 32-bit int at offset 108 of CmImageInfo, with no range check.
    /// </summary>
    internal static unsafe void SetCheckedColorType(CmImageInfo* imageInfo, ARPhotoColorType inCheckedColorType)
    {
        *(int*)((byte*)imageInfo + 108) = (int)inCheckedColorType;
    }

    /// <summary>
    /// The DIB cache manager is embedded 12 bytes into the image list manager, so qzp receives that
    /// inner address rather than a separate object.
    /// </summary>
    internal static unsafe void SetDibLoadingMode(CARImageListManager* manager, tagEVRAVIK_DIBLOADINGMODE inMode)
    {
        qzp((ARDIBCacheManager*)((byte*)manager + 12), inMode);
    }

    /// <summary>
    /// Forwards the index to qzq on the same embedded cache manager; no bounds check happens here.
    /// </summary>
    internal static unsafe void SetDibCacheImageIndex(CARImageListManager* manager, uint inImageIndex)
    {
        qzq((ARDIBCacheManager*)((byte*)manager + 12), inImageIndex);
    }

    /// <summary>
    /// Uses the same append pattern as PushBackPreferenceData, for 8-byte CmImageInfo shared
    /// pointers. tmr is called when the buffer is full, and the source is re-addressed by index if
    /// it lies inside the vector.
    /// </summary>
    internal static unsafe void PushBackImageInfo(std.bs* vector, std.tr1.ak* _Val)
    {
        byte* last = *(byte**)((byte*)vector + 4);
        bool isInside = (byte*)_Val < last && *(byte**)vector <= (byte*)_Val;
        if (isInside)
        {
            // For example, _Val 16 bytes past first gives index 2, so the copy later reads first +
            // 16 in the buffer as it is after tmr.
            uint index = (uint)(((byte*)_Val - *(byte**)vector) >> 3);
            if (last == *(byte**)((byte*)vector + 8))
                tmr(vector, 1u);
            ConstructImageInfoPtr((std.bkh*)((byte*)vector + 12), *(std.tr1.ak**)((byte*)vector + 4), (std.tr1.ak*)(*(byte**)vector + index * 8u));
            *(byte**)((byte*)vector + 4) = *(byte**)((byte*)vector + 4) + 8;
        }
        else
        {
            if (last == *(byte**)((byte*)vector + 8))
                tmr(vector, 1u);
            ConstructImageInfoPtrAt(*(std.tr1.ak**)((byte*)vector + 4), _Val);
            *(byte**)((byte*)vector + 4) = *(byte**)((byte*)vector + 4) + 8;
        }
    }

    /// <summary>
    /// Releases the CmImageInfo slot block; count plays no part.
    /// </summary>
    internal static unsafe void Deallocate(std.bkh* allocator, std.tr1.ak* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Copy-constructs a CmImageInfo shared pointer. The slot is zeroed first, and jeo is called
    /// only when the count block exists and jii accepts it.
    /// </summary>
    internal static unsafe void ConstructImageInfoPtr(std.bkh* _Alval, std.tr1.ak* _Pdest, std.tr1.ak* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((byte*)_Pdest + 4) = 0;
                std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Src + 4);
                CmImageInfo* ptr = *(CmImageInfo**)_Src;
                if (rep != null && jii(rep))
                    jeo((std.tr1.cn*)_Pdest, ptr, rep);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Pdest, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Passes the image-info range and destination to tny, with the allocator at offset 12 of the
    /// vector and a zero argument, and returns tny's result unchanged.
    /// </summary>
    internal static unsafe std.tr1.ak* UninitializedMoveImageInfo(std.bs* vector, std.tr1.ak* _First, std.tr1.ak* _Last, std.tr1.ak* _Ptr)
    {
        var tag = default(std._Nonscalar_ptr_iterator_tag);
        return tny(_First, _Last, _Ptr, (std.bkh*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Slot-only copy used by PushBackImageInfo for a source outside the vector. p holds the
    /// address for delete if construction throws.
    /// </summary>
    internal static unsafe void ConstructImageInfoPtrAt(std.tr1.ak* _Ptr, std.tr1.ak* _Val)
    {
        void* p = (void*)_Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((byte*)_Ptr + 4) = 0;
                std.tr1._Ref_count_base* rep = *(std.tr1._Ref_count_base**)((byte*)_Val + 4);
                CmImageInfo* ptr = *(CmImageInfo**)_Val;
                if (rep != null && jii(rep))
                    jeo((std.tr1.cn*)_Ptr, ptr, rep);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, p);
        }
    }

    /// <summary>
    /// Performs the same teardown as DeleteLayoutDataVector, with tnb releasing the CmImageInfo
    /// slots. Bit 0 of flags also frees the vector object.
    /// </summary>
    internal static unsafe void* DeleteImageInfoVector(std.bs* vector, uint flags)
    {
        if (*(void**)vector != null)
        {
            vyk((std._Container_base0*)vector);
            var tag = default(std._Nonscalar_ptr_iterator_tag);
            tnb(*(std.tr1.ak**)vector, *(std.tr1.ak**)((byte*)vector + 4), (std.bkh*)((byte*)vector + 12), tag);
            delete(*(void**)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        if ((flags & 1u) != 0u)
            delete((void*)vector);
        return (void*)vector;
    }

    /// <summary>
    /// Count-block cleanup for an image-info vector stored at offset 12. A null there does nothing;
    /// otherwise the buffer and then the vector object are freed.
    /// </summary>
    internal static unsafe void DestroyImageInfoVectorReference(std.tr1.bkk* counter)
    {
        std.bs* vector = *(std.bs**)((byte*)counter + 12);
        if (vector != null)
        {
            if (*(void**)vector != null)
            {
                vyk((std._Container_base0*)vector);
                var tag = default(std._Nonscalar_ptr_iterator_tag);
                tnb(*(std.tr1.ak**)vector, *(std.tr1.ak**)((byte*)vector + 4), (std.bkh*)((byte*)vector + 12), tag);
                delete(*(void**)vector);
            }
            *(int*)vector = 0;
            *(int*)((byte*)vector + 4) = 0;
            *(int*)((byte*)vector + 8) = 0;
            delete((void*)vector);
        }
    }

    /// <summary>
    /// Move form for CmImageInfo slots: zero, then swap, so the source slot is left empty and the
    /// count is not touched.
    /// </summary>
    internal static unsafe void MoveConstructImageInfoPtr(std.bkh* _Alval, std.tr1.ak* _Pdest, std.tr1.ak* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                std.tr1._Ref_count_base** repSlot = (std.tr1._Ref_count_base**)((byte*)_Pdest + 4);
                *(int*)repSlot = 0;
                if (_Pdest != _Src)
                {
                    std.tr1._Ref_count_base* tempRep = *repSlot;
                    *repSlot = *(std.tr1._Ref_count_base**)((byte*)_Src + 4);
                    *(std.tr1._Ref_count_base**)((byte*)_Src + 4) = tempRep;
                    CmImageInfo* tempPtr = *(CmImageInfo**)_Pdest;
                    *(CmImageInfo**)_Pdest = *(CmImageInfo**)_Src;
                    *(CmImageInfo**)_Src = tempPtr;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Pdest, (void*)_Pdest);
        }
    }

    /// <summary>
    /// Bits per pixel is a 16-bit field at offset 32 of ARColorImageProcessing; no validation is
    /// made.
    /// </summary>
    internal static unsafe void SetBitsPerPixel(ARColorImageProcessing* processing, short inBPP)
    {
        *(short*)((byte*)processing + 32) = inBPP;
    }

    /// <summary>
    /// The flag is one byte at offset 41. MarshalAs U1 keeps the bool argument one byte wide across
    /// the interop boundary to match it.
    /// </summary>
    internal static unsafe void SetPreview(ARColorImageProcessing* processing, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inPreview)
    {
        *(bool*)((byte*)processing + 41) = inPreview;
    }

    /// <summary>
    /// Stores the colour space enum as a 32-bit int at offset 44.
    /// </summary>
    internal static unsafe void SetColorSpaceId(ARColorImageProcessing* processing, EVRAVIK_COLORSPACE_ID inColorSpaceID)
    {
        *(int*)((byte*)processing + 44) = (int)inColorSpaceID;
    }

    /// <summary>
    /// One-byte flag at offset 48, right after the four-byte colour space id at 44.
    /// </summary>
    internal static unsafe void SetUseMonochromeParamTable(ARColorImageProcessing* processing, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUseMonochromeParamTable)
    {
        *(bool*)((byte*)processing + 48) = inUseMonochromeParamTable;
    }

    /// <summary>
    /// Offsets 52 and 56 hold the monochrome contrast id and the tone curve channel, each as a
    /// 32-bit int.
    /// </summary>
    internal static unsafe void SetMonochromeContrasty(ARColorImageProcessing* processing, MonochromeContrastyID inMonoContrastyID)
    {
        *(int*)((byte*)processing + 52) = (int)inMonoContrastyID;
    }

    internal static unsafe void SetToneCurveChannel(ARColorImageProcessing* processing, ToneCurveChannelID inToneCurveChannelID)
    {
        *(int*)((byte*)processing + 56) = (int)inToneCurveChannelID;
    }

    /// <summary>
    /// The manager holds an inner object pointer at offset 4; that pointer, not the manager, is
    /// what qwh receives.
    /// </summary>
    internal static unsafe void DestroyImageProcessingManager(ARImageProcessingManager* manager)
    {
        qwh(*(ARImageProcessingManagerObj**)((byte*)manager + 4));
    }

    /// <summary>
    /// Only the pointer type changes; the same address goes to tpt.
    /// </summary>
    internal static unsafe void ReleaseColorImageProcessingPtr(std.tr1.bkn* pointer)
    {
        tpt((std.tr1.bkp*)pointer);
    }

    /// <summary>
    /// Returns the raw object word of the shared pointer without touching the count. The result is
    /// usable only while some owner still holds the object.
    /// </summary>
    internal static unsafe ARColorImageProcessing* GetColorImageProcessing(std.tr1.bkn* pointer)
    {
        return *(ARColorImageProcessing**)pointer;
    }

    internal static unsafe void ReleaseIcmImageProcessingPtr(std.tr1.bkm* pointer)
    {
        tpu((std.tr1.bkq*)pointer);
    }

    internal static unsafe ARICMImageProcessing* GetIcmImageProcessing(std.tr1.bkm* pointer)
    {
        return *(ARICMImageProcessing**)pointer;
    }

    internal static unsafe void ReleaseImageProcessingManagerPtr(std.tr1.bko* pointer)
    {
        tpv((std.tr1.bkr*)pointer);
    }

    /// <summary>
    /// Compares only the first 32-bit word of each value; bytes beyond it do not affect the result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualsFirstWord(std.tr1.bg* _S1, std.tr1.bg* _S2)
    {
        return *(int*)_S1 == *(int*)_S2;
    }

    /// <summary>
    /// Writes inSearchID at offset 0 and the template type at 4. For every type except the format
    /// mask it then clears the 16-bit word at offset 2, which on little-endian hardware is the
    /// upper half of the id. For example, MakeID(5, 3) = 327683 is stored and then reduced to 3,
    /// while a format-mask function keeps all 32 bits.
    /// </summary>
    internal static unsafe SearchIDFunction* InitSearchIdFunction(SearchIDFunction* function, uint inSearchID, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE inMaskTemplateType)
    {
        *(uint*)function = inSearchID;
        *(int*)((byte*)function + 4) = (int)inMaskTemplateType;
        if (inMaskTemplateType != tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_FORMAT_MASK_TEMPLATE)
            *(short*)((byte*)function + 2) = 0;
        return function;
    }

    /// <summary>
    /// Packs the template type into the upper 16 bits and the id into the lower 16: type 2 and id 7
    /// give 2 × 65536 + 7 = 131079. The uint product wraps if the type value is 65536 or more.
    /// </summary>
    internal static uint MakeID(tagEVRAVIK_LAYOUT_TEMPLATE_TYPE inTemplateType, ushort inID)
    {
        return ((uint)inTemplateType * 65536u) + inID;
    }

    /// <summary>
    /// Filters by paper id and by the orientation each template type allows. Only calls that pass
    /// every check reach the existing-layout manager, whose answer becomes the result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLayoutAvailable(ARLayoutDataManager* manager, int inPaperID, int inPaperWidth, int inPaperHeight, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE inTemplateType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inE2E, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation)
    {
        // Paper id 256 is always rejected, and so is any id above 10000; 10000 itself passes.
        if (inPaperID == 256) return false;
        if (inPaperID > 10000) return false;
        switch (inTemplateType)
        {
            // The common mask template accepts only portrait orientation.
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_COMMON_MASK_TEMPLATE:
                if (inOrientation != tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_ORIENTATION_PORTRAIT)
                    return false;
                break;
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_INDEX_MASK_TEMPLATE:
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_BUILTIN_IMAGE_MASK_TEMPLATE:
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_PRIMARY_OVERLAY_MASK_TEMPLATE:
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_SECONDARY_OVERLAY_MASK_TEMPLATE:
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_PRIMARY_UNDERLAY_MASK_TEMPLATE:
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_SECONDARY_UNDERLAY_MASK_TEMPLATE:
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_BACKGROUND_MASK_TEMPLATE:
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_BUILTIN_IMAGE_FOR_PREVIEW_MASK_TEMPLATE:
            case tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_IMAGE_MASK_FOR_OVERLAY_PREVIEW_MASK_TEMPLATE:
                // Within this group only three types restrict orientation: the index mask needs
                // landscape, and the built-in image mask and primary overlay need portrait. The
                // other six listed types accept any orientation.
                if (inTemplateType == tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_INDEX_MASK_TEMPLATE)
                {
                    if (inOrientation != tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_ORIENTATION_LANDSCAPE)
                        return false;
                }
                else if (inTemplateType == tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_BUILTIN_IMAGE_MASK_TEMPLATE)
                {
                    if (inOrientation != tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_ORIENTATION_PORTRAIT)
                        return false;
                }
                else if (inTemplateType == tagEVRAVIK_LAYOUT_TEMPLATE_TYPE.EVRAVIK_PRIMARY_OVERLAY_MASK_TEMPLATE && inOrientation != tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_ORIENTATION_PORTRAIT)
                {
                    return false;
                }
                break;
            // Template types not listed above are never available.
            default:
                return false;
        }
        // The existing-layout manager sits 36 bytes into the layout manager, and tff gets the
        // paper id, the E2E flag and the template type. For example, index mask, landscape, paper
        // 5 reaches this call, whereas the same request in portrait already returned false.
        return tff((ARExistingLayoutDataManager*)((byte*)manager + 36), inPaperID, inE2E, inTemplateType);
    }

    /// <summary>
    /// The entry's data after its first 4-byte word is handed to jmh.
    /// </summary>
    internal static unsafe void DestroyLayoutManagerEntry(std.ble* entry)
    {
        jmh((std.tr1.kp*)((byte*)entry + 4));
    }

    /// <summary>
    /// The member at offset 28 is given to ttk only when its first word is set, so an empty one is
    /// skipped. tso then always runs on the whole manager.
    /// </summary>
    internal static unsafe void DestroyLayoutDataManager(ARLayoutDataManager* manager)
    {
        ARLayoutDataManager* list = (ARLayoutDataManager*)((byte*)manager + 28);
        if (*(void**)list != null)
            ttk((std.tr1.xy*)list);
        tso(manager);
    }

    /// <summary>
    /// tue receives the function object viewed as std.tr1.blv; DestroyLayoutOrderPtr makes the same
    /// call for a std.tr1.blc.
    /// </summary>
    internal static unsafe void DestroyLayoutListOrderFunction(LayoutListOrderFunction* function)
    {
        tue((std.tr1.blv*)function);
    }

    /// <summary>
    /// True only when uas reports this display mode and the product is an album; any other product
    /// or mode gives false. IsExpertModeAlbum applies the same test for expert mode.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSelnevelModeAlbum(tagEVRAVIK_PRODUCTTYPE inProductType)
    {
        return ((uas() == tagEVRAVIK_DISPLAYMODE.EVRAVIK_DISPLAY_MODE_SELNEVEL) && (inProductType == tagEVRAVIK_PRODUCTTYPE.EVRAVIK_PRODUCTTYPE_ALBUM));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsExpertModeAlbum(tagEVRAVIK_PRODUCTTYPE inProductType)
    {
        return ((uas() == tagEVRAVIK_DISPLAYMODE.EVRAVIK_DISPLAY_MODE_EXPERT) && (inProductType == tagEVRAVIK_PRODUCTTYPE.EVRAVIK_PRODUCTTYPE_ALBUM));
    }

    /// <summary>
    /// The iterator is a single node-pointer word, so copying that word duplicates it. result is
    /// returned so the call can be chained.
    /// </summary>
    internal static unsafe std.bkv* CopyLayoutIterator(std.blf* iterator, std.bkv* result)
    {
        *(void**)result = *(void**)iterator;
        return result;
    }

    /// <summary>
    /// The element count is the 32-bit word at offset 4; reading it does not walk the container.
    /// </summary>
    internal static unsafe uint GetSize(std.xu* container)
    {
        return *(uint*)((byte*)container + 4);
    }

    /// <summary>
    /// ttz receives the same address viewed as std.tr1.blq.
    /// </summary>
    internal static unsafe void ReleaseLayoutPtr(std.tr1.blh* pointer)
    {
        ttz((std.tr1.blq*)pointer);
    }

    /// <summary>
    /// Returns the object word of the shared pointer without touching its count.
    /// </summary>
    internal static unsafe std.blf* GetLayoutPtr(std.tr1.blh* pointer)
    {
        return *(std.blf**)pointer;
    }

    /// <summary>
    /// Sets both words to zero, giving an empty shared pointer that owns nothing and has no count
    /// block.
    /// </summary>
    internal static unsafe std.tr1.xy* InitUILayoutDataPtr(std.tr1.xy* pointer)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        return pointer;
    }

    /// <summary>
    /// The new pointer starts empty and swaps with _Right, so ownership transfers and _Right
    /// becomes empty. A self-move leaves the zeroed words.
    /// </summary>
    internal static unsafe std.tr1.xy* MoveConstructUILayoutDataPtr(std.tr1.xy* pointer, std.tr1.xy* _Right)
    {
        *(int*)pointer = 0;
        *(int*)((byte*)pointer + 4) = 0;
        if (pointer != _Right)
        {
            std.tr1._Ref_count_base* tempRep = *(std.tr1._Ref_count_base**)((byte*)pointer + 4);
            *(std.tr1._Ref_count_base**)((byte*)pointer + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
            *(std.tr1._Ref_count_base**)((byte*)_Right + 4) = tempRep;
            CmUILayoutData* tempPtr = *(CmUILayoutData**)pointer;
            *(CmUILayoutData**)pointer = *(CmUILayoutData**)_Right;
            *(CmUILayoutData**)_Right = tempPtr;
        }
        return pointer;
    }

    internal static unsafe void DestroyLayoutOrderPtr(std.tr1.blc* pointer)
    {
        tue((std.tr1.blv*)pointer);
    }

    /// <summary>
    /// Reads the object word only; the caller gets no share of ownership.
    /// </summary>
    internal static unsafe IARExistingLayoutData* GetExistingLayoutData(std.tr1.bjl* pointer)
    {
        return *(IARExistingLayoutData**)pointer;
    }

    internal static unsafe ARExistingIndexLayoutData* GetExistingIndexLayoutData(std.tr1.bjn* pointer)
    {
        return *(ARExistingIndexLayoutData**)pointer;
    }

    /// <summary>
    /// Two iterators are equal exactly when they hold the same node address; the containers they
    /// belong to are not compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.bkw* iterator, std.bkw* _Right)
    {
        return *(void**)iterator == *(void**)_Right;
    }

    /// <summary>
    /// Skips the first 4-byte word of the pair and passes the rest to jmh. GetNodeValue below
    /// returns such a pair from a tree node.
    /// </summary>
    internal static unsafe void DestroyExistingLayoutDataManagerPtr(std.bll* pointer)
    {
        jmh((std.tr1.kp*)((byte*)pointer + 4));
    }

    /// <summary>
    /// Frees only the head node stored in the list's first word.
    /// </summary>
    internal static unsafe void FreeHeadNode(std.blm* list)
    {
        delete(*(void**)list);
    }

    internal static unsafe void Deallocate(std.blo* allocator, std.bln._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe void FreeHeadNode(std.zv* list)
    {
        delete(*(void**)list);
    }

    internal static unsafe void Deallocate(std.blp* allocator, std.zw._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The tree keeps its head node at offset 4, after a leading word, and the iterator receives
    /// that address.
    /// </summary>
    internal static unsafe std.bls* GetHeadIterator(std.bli* tree, std.bls* result)
    {
        *(void**)result = *(void**)((byte*)tree + 4);
        return result;
    }

    /// <summary>
    /// Unlike the lists, whose head sits at offset 0, this tree's head is read from offset 4 before
    /// being freed.
    /// </summary>
    internal static unsafe void FreeTreeHeadNode(std.blt* tree)
    {
        delete(*(void**)((byte*)tree + 4));
    }

    /// <summary>
    /// The node key sits after the node's first 12 bytes.
    /// </summary>
    internal static unsafe tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* GetNodeKey(std.blu._Node* _Pnode)
    {
        return (tagEVRAVIK_LAYOUT_TEMPLATE_TYPE*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Orders template types by their signed int value, so keys sort in ascending numeric order.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessTemplateType(std.bkz* comparer, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* _Left, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE* _Right)
    {
        return *(int*)_Left < *(int*)_Right;
    }

    internal static unsafe std.bly* GetHeadIterator(std.blw* tree, std.bly* result)
    {
        *(void**)result = *(void**)((byte*)tree + 4);
        return result;
    }

    /// <summary>
    /// Uses the same 12-byte key offset for nodes keyed by uint.
    /// </summary>
    internal static unsafe uint* GetNodeKey(std.bma._Node* _Pnode)
    {
        return (uint*)((byte*)_Pnode + 12);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.bkx* iterator, std.bkx* _Right)
    {
        return *(void**)iterator == *(void**)_Right;
    }

    /// <summary>
    /// Returns the node address held in the iterator's only word, with no check that it is valid.
    /// </summary>
    internal static unsafe std.blu._Node* GetIteratorNode(std.bmb* iterator)
    {
        return *(std.blu._Node**)iterator;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.bky* iterator, std.bky* _Right)
    {
        return *(void**)iterator == *(void**)_Right;
    }

    internal static unsafe std.bma._Node* GetIteratorNode(std.bmd* iterator)
    {
        return *(std.bma._Node**)iterator;
    }

    /// <summary>
    /// The value starts at offset 12, the same as the key from GetNodeKey, so the key is the
    /// value's first word. The rest of the pair follows at offset 4 of the value, which is where
    /// DestroyExistingLayoutDataManagerPtr begins.
    /// </summary>
    internal static unsafe std.bll* GetNodeValue(std.blu._Node* _Pnode)
    {
        return (std.bll*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Frees a tree node in one call; count plays no part.
    /// </summary>
    internal static unsafe void Deallocate(std.bmf* allocator, std.blu._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }
}
