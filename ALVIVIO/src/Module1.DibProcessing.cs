partial class Module1
{
    /// <summary>
    /// Releases the shared block by reading the same address as a LongBlock36. The cast applies no
    /// offset, so the LongBlock36 fields must start exactly where the SharedBlock starts.
    /// </summary>
    internal static unsafe void ReleaseSharedBlock(std.tr1.SharedBlock* _Ptr)
    {
      Module1.ReleaseLongBlock36((std.tr1.LongBlock36*) _Ptr);
    }

    /// <summary>
    /// Releases the block first and then frees its memory only when bit 0 of b is set. For example,
    /// b = 1 or 3 releases and frees, while b = 0 or 2 only releases. The release must run before
    /// delete because it still reads the block's contents. The address is returned in both cases,
    /// but after a free it must not be dereferenced.
    /// </summary>
    internal static unsafe void* ReleaseAndFreeBlock(std.tr1.SharedBlock* a, uint b)
    {
      Module1.ReleaseLongBlock36((std.tr1.LongBlock36*) a);
      if (((int) b & 1) != 0)
        Module1.delete((void*) a);
      return (void*) a;
    }

    /// <summary>
    /// Reads the holder's first 8 bytes as a NativeBlock15 pointer. The holder address must be
    /// readable, and a null stored pointer is returned as null.
    /// </summary>
    internal static unsafe std.tr1.NativeBlock15* ReadBlockPointer(std.BlockPointerHolder* a)
    {
      return *(std.tr1.NativeBlock15**) a;
    }

    /// <summary>
    /// Returns its argument unchanged, with no copy, null check or reference-count change, as do
    /// the other Forward helpers in this class. Ownership stays with whoever passed the pointer in.
    /// </summary>
    internal static unsafe std.tr1.NativeBlock15** ForwardBlockPointerRef(std.tr1.NativeBlock15** _Arg)
    {
      return _Arg;
    }

    internal static unsafe std.tr1.NativeBlock15* ForwardBlockPointer(std.tr1.NativeBlock15* _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Despite the name, the pointer is returned as is and nothing it points to is duplicated.
    /// </summary>
    internal static unsafe std.tr1.NativeBlock15* ForwardBlockPointerCopy(std.tr1.NativeBlock15* _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Delegates to ReleasePageDataCreatorBase through an unadjusted cast, so the LongBlock58
    /// layout must begin at the same address as the NativeBlock40.
    /// </summary>
    internal static unsafe void ReleaseBhyPageCreator(std.tr1.NativeBlock40* a)
    {
      Module1.ReleasePageDataCreatorBase((std.tr1.LongBlock58*) a);
    }

    /// <summary>
    /// The creator pointer is the first 8-byte field of the holder. Reading it leaves the holder
    /// and any count untouched.
    /// </summary>
    internal static unsafe IARPageDataCreator* ReadPageDataCreator(std.tr1.NativeBlock40* a)
    {
      return *(IARPageDataCreator**) a;
    }

    /// <summary>
    /// The cast to the base layout adds no offset, so the base release sees the same memory the
    /// derived holder occupies.
    /// </summary>
    internal static unsafe void ReleaseAutoPageCreatorRef(std.tr1.AutoPageCreatorPtr* a)
    {
      Module1.ReleaseAutoPageCreatorBase((std.tr1.AutoPageCreatorPtrBase*) a);
    }

    /// <summary>
    /// Reads the auto page creator pointer stored at offset 0 of the holder.
    /// </summary>
    internal static unsafe ARAutoPageCreator* ReadAutoPageCreator(std.tr1.AutoPageCreatorPtr* a)
    {
      return *(ARAutoPageCreator**) a;
    }

    internal static unsafe void ReleaseIndexPageCreatorRef(std.tr1.IndexPageCreatorPtr* a)
    {
      Module1.ReleaseIndexPageCreatorBase((std.tr1.IndexPageCreatorPtrBase*) a);
    }

    internal static unsafe ARIndexPageCreator* ReadIndexPageCreator(std.tr1.IndexPageCreatorPtr* a)
    {
      return *(ARIndexPageCreator**) a;
    }

    /// <summary>
    /// Reads offset 0 like ReadPageDataCreator, only through the base layout. For the same address,
    /// both return the same pointer.
    /// </summary>
    internal static unsafe IARPageDataCreator* ReadPageDataCreatorAt(std.tr1.LongBlock58* a)
    {
      return *(IARPageDataCreator**) a;
    }

    internal static unsafe ARAutoPageCreator* ReadAutoPageCreatorAt(std.tr1.AutoPageCreatorPtrBase* a)
    {
      return *(ARAutoPageCreator**) a;
    }

    internal static unsafe ARIndexPageCreator* ReadIndexPageCreatorAt(std.tr1.IndexPageCreatorPtrBase* a)
    {
      return *(ARIndexPageCreator**) a;
    }

    internal static unsafe std.tr1.NativeBlock40* ForwardPageDataCreatorRef(std.tr1.NativeBlock40* _Arg)
    {
      return _Arg;
    }

    internal static unsafe std.tr1.LongBlock58* ForwardPageDataCreatorPtr(std.tr1.LongBlock58* _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Swaps the two slots through a temporary. When both arguments name the same slot, the value
    /// ends up unchanged.
    /// </summary>
    internal static unsafe void SwapPageDataCreators(IARPageDataCreator** _Left, IARPageDataCreator** _Right)
    {
      IARPageDataCreator* pageDataCreatorPtr = *_Left;
      *_Left = *_Right;
      *_Right = pageDataCreatorPtr;
    }

    /// <summary>
    /// The cast is to the type the argument already has, so the returned pointer equals _Arg.
    /// </summary>
    internal static unsafe IARPageDataCreator** ForwardPageDataCreatorPtrRef(IARPageDataCreator** _Arg)
    {
      return (IARPageDataCreator**) _Arg;
    }

    /// <summary>
    /// Passes the new pointer and count object to ResetAutoPageCreatorBase unchanged. All handling
    /// of _Px and _Rx, including null, happens there.
    /// </summary>
    internal static unsafe void ResetAutoPageCreator(std.tr1.AutoPageCreatorPtr* a, ARAutoPageCreator* _Px, std.tr1._Ref_count_base* _Rx)
    {
      Module1.ResetAutoPageCreatorBase((std.tr1.AutoPageCreatorPtrBase*) a, _Px, _Rx);
    }

    /// <summary>
    /// Same delegation as ResetAutoPageCreator, for the index page creator holder.
    /// </summary>
    internal static unsafe void ResetIndexPageCreator(std.tr1.IndexPageCreatorPtr* a, ARIndexPageCreator* _Px, std.tr1._Ref_count_base* _Rx)
    {
      Module1.ResetIndexPageCreatorBase((std.tr1.IndexPageCreatorPtrBase*) a, _Px, _Rx);
    }

    internal static unsafe std.tr1.SharedBlock* ForwardSharedBlock(std.tr1.SharedBlock* _Val)
    {
      return _Val;
    }

    /// <summary>
    /// Uses the same three-step swap as SwapPageDataCreators. Only the two pointer slots change;
    /// the layout data they point to is not touched.
    /// </summary>
    internal static unsafe void SwapSamplePrintLayouts(ARSamplePrintLayoutData** _Left, ARSamplePrintLayoutData** _Right)
    {
      ARSamplePrintLayoutData* printLayoutDataPtr = *_Left;
      *_Left = *_Right;
      *_Right = printLayoutDataPtr;
    }

    internal static unsafe ARSamplePrintLayoutData** ForwardSamplePrintLayoutRef(ARSamplePrintLayoutData** _Arg)
    {
      return (ARSamplePrintLayoutData**) _Arg;
    }

    /// <summary>
    /// Starts from EVRAVIK_TEXTSETTING_ERROR, so any slot type not listed below returns ERROR,
    /// including values outside the enum. USERTEXT1 and USERTEXT2 both map to USERTEXTVALUE, so the
    /// result cannot tell which user text slot was given.
    /// </summary>
    internal static EVRAVIK_TEXTSETTINGSTYPE MapTextSlotToSettingsType(tagEVRAVIK_TEXTSLOTTYPE inTextSlotType)
    {
      EVRAVIK_TEXTSETTINGSTYPE evravikTextsettingstype = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTING_ERROR;
      switch (inTextSlotType)
      {
        case tagEVRAVIK_TEXTSLOTTYPE.EVRAVIK_TEXTSLOT_USERTEXT1:
        case tagEVRAVIK_TEXTSLOTTYPE.EVRAVIK_TEXTSLOT_USERTEXT2:
          evravikTextsettingstype = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTING_USERTEXTVALUE;
          break;
        case tagEVRAVIK_TEXTSLOTTYPE.EVRAVIK_TEXTSLOT_SAMPLETEXT:
          evravikTextsettingstype = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTING_SAMPLETEXT;
          break;
        case tagEVRAVIK_TEXTSLOTTYPE.EVRAVIK_TEXTSLOT_COMMENTS:
          evravikTextsettingstype = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTING_COMMENTS;
          break;
        case tagEVRAVIK_TEXTSLOTTYPE.EVRAVIK_TEXTSLOT_USERCOMMENTS:
          evravikTextsettingstype = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTING_USERCOMMENTS;
          break;
        case tagEVRAVIK_TEXTSLOTTYPE.EVRAVIK_TEXTSLOT_DATETIME:
          evravikTextsettingstype = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTING_DATETIME;
          break;
      }
      return evravikTextsettingstype;
    }

    /// <summary>
    /// Releases the font holder through the LongBlock06 layout at the same address.
    /// </summary>
    internal static unsafe void ReleaseBihBlock(std.tr1.FontHolder* a)
    {
      Module1.ReleaseLongBlock06((std.tr1.LongBlock06*) a);
    }

    /// <summary>
    /// Delegates to ReleaseColorFuncListBase. The function list pointer itself is neither read nor
    /// cleared here.
    /// </summary>
    internal static unsafe void ReleaseColorFuncListRef(std.tr1.ColorFuncListPtr* a)
    {
      Module1.ReleaseColorFuncListBase((std.tr1.ColorFuncListPtrBase*) a);
    }

    /// <summary>
    /// Reads the function list pointer from offset 0 of the holder. This is the same read as
    /// ReadColorFuncListAt and ReadColorFuncListPointer.
    /// </summary>
    internal static unsafe COLORMODULE_FUNCLIST* ReadColorFuncList(std.tr1.ColorFuncListPtr* a)
    {
      return *(COLORMODULE_FUNCLIST**) a;
    }

    internal static unsafe COLORMODULE_FUNCLIST* ReadColorFuncListAt(std.tr1.ColorFuncListPtrBase* a)
    {
      return *(COLORMODULE_FUNCLIST**) a;
    }

    /// <summary>
    /// Releases the part-list holder through the OpaqueBlock16Item22 layout, which must share its
    /// start address.
    /// </summary>
    internal static unsafe void ReleaseBipBlock(std.tr1.DibPartListPtr* a)
    {
      Module1.ReleaseOpaqueBlock16Item22((std.tr1.OpaqueBlock16Item22*) a);
    }

    /// <summary>
    /// Reads the DibPartList pointer stored at offset 0 of the holder.
    /// </summary>
    internal static unsafe std.DibPartList* ReadBiqPointer(std.tr1.DibPartListPtr* a)
    {
      return *(std.DibPartList**) a;
    }

    /// <summary>
    /// Releases the image processing holder through its base layout without any address adjustment.
    /// </summary>
    internal static unsafe void ReleaseImageProcessingRef(std.tr1.ImageProcessingPtr* a)
    {
      Module1.ReleaseImageProcessingBase((std.tr1.ImageProcessingPtrBase*) a);
    }

    internal static unsafe ARColorImageProcessingModule* ReadColorImageProcessing(std.tr1.ImageProcessingPtr* a)
    {
      return *(ARColorImageProcessingModule**) a;
    }

    /// <summary>
    /// Reads the CmDIBData pointer from the first field. There is no matching release helper here
    /// for this holder.
    /// </summary>
    internal static unsafe CmDIBData* ReadDibData(std.tr1.DibDataPtr* a)
    {
      return *(CmDIBData**) a;
    }

    /// <summary>
    /// Releases the CC process holder through CcProcessPtrBase at the same address.
    /// </summary>
    internal static unsafe void ReleaseCcProcessRef(std.tr1.CcProcessPtr* a)
    {
      Module1.ReleaseCcProcessBase((std.tr1.CcProcessPtrBase*) a);
    }

    internal static unsafe ARCCProcess* ReadCcProcess(std.tr1.CcProcessPtr* a)
    {
      return *(ARCCProcess**) a;
    }

    /// <summary>
    /// Copies the list's first 8 bytes into the iterator, so the iterator holds the address the
    /// list stores in its leading field. The iterator is returned so the call can be used in an
    /// expression.
    /// </summary>
    internal static unsafe std.DibPartIterator* CopyBiqToBin(std.DibPartList* a, std.DibPartIterator* b)
    {
      *(long*) b = (long) *(long*) a;
      return b;
    }

    /// <summary>
    /// Releases one part-data holder through its base. The memory of the holder itself stays
    /// allocated.
    /// </summary>
    internal static unsafe void ReleaseBisBlock(std.tr1.DibPartDataPtr* a)
    {
      Module1.ReleaseDibPartDataBase((std.tr1.DibPartDataPtrBase*) a);
    }

    internal static unsafe CmDIBPartData* ReadDibPartData(std.tr1.DibPartDataPtr* a)
    {
      return *(CmDIBPartData**) a;
    }

    /// <summary>
    /// Writes an 8-byte zero into the slot so it reads as a null pointer. Only the first 8 bytes
    /// are touched.
    /// </summary>
    internal static unsafe std.PointerBlock* ZeroBbgPointer(std.PointerBlock* a)
    {
      *(long*) a = 0L;
      return a;
    }

    internal static unsafe std.DibPartList* ReadBiqFromBiv(std.tr1.OpaqueBlock16Item22* a)
    {
      return *(std.DibPartList**) a;
    }

    internal static unsafe ARColorImageProcessingModule* ReadColorImageProcessingFromBiw(std.tr1.ImageProcessingPtrBase* a)
    {
      return *(ARColorImageProcessingModule**) a;
    }

    internal static unsafe ARCCProcess* ReadCcProcessFromBix(std.tr1.CcProcessPtrBase* a)
    {
      return *(ARCCProcess**) a;
    }

    /// <summary>
    /// Neither reads nor writes a, b or c, so calling it leaves the range as it was.
    /// </summary>
    internal static unsafe void ConstructBisRange(std.DibPartList* a, std.tr1.DibPartDataPtr* b, std.tr1.DibPartDataPtr* c)
    {
    }

    internal static unsafe void ConstructBiy(std.DibPartListValue* a)
    {
    }

    internal static unsafe std.DibPartAllocator* ForwardAllocator(std.DibPartAllocator* a)
    {
      return a;
    }

    /// <summary>
    /// Returns a without reading b, so assigning one allocator to another changes no state.
    /// </summary>
    internal static unsafe std.DibPartAllocator* AssignAllocator(std.DibPartAllocator* a, std.DibPartAllocator* b)
    {
      return a;
    }

    internal static unsafe CmDIBPartData* ReadDibPartDataFromBiz(std.tr1.DibPartDataPtrBase* a)
    {
      return *(CmDIBPartData**) a;
    }

    /// <summary>
    /// Stores the element address directly as the iterator's 8-byte value. _Pvector is not
    /// recorded, so the iterator has no link back to a container.
    /// </summary>
    internal static unsafe std.DibPartIterator* InitBinFromBis(std.DibPartIterator* a, std.tr1.DibPartDataPtr* _Parg, std._Container_base0* _Pvector)
    {
      *(long*) a = (long) _Parg;
      return a;
    }

    /// <summary>
    /// Runs the 8-byte block destructor and returns a. The memory at a is not freed here.
    /// </summary>
    internal static unsafe std.PointerBlock* DestroyBbgBlock(std.PointerBlock* a)
    {
      Module1.DestroyNativeBlock8Bytes02((std.NativeBlock8Bytes02*) a);
      return a;
    }

    internal static unsafe std.PointerSlot* ZeroAzuPointer(std.PointerSlot* a)
    {
      *(long*) a = 0L;
      return a;
    }

    /// <summary>
    /// Returns 1152921504606846975, which is 2^60 − 1 or ulong.MaxValue / 16. Any count up to this,
    /// times the 16-byte stride used by AdvanceBin, stays within 64 bits. The list argument is not
    /// read.
    /// </summary>
    internal static unsafe ulong MaxBiqSize(std.DibPartList* a)
    {
      return 1152921504606846975UL;
    }

    /// <summary>
    /// Builds the const-style iterator the same way as InitBinFromBis, by storing the raw address.
    /// _Pvector is ignored here too.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes28* InitBimFromBis(std.NativeBlock8Bytes28* a, std.tr1.DibPartDataPtr* _Parg, std._Container_base0* _Pvector)
    {
      *(long*) a = (long) _Parg;
      return a;
    }

    internal static unsafe std.NativeBlock8Bytes02* ZeroBcuPointer(std.NativeBlock8Bytes02* a)
    {
      *(long*) a = 0L;
      return a;
    }

    /// <summary>
    /// Frees the block with delete. The allocator and the third argument are not used.
    /// </summary>
    internal static unsafe void DeallocateBisBlock(std.DibPartAllocator* a, std.tr1.DibPartDataPtr* _Ptr, ulong __unnamed001)
    {
      Module1.delete(_Ptr);
    }

    /// <summary>
    /// Returns the same 2^60 − 1 limit as MaxBiqSize, so the list and its allocator report equal
    /// maxima.
    /// </summary>
    internal static unsafe ulong MaxAllocatorSize(std.DibPartAllocator* a)
    {
      return 1152921504606846975UL;
    }

    /// <summary>
    /// InsertBisValue writes its result into b, and b is returned so callers get the position
    /// written there. The _Where iterator is passed by value.
    /// </summary>
    internal static unsafe std.DibPartIterator* InsertBisAt(std.DibPartList* a, std.DibPartIterator* b, std.NativeBlock8Bytes28 _Where, std.tr1.DibPartDataPtr* _Val)
    {
      Module1.InsertBisValue(a, b, _Where, _Val);
      return b;
    }

    internal static unsafe std.tr1.DibPartDataPtr* ForwardBisPointer(std.tr1.DibPartDataPtr* _Val)
    {
      return _Val;
    }

    /// <summary>
    /// Passes the allocator through to ConstructBisValue, unlike AssignBisFromSource, which drops
    /// it.
    /// </summary>
    internal static unsafe void ConstructBisFromSource(std.DibPartAllocator* _Alval, std.tr1.DibPartDataPtr* _Pdest, std.tr1.DibPartDataPtr* _Src)
    {
      Module1.ConstructBisValue(_Alval, _Pdest, _Src);
    }

    /// <summary>
    /// Ignores the allocator and assigns the source holder into the destination with
    /// AssignDibPartData.
    /// </summary>
    internal static unsafe void AssignBisFromSource(std.DibPartAllocator* _Alval, std.tr1.DibPartDataPtr* _Pdest, std.tr1.DibPartDataPtr* _Src)
    {
      Module1.AssignDibPartData(_Pdest, _Src);
    }

    internal static unsafe std.tr1.DibPartDataPtr* ForwardBisArg(std.tr1.DibPartDataPtr* _Arg)
    {
      return _Arg;
    }

    internal static unsafe std.tr1.DibPartDataPtr* ForwardBisArgAlt(std.tr1.DibPartDataPtr* _Arg)
    {
      return _Arg;
    }

    internal static unsafe std.tr1.DibPartDataPtrBase* ForwardBizPointer(std.tr1.DibPartDataPtrBase* _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Swaps the two part-data pointers through a temporary, with no reference-count change on
    /// either object.
    /// </summary>
    internal static unsafe void SwapDibPartDataPointers(CmDIBPartData** _Left, CmDIBPartData** _Right)
    {
      CmDIBPartData* cmdibPartDataPtr = *_Left;
      *_Left = *_Right;
      *_Right = cmdibPartDataPtr;
    }

    /// <summary>
    /// Creates an empty non-scalar tag only to pick the four-argument overload. The tag carries no
    /// data.
    /// </summary>
    internal static unsafe void UninitializedFillBis(std.tr1.DibPartDataPtr* _First, std.tr1.DibPartDataPtr* _Last, std.DibPartAllocator* _Al)
    {
      std._Nonscalar_ptr_iterator_tag _Iter_need = new std._Nonscalar_ptr_iterator_tag();
      Module1.UninitializedFillBis(_First, _Last, _Al, _Iter_need);
    }

    /// <summary>
    /// Assigns in place through AssignDibPartData. The allocator argument is not used.
    /// </summary>
    internal static unsafe void AssignBisValue(std.DibPartAllocator* a, std.tr1.DibPartDataPtr* _Ptr, std.tr1.DibPartDataPtr* _Val)
    {
      Module1.AssignDibPartData(_Ptr, _Val);
    }

    internal static unsafe std.tr1.DibPartDataPtr* ForwardBisArgThird(std.tr1.DibPartDataPtr* _Arg)
    {
      return _Arg;
    }

    internal static unsafe std.tr1.DibPartDataPtr* ForwardBisArgFourth(std.tr1.DibPartDataPtr* _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Picks the tagged copy through a non-scalar tag and passes 0L as its fifth argument. Its
    /// return value is handed back unchanged.
    /// </summary>
    internal static unsafe std.tr1.DibPartDataPtr* CopyBisRange(std.tr1.DibPartDataPtr* _First, std.tr1.DibPartDataPtr* _Last, std.tr1.DibPartDataPtr* _Dest, std.DibPartAllocator* _Al)
    {
      std._Nonscalar_ptr_iterator_tag _Iter_need = new std._Nonscalar_ptr_iterator_tag();
      return Module1.CopyBisRangeTagged(_First, _Last, _Dest, _Al, 0L, _Iter_need);
    }

    internal static unsafe CmDIBPartData** ForwardDibPartDataRef(CmDIBPartData** _Arg)
    {
      return (CmDIBPartData**) _Arg;
    }

    /// <summary>
    /// Returns a fresh non-scalar tag. Both range pointers are ignored, so the tag depends only on
    /// the element type.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag CreateScalarIteratorTag(std.tr1.DibPartDataPtr* a, std.tr1.DibPartDataPtr* b)
    {
      std._Nonscalar_ptr_iterator_tag _Iter_need = new std._Nonscalar_ptr_iterator_tag();
      return _Iter_need;
    }

    /// <summary>
    /// Tidies the list before the optional delete, because tidying reads the list's own fields. Bit
    /// 0 of b chooses freeing, as in ReleaseAndFreeBlock.
    /// </summary>
    internal static unsafe void* DestroyBiqAndFree(std.DibPartList* a, uint b)
    {
      Module1.TidyDibPartList(a);
      if (((int) b & 1) != 0)
        Module1.delete((void*) a);
      return (void*) a;
    }

    /// <summary>
    /// Only tidies the list and leaves its memory allocated. This is the non-freeing counterpart of
    /// DestroyBiqAndFree.
    /// </summary>
    internal static unsafe void DestroyBiq(std.DibPartList* a)
    {
      Module1.TidyDibPartList(a);
    }

    /// <summary>
    /// Moves the stored address by _Off elements of 16 bytes. For example, 0x1000 with _Off = 3
    /// becomes 0x1030, and a negative _Off moves backward. No bounds check is made.
    /// </summary>
    internal static unsafe std.DibPartIterator* AdvanceBin(std.DibPartIterator* a, long _Off)
    {
      *(long*) a = (long) *(long*) a + _Off * 16L;
      return a;
    }

    /// <summary>
    /// Multiplies by −16, so RetreatBin(a, 2) gives the same address as AdvanceBin(a, −2).
    /// </summary>
    internal static unsafe std.DibPartIterator* RetreatBin(std.DibPartIterator* a, long _Off)
    {
      *(long*) a = (long) *(long*) a + _Off * -16L;
      return a;
    }

    /// <summary>
    /// Uses the same 16-byte stride as AdvanceBin, so both iterator kinds stay comparable by raw
    /// address through BinDistance.
    /// </summary>
    internal static unsafe std.NativeBlock8Bytes28* AdvanceBim(std.NativeBlock8Bytes28* a, long _Off)
    {
      *(long*) a = (long) *(long*) a + _Off * 16L;
      return a;
    }

    /// <summary>
    /// Forwards the new list pointer and count object to ResetOpaqueBlock16Item22 at the same
    /// address.
    /// </summary>
    internal static unsafe void ResetBipBlock(std.tr1.DibPartListPtr* a, std.DibPartList* _Px, std.tr1._Ref_count_base* _Rx)
    {
      Module1.ResetOpaqueBlock16Item22((std.tr1.OpaqueBlock16Item22*) a, _Px, _Rx);
    }

    /// <summary>
    /// Resets one part-data holder through its base, passing _Px and _Rx unchanged.
    /// </summary>
    internal static unsafe void ResetBisBlock(std.tr1.DibPartDataPtr* a, CmDIBPartData* _Px, std.tr1._Ref_count_base* _Rx)
    {
      Module1.ResetDibPartDataBase((std.tr1.DibPartDataPtrBase*) a, _Px, _Rx);
    }

    /// <summary>
    /// Ignores its argument and returns null.
    /// </summary>
    internal static unsafe std.tr1.DibPartDataPtr* NullBisPointer(std.tr1.DibPartDataPtr* a)
    {
      return (std.tr1.DibPartDataPtr*) 0L;
    }

    /// <summary>
    /// Destroys an element by releasing its DibPartDataPtrBase part. The slot memory stays
    /// allocated for reuse or a later deallocate.
    /// </summary>
    internal static unsafe void DestroyBisElement(std.DibPartAllocator* _Alval, std.tr1.DibPartDataPtr* _Pdest)
    {
      Module1.ReleaseDibPartDataBase((std.tr1.DibPartDataPtrBase*) _Pdest);
    }

    internal static unsafe void DestroyBisPointer(std.DibPartAllocator* a, std.tr1.DibPartDataPtr* _Ptr)
    {
      Module1.ReleaseDibPartDataBase((std.tr1.DibPartDataPtrBase*) _Ptr);
    }

    /// <summary>
    /// Compares only the stored addresses, so two iterators are unequal exactly when they hold
    /// different element addresses.
    /// </summary>
    internal static unsafe bool NotEqualBim(std.NativeBlock8Bytes28* a, std.NativeBlock8Bytes28* _Right)
    {
      return *(long*) a != *(long*) _Right;
    }

    internal static unsafe bool EqualBim(std.NativeBlock8Bytes28* a, std.NativeBlock8Bytes28* _Right)
    {
      return *(long*) a == *(long*) _Right;
    }

    /// <summary>
    /// Copies nothing from b into a; both iterators keep their stored addresses.
    /// </summary>
    internal static unsafe void AssignBimPair(std.NativeBlock8Bytes28* a, std.NativeBlock8Bytes28* b)
    {
    }

    internal static unsafe std.random_access_iterator_tag* ForwardIteratorTag(std.random_access_iterator_tag* a, std.DibPartIterator* b)
    {
      return a;
    }

    /// <summary>
    /// Forwards to RotateBisRangeTyped with two zero arguments. The iterator tag parameter is not
    /// used.
    /// </summary>
    internal static unsafe void RotateBisRange(std.tr1.DibPartDataPtr* _First, std.tr1.DibPartDataPtr* _Mid, std.tr1.DibPartDataPtr* _Last, std.random_access_iterator_tag __unnamed003)
    {
      Module1.RotateBisRangeTyped(_First, _Mid, _Last, 0L, 0L);
    }

    /// <summary>
    /// Moves by 16-byte elements like AdvanceBin but returns nothing, so the caller reads the
    /// updated value through _Where.
    /// </summary>
    internal static unsafe void AdvanceBinAt(std.DibPartIterator* _Where, long _Off)
    {
      *(long*) _Where = (long) *(long*) _Where + _Off * 16L;
    }

    internal static unsafe void DestroyBisAt(std.tr1.DibPartDataPtr* _Ptr)
    {
      Module1.ReleaseDibPartDataBase((std.tr1.DibPartDataPtrBase*) _Ptr);
    }

    /// <summary>
    /// Releases the element and then, only if bit 0 of b is set, deletes its memory. The order
    /// matters because the release reads the holder.
    /// </summary>
    internal static unsafe void* DestroyBisAndFree(std.tr1.DibPartDataPtr* a, uint b)
    {
      Module1.ReleaseDibPartDataBase((std.tr1.DibPartDataPtrBase*) a);
      if (((int) b & 1) != 0)
        Module1.delete((void*) a);
      return (void*) a;
    }

    /// <summary>
    /// Reads the element address held in the iterator's first 8 bytes.
    /// </summary>
    internal static unsafe std.tr1.DibPartDataPtr* ReadBinPointer(std.DibPartIterator* a)
    {
      return *(std.tr1.DibPartDataPtr**) a;
    }

    internal static unsafe long* NullBisLongPointer(std.tr1.DibPartDataPtr* a)
    {
      return (long*) 0L;
    }

    /// <summary>
    /// The random-access tag only selects this overload. The move is the same 16-byte stride as
    /// AdvanceBinAt.
    /// </summary>
    internal static unsafe void AdvanceBinByTag(std.DibPartIterator* _Where, long _Off, std.random_access_iterator_tag __unnamed002)
    {
      *(long*) _Where = (long) *(long*) _Where + _Off * 16L;
    }

    /// <summary>
    /// Subtracts the raw addresses and shifts right by 4, which divides by the 16-byte element
    /// size; the subtraction binds before the shift. For 0x1040 and 0x1000 the result is 4. If
    /// _Right lies ahead, the arithmetic shift keeps the sign, giving −4.
    /// </summary>
    internal static unsafe long BinDistance(std.DibPartIterator* a, std.NativeBlock8Bytes28* _Right)
    {
      return *(long*) a - *(long*) _Right >> 4;
    }

    /// <summary>
    /// Same distance rule as BinDistance, applied between two const-style iterators.
    /// </summary>
    internal static unsafe long BimDistance(std.NativeBlock8Bytes28* a, std.NativeBlock8Bytes28* _Right)
    {
      return *(long*) a - *(long*) _Right >> 4;
    }

    /// <summary>
    /// Stores whatever LoadCurrentLibrary returns into *hModule and returns 0 on every path. The
    /// outcome of the load is visible only through *hModule.
    /// </summary>
    internal static unsafe int GetDLLHandle(HINSTANCE__** hModule, char* pDLLName)
    {
      *hModule = Module1.LoadCurrentLibrary(pDLLName);
      return 0;
    }

    internal static unsafe COLORMODULE_FUNCLIST* ReadColorFuncListPointer(std.tr1.ColorFuncListPtr* a)
    {
      return *(COLORMODULE_FUNCLIST**) a;
    }

    internal static unsafe std.tr1.ColorFuncListPtr* ForwardColorFuncListRef(std.tr1.ColorFuncListPtr* _Arg)
    {
      return _Arg;
    }

    internal static unsafe std.tr1.ColorFuncListPtr* ForwardColorFuncListPtr(std.tr1.ColorFuncListPtr* _Arg)
    {
      return _Arg;
    }

    internal static unsafe std.tr1.ColorFuncListPtrBase* ForwardColorFuncListAt(std.tr1.ColorFuncListPtrBase* _Arg)
    {
      return _Arg;
    }

    /// <summary>
    /// Swaps two function-list pointers through a temporary. Self-swap leaves the slot unchanged.
    /// </summary>
    internal static unsafe void SwapColorFuncLists(COLORMODULE_FUNCLIST** _Left, COLORMODULE_FUNCLIST** _Right)
    {
      COLORMODULE_FUNCLIST* colormoduleFunclistPtr = *_Left;
      *_Left = *_Right;
      *_Right = colormoduleFunclistPtr;
    }

    internal static unsafe COLORMODULE_FUNCLIST** ForwardColorFuncListPtrRef(COLORMODULE_FUNCLIST** _Arg)
    {
      return (COLORMODULE_FUNCLIST**) _Arg;
    }

    /// <summary>
    /// Forwards to ResetColorFuncListBase through an unadjusted cast, passing _Px and _Rx
    /// unchanged.
    /// </summary>
    internal static unsafe void ResetColorFuncList(std.tr1.ColorFuncListPtr* a, COLORMODULE_FUNCLIST* _Px, std.tr1._Ref_count_base* _Rx)
    {
      Module1.ResetColorFuncListBase((std.tr1.ColorFuncListPtrBase*) a, _Px, _Rx);
    }

    /// <summary>
    /// Resets the CC process holder through its base layout with the given pointer and count
    /// object.
    /// </summary>
    internal static unsafe void ResetCcProcess(std.tr1.CcProcessPtr* a, ARCCProcess* _Px, std.tr1._Ref_count_base* _Rx)
    {
      Module1.ResetCcProcessBase((std.tr1.CcProcessPtrBase*) a, _Px, _Rx);
    }

    /// <summary>
    /// Releases the processing holder through KyuanosProcessingPtrBase at the same address.
    /// </summary>
    internal static unsafe void ReleaseKyuanosBlock(std.tr1.KyuanosProcessingPtr* a)
    {
      Module1.ReleaseKyuanosProcessingBase((std.tr1.KyuanosProcessingPtrBase*) a);
    }

    internal static unsafe ARKyuanosImageProcessingModule* ReadKyuanosProcessing(std.tr1.KyuanosProcessingPtr* a)
    {
      return *(ARKyuanosImageProcessingModule**) a;
    }

    /// <summary>
    /// Adds _Pos * 16 bytes to the address stored in the list's first field. For example, _Pos = 3
    /// gives base + 48. _Pos is not checked against any size.
    /// </summary>
    internal static unsafe tagCOLOR* ColorAtPosition(std.ColorList* a, ulong _Pos)
    {
      return (tagCOLOR*) (*(byte**) a + _Pos * 16UL);
    }

    /// <summary>
    /// Assigns through the base layouts of both sides, then returns a so assignments can be
    /// chained.
    /// </summary>
    internal static unsafe std.tr1.BoundCall* AssignBjoValue(std.tr1.BoundCall* a, std.tr1.BoundCall* _Right)
    {
      Module1.AssignBoundCallBase((std.tr1.BoundCallBase*) a, (std.tr1.BoundCallBase*) _Right);
      return a;
    }

    /// <summary>
    /// Reads the CmColor pointer stored at offset 0 of the holder.
    /// </summary>
    internal static unsafe CmColor* ReadColorPointer(std.tr1.NativeBlock14* a)
    {
      return *(CmColor**) a;
    }

    internal static unsafe ARKyuanosImageProcessingModule* ReadKyuanosProcessingAt(std.tr1.KyuanosProcessingPtrBase* a)
    {
      return *(ARKyuanosImageProcessingModule**) a;
    }

    internal static unsafe void ConstructBjw(std.ColorListValue* a)
    {
    }

    internal static unsafe std.ColorAllocator* ForwardColorAllocator(std.ColorAllocator* a)
    {
      return a;
    }

    internal static unsafe std.ColorAllocator* AssignColorAllocator(std.ColorAllocator* a, std.ColorAllocator* b)
    {
      return a;
    }

    /// <summary>
    /// Like CopyBiqToBin, copies the list's leading 8-byte address into the color iterator.
    /// </summary>
    internal static unsafe std.ColorIterator* CopyBjrToBjy(std.ColorList* a, std.ColorIterator* b)
    {
      *(long*) b = (long) *(long*) a;
      return b;
    }

    /// <summary>
    /// Leaves the given tagCOLOR range untouched.
    /// </summary>
    internal static unsafe void ConstructColorRange(std.ColorList* a, tagCOLOR* _First, tagCOLOR* _Last)
    {
    }

    /// <summary>
    /// Frees the color buffer with delete. The allocator and the third argument are not used.
    /// </summary>
    internal static unsafe void DeallocateColorBlock(std.ColorAllocator* a, tagCOLOR* _Ptr, ulong __unnamed001)
    {
      Module1.delete(_Ptr);
    }

    /// <summary>
    /// Returns the same 2^60 − 1 limit as the part list, matching the 16-byte tagCOLOR stride used
    /// in ColorAtPosition.
    /// </summary>
    internal static unsafe ulong MaxColorAllocatorSize(std.ColorList* a)
    {
      return 1152921504606846975UL;
    }

    internal static unsafe std.ColorIterator* InitBjyFromColor(std.ColorIterator* a, tagCOLOR* _Parg, std._Container_base0* _Pvector)
    {
      *(long*) a = (long) _Parg;
      return a;
    }

    /// <summary>
    /// Moves 16 bytes per element, the same stride ColorAtPosition uses, so advancing by n reaches
    /// the address ColorAtPosition gives for index n from the same base.
    /// </summary>
    internal static unsafe std.ColorIterator* AdvanceBjy(std.ColorIterator* a, long _Off)
    {
      *(long*) a = (long) *(long*) a + _Off * 16L;
      return a;
    }

    /// <summary>
    /// Compares only the stored color addresses.
    /// </summary>
    internal static unsafe bool NotEqualBjj(std.NativeBlock8Bytes40* a, std.NativeBlock8Bytes40* _Right)
    {
      return *(long*) a != *(long*) _Right;
    }

    internal static unsafe ulong MaxColorAllocatorSizeAlt(std.ColorAllocator* a)
    {
      return 1152921504606846975UL;
    }

    internal static unsafe std.NativeBlock8Bytes40* InitBjjFromColor(std.NativeBlock8Bytes40* a, tagCOLOR* _Parg, std._Container_base0* _Pvector)
    {
      *(long*) a = (long) _Parg;
      return a;
    }

    internal static unsafe std.NativeBlock8Bytes40* AdvanceBjj(std.NativeBlock8Bytes40* a, long _Off)
    {
      *(long*) a = (long) *(long*) a + _Off * 16L;
      return a;
    }

    internal static unsafe bool EqualBjj(std.NativeBlock8Bytes40* a, std.NativeBlock8Bytes40* _Right)
    {
      return *(long*) a == *(long*) _Right;
    }

    internal static unsafe void AssignBjjPair(std.NativeBlock8Bytes40* a, std.NativeBlock8Bytes40* b)
    {
    }

    /// <summary>
    /// Builds a non-scalar tag to choose the tagged fill, passing _Count, the fill value and 0L
    /// through unchanged.
    /// </summary>
    internal static unsafe void FillColorRange(tagCOLOR* _First, ulong _Count, tagCOLOR* _Pval, std.ColorAllocator* _Al)
    {
      std._Nonscalar_ptr_iterator_tag _Iter_need = new std._Nonscalar_ptr_iterator_tag();
      Module1.FillColorRangeTagged(_First, _Count, _Pval, _Al, 0L, _Iter_need);
    }

    /// <summary>
    /// No per-element teardown runs, so every tagCOLOR in [_First, _Last) is left as it was.
    /// </summary>
    internal static unsafe void DestroyColorRange(tagCOLOR* _First, tagCOLOR* _Last, std.ColorAllocator* _Al)
    {
    }

    /// <summary>
    /// Ignores its argument and returns null.
    /// </summary>
    internal static unsafe tagCOLOR* NullColorPointer(tagCOLOR* a)
    {
      return (tagCOLOR*) 0L;
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag CreateColorIteratorTag(tagCOLOR* a, tagCOLOR* b)
    {
      std._Nonscalar_ptr_iterator_tag _Iter_need = new std._Nonscalar_ptr_iterator_tag();
      return _Iter_need;
    }

    internal static unsafe void DestroyColorRangeTagged(tagCOLOR* _First, tagCOLOR* _Last, std.ColorAllocator* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Picks the tagged copy with a non-scalar tag and returns its result as the end of the written
    /// range.
    /// </summary>
    internal static unsafe tagCOLOR* CopyColorRange(tagCOLOR* _First, tagCOLOR* _Last, tagCOLOR* _Dest, std.ColorAllocator* _Al)
    {
      std._Nonscalar_ptr_iterator_tag _Iter_need = new std._Nonscalar_ptr_iterator_tag();
      return Module1.CopyColorRangeTagged(_First, _Last, _Dest, _Al, 0L, _Iter_need);
    }

    internal static unsafe std.ColorAllocatorProxy* ForwardBkiPointer(std.ColorAllocatorProxy* a)
    {
      return a;
    }

    /// <summary>
    /// Returns a without reading b, like the other allocator assignments here.
    /// </summary>
    internal static unsafe std.ColorAllocatorProxy* AssignBkiPointer(std.ColorAllocatorProxy* a, std.ColorAllocatorProxy* b)
    {
      return a;
    }

    internal static unsafe void DestroyColorAt(std.ColorAllocator* _Alval, tagCOLOR* _Pdest)
    {
    }

    internal static unsafe tagCOLOR* ForwardColorPointer(tagCOLOR* _Arg)
    {
      return _Arg;
    }

    internal static unsafe void DestroyColorElement(std.ColorAllocator* a, tagCOLOR* _Ptr)
    {
    }

    internal static unsafe std.ColorAllocatorOther* ForwardBkkPointer(std.ColorAllocatorOther* a)
    {
      return a;
    }

    internal static unsafe std.ColorAllocatorOther* AssignBkkPointer(std.ColorAllocatorOther* a, std.ColorAllocatorOther* b)
    {
      return a;
    }

    /// <summary>
    /// Returns a and ignores b.
    /// </summary>
    internal static unsafe std.ColorAllocatorOther* ForwardBkkFromBki(std.ColorAllocatorOther* a, std.ColorAllocatorProxy* b)
    {
      return a;
    }

    internal static unsafe tagCOLOR* ForwardColorPointerAlt(tagCOLOR* _Arg)
    {
      return _Arg;
    }

    internal static unsafe void DestroyColorPointer(tagCOLOR* _Ptr)
    {
    }

    /// <summary>
    /// Returns the object slot and ignores all ten bound arguments.
    /// </summary>
    internal static unsafe ARKyuanosImageProcessing** ForwardKyuanosProcessingRef(ARKyuanosImageProcessing** _Val, CmDIBData** _Bx0, std.tr1.DibPartDataPtr* _Bx1, uint* _Bx2, void** _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
    {
      return _Val;
    }

    /// <summary>
    /// The tag type picks the overload: ArgTagA returns the first bound argument, and ArgTagB,
    /// ArgTagC and ArgTagD return the second, third and fourth. The NilArg slots are never
    /// returned.
    /// </summary>
    internal static unsafe CmDIBData** SelectDibDataRef(std.tr1.ArgTagA __unnamed000, CmDIBData** _Bx0, std.tr1.DibPartDataPtr* _Bx1, uint* _Bx2, void** _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
    {
      return _Bx0;
    }

    internal static unsafe std.tr1.DibPartDataPtr* SelectBisArg(std.tr1.ArgTagB __unnamed000, CmDIBData** _Bx0, std.tr1.DibPartDataPtr* _Bx1, uint* _Bx2, void** _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
    {
      return _Bx1;
    }

    internal static unsafe uint* SelectUintArg(std.tr1.ArgTagC __unnamed000, CmDIBData** _Bx0, std.tr1.DibPartDataPtr* _Bx1, uint* _Bx2, void** _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
    {
      return _Bx2;
    }

    internal static unsafe void** SelectVoidArg(std.tr1.ArgTagD __unnamed000, CmDIBData** _Bx0, std.tr1.DibPartDataPtr* _Bx1, uint* _Bx2, void** _Bx3, std.tr1.NilArg* _Bx4, std.tr1.NilArg* _Bx5, std.tr1.NilArg* _Bx6, std.tr1.NilArg* _Bx7, std.tr1.NilArg* _Bx8, std.tr1.NilArg* _Bx9)
    {
      return _Bx3;
    }

    /// <summary>
    /// Reads the member pointer stored at the start of the binding. It then calls
    /// InvokeKyuanosMember, passing _Ax0 both as the untyped first argument and again in front of
    /// the four remaining arguments.
    /// </summary>
    internal static unsafe bool InvokeKyuanosBinding(std.tr1.KyuanosBinding* a, ARKyuanosImageProcessing** _Ax0, CmDIBData** _Ax1, std.tr1.DibPartDataPtr* _Ax2, uint* _Ax3, void** _Ax4)
    {
      d.KyuanosMemberPointer _Ax5 = *(d.KyuanosMemberPointer*) a;
      return Module1.InvokeKyuanosMember((void*) _Ax0, _Ax5, _Ax0, _Ax1, _Ax2, _Ax3, _Ax4);
    }

    /// <summary>
    /// Reinterprets the binding base as a callable at the same address, with no offset.
    /// </summary>
    internal static unsafe d.KyuanosCallable* CastToBji(std.tr1.KyuanosBindingBase* a)
    {
      return (d.KyuanosCallable*) a;
    }

    /// <summary>
    /// Makes the same call as InvokeKyuanosBinding, but takes the member pointer directly instead
    /// of reading it from a binding.
    /// </summary>
    internal static unsafe bool InvokeKyuanosBindingDirect(d.KyuanosMemberPointer _Pm, ARKyuanosImageProcessing** _Fx0, CmDIBData** _Fx1, std.tr1.DibPartDataPtr* _Fx2, uint* _Fx3, void** _Fx4)
    {
      return Module1.InvokeKyuanosMember((void*) _Fx0, _Pm, _Fx0, _Fx1, _Fx2, _Fx3, _Fx4);
    }

    internal static unsafe ARKyuanosImageProcessing** ForwardKyuanosProcessingPtrRef(ARKyuanosImageProcessing** _Val)
    {
      return _Val;
    }

    /// <summary>
    /// Reads the DivideEntry pointer from offset 0 of the holder.
    /// </summary>
    internal static unsafe std.DivideEntry* ReadAwPointer(std.tr1.NativeBlock70* a)
    {
      return *(std.DivideEntry**) a;
    }

    internal static unsafe CmDIBDivideInfo* ReadDibDivideInfo(std.tr1.NativeBlock17* a)
    {
      return *(CmDIBDivideInfo**) a;
    }

    /// <summary>
    /// Releases the divider holder through FunctionBase at the same address.
    /// </summary>
    internal static unsafe void ReleaseDividerRef(std.tr1.FunctionRef* a)
    {
      Module1.ReleaseFunctionBase((std.tr1.FunctionBase*) a);
    }

    internal static unsafe CmDIBDivider* ReadDibDivider(std.tr1.FunctionRef* a)
    {
      return *(CmDIBDivider**) a;
    }

    /// <summary>
    /// Adds _Pos directly to the buffer address, since bytes have a stride of 1. For example, _Pos
    /// = 5 yields base + 5. No bounds check is made.
    /// </summary>
    internal static unsafe byte* ByteAtPosition(std.ByteList* a, ulong _Pos)
    {
      return (byte*) (*(long*) a + (long) _Pos);
    }

    internal static unsafe std.DivideEntry* ReadAwPointerAlt(std.tr1.OpaqueBlock16Item21* a)
    {
      return *(std.DivideEntry**) a;
    }

    /// <summary>
    /// Reads the divide-info pointer from offset 0 through the base layout.
    /// </summary>
    internal static unsafe CmDIBDivideInfo* ReadDibDivideInfoAlt(std.tr1.DibDivideInfoPtrBase* a)
    {
      return *(CmDIBDivideInfo**) a;
    }

    internal static unsafe CmDIBDivider* ReadDibDividerAlt(std.tr1.FunctionBase* a)
    {
      return *(CmDIBDivider**) a;
    }

    /// <summary>
    /// Copies the byte list's leading address into the iterator, as the color and part-list
    /// variants do.
    /// </summary>
    internal static unsafe std.ByteIterator* CopyBktToBkx(std.ByteList* a, std.ByteIterator* b)
    {
      *(long*) b = (long) *(long*) a;
      return b;
    }

    internal static unsafe void ConstructBky(std.ByteListValue* a)
    {
    }

    internal static unsafe std.ByteAllocator* ForwardByteAllocator(std.ByteAllocator* a)
    {
      return a;
    }

    internal static unsafe std.ByteAllocator* AssignByteAllocator(std.ByteAllocator* a, std.ByteAllocator* b)
    {
      return a;
    }

    /// <summary>
    /// Returns ulong.MaxValue because each element is one byte, in contrast to the 2^60 − 1 limit
    /// for 16-byte elements.
    /// </summary>
    internal static unsafe ulong MaxByteSize(std.ByteList* a)
    {
      return ulong.MaxValue;
    }

    internal static unsafe void ConstructByteRange(std.ByteList* a, byte* _First, byte* _Last)
    {
    }

    /// <summary>
    /// Frees the byte buffer with delete. The allocator and the third argument are not used.
    /// </summary>
    internal static unsafe void DeallocateByteBlock(std.ByteAllocator* a, byte* _Ptr, ulong __unnamed001)
    {
      Module1.delete((void*) _Ptr);
    }

    internal static unsafe std.ByteIterator* InitBkxFromByte(std.ByteIterator* a, byte* _Parg, std._Container_base0* _Pvector)
    {
      *(long*) a = (long) _Parg;
      return a;
    }

    /// <summary>
    /// Advances by _Off bytes. There is no stride multiplier because the element size is 1.
    /// </summary>
    internal static unsafe std.ByteIterator* AdvanceBkx(std.ByteIterator* a, long _Off)
    {
      *(long*) a = (long) *(long*) a + _Off;
      return a;
    }

    /// <summary>
    /// Compares only the stored byte addresses.
    /// </summary>
    internal static unsafe bool NotEqualBks(std.NativeBlock8Bytes42* a, std.NativeBlock8Bytes42* _Right)
    {
      return *(long*) a != *(long*) _Right;
    }

    internal static unsafe ulong MaxByteAllocatorSize(std.ByteAllocator* a)
    {
      return ulong.MaxValue;
    }

    internal static unsafe std.NativeBlock8Bytes42* InitBksFromByte(std.NativeBlock8Bytes42* a, byte* _Parg, std._Container_base0* _Pvector)
    {
      *(long*) a = (long) _Parg;
      return a;
    }

    internal static unsafe std.NativeBlock8Bytes42* AdvanceBks(std.NativeBlock8Bytes42* a, long _Off)
    {
      *(long*) a = (long) *(long*) a + _Off;
      return a;
    }

    internal static unsafe bool EqualBks(std.NativeBlock8Bytes42* a, std.NativeBlock8Bytes42* _Right)
    {
      return *(long*) a == *(long*) _Right;
    }

    internal static unsafe void AssignBksPair(std.NativeBlock8Bytes42* a, std.NativeBlock8Bytes42* b)
    {
    }

    /// <summary>
    /// Returns b when the two values are equal, which is the same value anyway. For example,
    /// MinUint(3, 9) = 3 and MinUint(7, 7) = 7.
    /// </summary>
    internal static uint MinUint(uint a, uint b)
    {
      uint num;
      if (a < b)
        num = a;
      else
        num = b;
      return num;
    }

    internal static unsafe std.tr1.DibDataPtr* ForwardDibDataRef(std.tr1.DibDataPtr* _Arg)
    {
      return _Arg;
    }

    internal static unsafe void DestroyByteRange(byte* _First, byte* _Last, std.ByteAllocator* _Al)
    {
    }

    internal static unsafe byte* NullBytePointer(byte* a)
    {
      return (byte*) 0L;
    }

    /// <summary>
    /// Returns a scalar tag, unlike the non-scalar tags built for the part-data and color ranges.
    /// Both pointers are ignored.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag CreateScalarIteratorTagBytes(byte* a, byte* b)
    {
      std._Scalar_ptr_iterator_tag _Iter_need = new std._Scalar_ptr_iterator_tag();
      return _Iter_need;
    }

    internal static unsafe void DestroyByteRangeTagged(byte* _First, byte* _Last, std.ByteAllocator* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Resets the DIB data holder through ResetDibDataBase with _Px and _Rx unchanged.
    /// </summary>
    internal static unsafe void ResetDibData(std.tr1.DibDataPtr* a, CmDIBData* _Px, std.tr1._Ref_count_base* _Rx)
    {
      Module1.ResetDibDataBase((std.tr1.DibDataPtrBase*) a, _Px, _Rx);
    }

    /// <summary>
    /// Returns b on a tie. For example, MaxUint(3, 9) = 9.
    /// </summary>
    internal static uint MaxUint(uint a, uint b)
    {
      uint num;
      if (a > b)
        num = a;
      else
        num = b;
      return num;
    }

    /// <summary>
    /// Releases the holder through the LongBlock85 layout at the same address. ReadBlpPointerAlt
    /// reads that same layout.
    /// </summary>
    internal static unsafe void ReleaseBloBlock(std.tr1.NativeBlock59* a)
    {
      Module1.ReleaseLongBlock85((std.tr1.LongBlock85*) a);
    }

    internal static unsafe std.SharedDataA* ReadBlpPointer(std.tr1.NativeBlock59* a)
    {
      return *(std.SharedDataA**) a;
    }

    internal static unsafe void ReleaseBlqBlock(std.tr1.NativeBlock45* a)
    {
      Module1.ReleaseLongBlock69((std.tr1.LongBlock69*) a);
    }

    internal static unsafe std.SharedDataB* ReadBlrPointer(std.tr1.NativeBlock45* a)
    {
      return *(std.SharedDataB**) a;
    }

    /// <summary>
    /// Returns the address 24 bytes past the node pointer held in the iterator. The bytes before
    /// offset 24 are not part of the returned value.
    /// </summary>
    internal static unsafe std.MapValueA* OffsetBlcBy24(std.MapIteratorA* a)
    {
      return (std.MapValueA*) (*(byte**) a + 24);
    }

    /// <summary>
    /// Two const iterators are equal exactly when they hold the same node address.
    /// </summary>
    internal static unsafe bool EqualBld(std.MapConstIteratorA* a, std.MapConstIteratorA* _Right)
    {
      return *(long*) a == *(long*) _Right;
    }

    internal static unsafe bool NotEqualBld(std.MapConstIteratorA* a, std.MapConstIteratorA* _Right)
    {
      return *(long*) a != *(long*) _Right;
    }

    internal static unsafe void ReleaseBlvBlock(std.tr1.NativeBlock60* a)
    {
      Module1.ReleaseLongBlock86((std.tr1.LongBlock86*) a);
    }

    internal static unsafe std.SharedDataC* ReadBlwPointer(std.tr1.NativeBlock60* a)
    {
      return *(std.SharedDataC**) a;
    }

    /// <summary>
    /// Uses the same 24-byte offset into the node as OffsetBlcBy24.
    /// </summary>
    internal static unsafe std.MapValueB* OffsetBleBy24(std.MapIteratorB* a)
    {
      return (std.MapValueB*) (*(byte**) a + 24);
    }

    internal static unsafe bool NotEqualBlf(std.MapConstIteratorB* a, std.MapConstIteratorB* _Right)
    {
      return *(long*) a != *(long*) _Right;
    }

    /// <summary>
    /// Again returns the node address plus 24 bytes, for the third map iterator type.
    /// </summary>
    internal static unsafe std.MapValueC* OffsetBltBy24(std.MapIteratorC* a)
    {
      return (std.MapValueC*) (*(byte**) a + 24);
    }

    internal static unsafe bool EqualBlb(std.MapConstIteratorC* a, std.MapConstIteratorC* _Right)
    {
      return *(long*) a == *(long*) _Right;
    }

    internal static unsafe bool NotEqualBlb(std.MapConstIteratorC* a, std.MapConstIteratorC* _Right)
    {
      return *(long*) a != *(long*) _Right;
    }

    /// <summary>
    /// Releases the image holder through ImagePtrBase at the same address.
    /// </summary>
    internal static unsafe void ReleaseBlyBlock(std.tr1.NativeBlock01* a)
    {
      Module1.ReleaseImagePtrBase((std.tr1.ImagePtrBase*) a);
    }

    /// <summary>
    /// Reads the CARImage pointer stored at offset 0 of the holder.
    /// </summary>
    internal static unsafe CARImage* ReadCarImage(std.tr1.NativeBlock01* a)
    {
      return *(CARImage**) a;
    }

    /// <summary>
    /// Reads offset 0 of the LongBlock85 layout, which yields the same pointer ReadBlpPointer
    /// returns for the same address.
    /// </summary>
    internal static unsafe std.SharedDataA* ReadBlpPointerAlt(std.tr1.LongBlock85* a)
    {
      return *(std.SharedDataA**) a;
    }

    /// <summary>
    /// Reads offset 0 of the LongBlock69 layout, matching ReadBlrPointer for the same address.
    /// </summary>
    internal static unsafe std.SharedDataB* ReadBlrPointerAlt(std.tr1.LongBlock69* a)
    {
      return *(std.SharedDataB**) a;
    }
}
