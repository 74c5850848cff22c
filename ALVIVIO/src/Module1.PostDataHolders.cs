/*
 * Manages fixed-layout helper objects for the print code. Two-word shared holders keep the object
 * pointer at offset 0 and a count block at offset 4; three-word lists keep a begin and end
 * pointer; pairs are an int followed by a string at offset 4; and a tree holds those pairs. Create
 * methods zero a holder and pass it to a filling routine. Cast methods copy a holder only when jii
 * accepts its count block. Move methods hand over ownership by swapping words, and Delete, Release
 * and EraseTreeNodes free the contents before the container. Construct helpers wrap slot
 * construction in try/finally. The remaining setters write print fields at fixed offsets that
 * every reader must share.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    // Methods
    internal static unsafe void EraseTreeNodes(std.abx* a, std.acg._Node* _Rootnode)
    {
        std.acg._Node* derived = _Rootnode;
        // A nonzero byte at offset 49 ends the walk, and such a node is never deleted. When the
        // starting node already has it set, the method returns without freeing anything.
        if (*(sbyte*)((nint)_Rootnode + 49) == 0)
        {
            do
            {
                // The offset 8 branch is freed in full before the current node goes, so no node is
                // left pointing at freed memory while it is still being walked.
                EraseTreeNodes(a, (std.acg._Node*)*(int*)((nint)derived + 8));
                // The offset 0 link has to be read into derived before delete runs below, because
                // the node's memory cannot be read once it is freed.
                derived = (std.acg._Node*)*(int*)derived;
                std.za* nodeValue = (std.za*)((nint)_Rootnode + 12);
                // The value is an int followed by a string at offset 4, the same layout
                // CreateTextTypePair builds, so only that string needs vyy before the node's
                // memory is returned.
                vyy((CmString*)((nint)nodeValue + 4));
                delete((void*)_Rootnode);
                _Rootnode = derived;
            }
            while (*(sbyte*)((nint)derived + 49) == 0);
        }
    }

    /// <summary>
    /// Returns the address 4 bytes past the pointer stored at offset 4 of the tree. For example, if
    /// that pointer is 0x2000, the result is 0x2004. The caller gets a slot it can read or
    /// overwrite, not a copy.
    /// </summary>
    internal static unsafe std.acg._Node** GetTreeRoot(std.abx* a)
    {
        return (std.acg._Node**)(*(int*)((nint)a + 4) + 4);
    }

    /// <summary>
    /// The address of the node's value, not a copy; edits through it change the node in place. The
    /// offset 12 matches the one EraseTreeNodes uses.
    /// </summary>
    internal static unsafe std.za* GetNodeValue(std.acg._Node* _Pnode)
    {
        return (std.za*)((nint)_Pnode + 12);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsRangeEmpty(ie* a)
    {
        int result;
        if (*(int*)((nint)a + 4) != 0 && *(int*)((nint)a + 8) != 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Zeroes the pointer word and the count word first, so lpv always starts from an empty holder.
    /// The same holder is returned so the call can be used as an expression. The other Create
    /// methods below follow this same pattern with their own filling routine.
    /// </summary>
    internal static unsafe std.tr1.ir* CreateSharedCipeAreaInfo(std.tr1.ir* a, CmCipeAreaInfo* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lpv(a, _Px);
        return a;
    }

    internal static unsafe std.tr1.ji* CreateSharedSettingInfo(std.tr1.ji* a, CmSettingInfo* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lpx(a, _Px);
        return a;
    }

    internal static unsafe std.tr1.yo* CreateSharedSamplePrintPostData(std.tr1.yo* a, ARMainToSamplePrintPostData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lpy(a, _Px);
        return a;
    }

    /// <summary>
    /// Produces a second holder for the same post data, typed as the shared ARPostData base. The
    /// object pointer is reinterpreted with no offset adjustment. The last parameter is never read.
    /// </summary>
    internal static unsafe std.tr1.be* CastSamplePrintPostData(std.tr1.be* a, std.tr1.yo* _Other, void** unused)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        ARPostData* postData = (ARPostData*)*(int*)_Other;
        // The result stays empty, with both words zero, when the source has no count block or when
        // jii returns false for it. Only when both checks pass does jfc receive the pointer and
        // the count block.
        if (refCount != null && jii(refCount))
        {
            jfc((std.tr1.dh*)a, postData, refCount);
        }
        return a;
    }

    internal static unsafe std.tr1.yp* CreateSharedTrimmingPostData(std.tr1.yp* a, ARMainToTrimmingPostData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lpz(a, _Px);
        return a;
    }

    /// <summary>
    /// Same steps as CastSamplePrintPostData, applied to the trimming holder.
    /// </summary>
    internal static unsafe std.tr1.be* CastTrimmingPostData(std.tr1.be* a, std.tr1.yp* _Other, void** unused)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        ARPostData* postData = (ARPostData*)*(int*)_Other;
        if (refCount != null && jii(refCount))
        {
            jfc((std.tr1.dh*)a, postData, refCount);
        }
        return a;
    }

    internal static unsafe std.tr1.yq* CreateSharedTextPostData(std.tr1.yq* a, ARMainToTextPostData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqa(a, _Px);
        return a;
    }

    /// <summary>
    /// Same steps as CastSamplePrintPostData, applied to the text holder.
    /// </summary>
    internal static unsafe std.tr1.be* CastTextPostData(std.tr1.be* a, std.tr1.yq* _Other, void** unused)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        ARPostData* postData = (ARPostData*)*(int*)_Other;
        if (refCount != null && jii(refCount))
        {
            jfc((std.tr1.dh*)a, postData, refCount);
        }
        return a;
    }

    internal static unsafe std.tr1.ry* CreateSharedCustomQualityPostData(std.tr1.ry* a, ARMainToCustomQualityPostData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqb(a, _Px);
        return a;
    }

    /// <summary>
    /// Same steps as CastSamplePrintPostData, applied to the custom-quality holder.
    /// </summary>
    internal static unsafe std.tr1.be* CastCustomQualityPostData(std.tr1.be* a, std.tr1.ry* _Other, void** unused)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        ARPostData* postData = (ARPostData*)*(int*)_Other;
        if (refCount != null && jii(refCount))
        {
            jfc((std.tr1.dh*)a, postData, refCount);
        }
        return a;
    }

    internal static unsafe std.tr1.pn* CreateSharedCustomPaperSizePostData(std.tr1.pn* a, ARMainToCustomPaperSizePostData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqc(a, _Px);
        return a;
    }

    /// <summary>
    /// Same steps as CastSamplePrintPostData, applied to the custom-paper-size holder.
    /// </summary>
    internal static unsafe std.tr1.be* CastCustomPaperSizePostData(std.tr1.be* a, std.tr1.pn* _Other, void** unused)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        ARPostData* postData = (ARPostData*)*(int*)_Other;
        if (refCount != null && jii(refCount))
        {
            jfc((std.tr1.dh*)a, postData, refCount);
        }
        return a;
    }

    internal static unsafe std.tr1.yr* CreateSharedPrintHistoryPostData(std.tr1.yr* a, ARMainToPrintHistoryPostData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqd(a, _Px);
        return a;
    }

    /// <summary>
    /// Same steps as CastSamplePrintPostData, applied to the print-history holder.
    /// </summary>
    internal static unsafe std.tr1.be* CastPrintHistoryPostData(std.tr1.be* a, std.tr1.yr* _Other, void** unused)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        ARPostData* postData = (ARPostData*)*(int*)_Other;
        if (refCount != null && jii(refCount))
        {
            jfc((std.tr1.dh*)a, postData, refCount);
        }
        return a;
    }

    internal static unsafe std.tr1.ys* CreateSharedRollPaperOptionPostData(std.tr1.ys* a, ARMainToRollPaperOptionPostData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqe(a, _Px);
        return a;
    }

    /// <summary>
    /// Same steps as CastSamplePrintPostData, applied to the roll-paper-option holder.
    /// </summary>
    internal static unsafe std.tr1.be* CastRollPaperOptionPostData(std.tr1.be* a, std.tr1.ys* _Other, void** unused)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        ARPostData* postData = (ARPostData*)*(int*)_Other;
        if (refCount != null && jii(refCount))
        {
            jfc((std.tr1.dh*)a, postData, refCount);
        }
        return a;
    }

    internal static unsafe std.tr1.jg* CreateSharedSettingInfoList(std.tr1.jg* a, std.jh* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqf(a, _Px);
        return a;
    }

    internal static unsafe std.tr1.xk* CreateSharedStringList(std.tr1.xk* a, std.yj* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqg(a, _Px);
        return a;
    }

    /// <summary>
    /// Builds a copy of the _Src holder in the memory at _Pdest, using the same jii check as the
    /// Cast methods but filling the copy through joi. A null _Pdest skips construction yet still
    /// counts as success. _Alval is not read here.
    /// </summary>
    internal static unsafe void ConstructSettingInfoPtr(std.mh* _Alval, std.tr1.ji* _Pdest, std.tr1.ji* _Src)
    {
        std.tr1.ji* target = _Pdest;
        // Stays false until the body finishes. If an exception leaves the try block early, the
        // finally block passes the slot to delete.
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 4) = 0;
                std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Src + 4);
                CmSettingInfo* settingInfo = (CmSettingInfo*)*(int*)_Src;
                // When _Src is empty or jii rejects its count block, the destination keeps the
                // zeroed words written just above.
                if (refCount != null && jii(refCount))
                {
                    joi((std.tr1.lq*)_Pdest, settingInfo, refCount);
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    internal static unsafe std.tr1.xo* CreateSharedItemPtrList(std.tr1.xo* a, std.zm* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqi(a, _Px);
        return a;
    }

    /// <summary>
    /// Zeroes all three list words before lqm copies [_First, _Last) into the list. lqm therefore
    /// starts from an empty list even if the memory held leftover values.
    /// </summary>
    internal static unsafe std.yj* CreateStringList(std.yj* a, CmString* _First, CmString* _Last)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        lqm(a, _First, _Last, default(std.input_iterator_tag));
        return a;
    }

    internal static unsafe std.tr1.xp* CreateSharedColorMatchingList(std.tr1.xp* a, std.zn* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqn(a, _Px);
        return a;
    }

    /// <summary>
    /// Writes the id as the first int and builds the string 4 bytes in with vyx.
    /// DeleteColorMatchingPair and ReleaseColorMatchingPair rely on this same layout.
    /// </summary>
    internal static unsafe std.bv* CreateColorMatchingPair(std.bv* a, EVRAVIK_COLORMATCHING_ID* _Val1, CmString* _Val2)
    {
        *(int*)a = *(int*)_Val1;
        vyx((CmString*)((nint)a + 4), _Val2);
        return a;
    }

    internal static unsafe std.tr1.bu* CreateSharedColorMatchingPair(std.tr1.bu* a, std.bv* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqo(a, _Px);
        return a;
    }

    internal static unsafe std.za* CreateTextTypePair(std.za* a, tagEVRAVIK_ASKPRINTDLG_TEXTTYPE* _Val1, CmString* _Val2)
    {
        *(int*)a = *(int*)_Val1;
        vyx((CmString*)((nint)a + 4), _Val2);
        return a;
    }

    /// <summary>
    /// Gives lox the tree, the slot b, the result of lqq for _Val, and false. The same b pointer is
    /// returned so callers can chain the call.
    /// </summary>
    internal static unsafe std.acl* InsertTextTypePair(std.abx* a, std.acl* b, std.za* _Val)
    {
        lox(a, b, lqq((std.ace*)a, _Val), false);
        return b;
    }

    internal static unsafe std.tr1.xq* CreateSharedAskPrintDialogData(std.tr1.xq* a, CmAskPrintDialogData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        lqr(a, _Px);
        return a;
    }

    /// <summary>
    /// Constructs a string in the slot with vyx, with the same null skip and failure cleanup as
    /// ConstructSettingInfoPtr. ConstructStringCopy and ConstructStringValue below take the same
    /// steps.
    /// </summary>
    internal static unsafe void ConstructString(std.zf* _Alval, CmString* _Pdest, CmString* _Src)
    {
        CmString* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                vyx(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    internal static unsafe void ConstructStringCopy(std.zf* _Alval, CmString* _Pdest, CmString* _Src)
    {
        CmString* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                vyx(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    internal static unsafe void ConstructStringValue(std.zf* _Alval, CmString* _Pdest, CmString* _Src)
    {
        // place and target hold the same address; both are kept so the finally block can pass them
        // to delete.
        void* place = (void*)_Pdest;
        CmString* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                vyx(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, place);
            }
        }
    }

    internal static unsafe std.abf* AddressOfEntry(std.abf* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only lrh is applied to the entry; the _Alval argument is ignored.
    /// </summary>
    internal static unsafe void DestroyEntry(std.abh* _Alval, std.abf* _Pdest)
    {
        lrh((std.act*)_Pdest);
    }

    /// <summary>
    /// Moves ownership of the holder from _Src into the new slot at _Pdest without calling any
    /// count routine.
    /// </summary>
    internal static unsafe void MoveConstructItemPtr(std.abi* _Alval, std.tr1.se* _Pdest, std.tr1.se* _Src)
    {
        std.tr1.se* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 4) = 0;
                if ((nint)_Pdest != (nint)_Src)
                {
                    // Swaps the count word at offset 4 first, then the object pointer at offset 0;
                    // each swap goes through a temporary copy.
                    int heldRefCount = *(int*)((nint)_Pdest + 4);
                    *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
                    *(int*)((nint)_Src + 4) = heldRefCount;
                    int heldPointer = *(int*)_Pdest;
                    *(int*)_Pdest = *(int*)_Src;
                    *(int*)_Src = heldPointer;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Same word swap as MoveConstructItemPtr, applied to color-matching holders.
    /// </summary>
    internal static unsafe void MoveConstructColorMatchingPtr(std.abj* _Alval, std.tr1.bu* _Pdest, std.tr1.bu* _Src)
    {
        std.tr1.bu* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 4) = 0;
                if ((nint)_Pdest != (nint)_Src)
                {
                    int heldRefCount = *(int*)((nint)_Pdest + 4);
                    *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
                    *(int*)((nint)_Src + 4) = heldRefCount;
                    int heldPointer = *(int*)_Pdest;
                    *(int*)_Pdest = *(int*)_Src;
                    *(int*)_Src = heldPointer;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// The address 12 bytes into the list is passed as the std.mh argument, the type that
    /// ConstructSettingInfoPtr and MoveConstructSettingInfoPtr take as _Alval. The result of lvd is
    /// returned as is.
    /// </summary>
    internal static unsafe std.tr1.ji* MoveSettingInfoRange(std.jh* a, std.tr1.ji* _First, std.tr1.ji* _Last, std.tr1.ji* _Ptr)
    {
        return lvd(_First, _Last, _Ptr, (std.mh*)((nint)a + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Same pattern as MoveSettingInfoRange: offset 12 of the string list is passed to lvf.
    /// </summary>
    internal static unsafe CmString* MoveStringRange(std.yj* a, CmString* _First, CmString* _Last, CmString* _Ptr)
    {
        return lvf(_First, _Last, _Ptr, (std.zf*)((nint)a + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Offset 12 of the item list goes to lvh as a std.abi, the type MoveConstructItemPtr takes.
    /// </summary>
    internal static unsafe std.tr1.se* MoveItemPtrRange(std.zm* a, std.tr1.se* _First, std.tr1.se* _Last, std.tr1.se* _Ptr)
    {
        return lvh(_First, _Last, _Ptr, (std.abi*)((nint)a + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Offset 12 of the color list goes to lvi as a std.abj, the type MoveConstructColorMatchingPtr
    /// takes.
    /// </summary>
    internal static unsafe std.tr1.bu* MoveColorMatchingPtrRange(std.zn* a, std.tr1.bu* _First, std.tr1.bu* _Last, std.tr1.bu* _Ptr)
    {
        return lvi(_First, _Last, _Ptr, (std.abj*)((nint)a + 12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std.za* AddressOfTextTypePair(std.za* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Only the string at offset 4 is passed to vyy; the int id at offset 0 needs no cleanup.
    /// </summary>
    internal static unsafe void DestroyTextTypePair(std.aby* _Alval, std.za* _Pdest)
    {
        vyy((CmString*)((nint)_Pdest + 4));
    }

    /// <summary>
    /// Copies the first int directly, then lets lkq copy the part at offset 8 from the source's
    /// offset 8. Offset 4 is not written.
    /// </summary>
    internal static unsafe void ConstructEntryCopy(std.abh* _Alval, std.abf* _Pdest, std.abf* _Src)
    {
        std.abf* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                lkq((std.tr1.abe*)((nint)_Pdest + 8), (std.tr1.abe*)((nint)_Src + 8));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Same holder copy as ConstructSettingInfoPtr, but with no _Alval argument.
    /// </summary>
    internal static unsafe void ConstructSettingInfoPtrAt(std.tr1.ji* _Ptr, std.tr1.ji* _Val)
    {
        void* place = (void*)_Ptr;
        std.tr1.ji* target = _Ptr;
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Val + 4);
                CmSettingInfo* settingInfo = (CmSettingInfo*)*(int*)_Val;
                if (refCount != null && jii(refCount))
                {
                    joi((std.tr1.lq*)_Ptr, settingInfo, refCount);
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, place);
            }
        }
    }

    /// <summary>
    /// Releases the list's contents, then clears it. Bit 0 of flags also frees the list object
    /// itself. Example: flags 1 frees both the buffer and the list, while flags 0 frees only the
    /// buffer and leaves an empty list.
    /// </summary>
    internal static unsafe void* DeleteSettingInfoList(std.jh* a, uint flags)
    {
        // A zero begin pointer means there is no buffer, so vyk, lqv and the buffer delete are all
        // skipped.
        if (*(int*)a != 0)
        {
            vyk((std._Container_base0*)a);
            // lqv runs over the range from the begin word to the end word before the buffer is
            // deleted, so every element is handled while its memory is still valid.
            lqv((std.tr1.ji*)*(int*)a, (std.tr1.ji*)*(int*)((nint)a + 4), (std.mh*)((nint)a + 12), default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)*(int*)a);
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        if ((flags & 1u) != 0u)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    /// <summary>
    /// lrk handles the string list's contents; the flag bit decides whether the list object is also
    /// deleted.
    /// </summary>
    internal static unsafe void* DeleteStringList(std.yj* a, uint flags)
    {
        lrk(a);
        if ((flags & 1u) != 0u)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    /// <summary>
    /// Same steps as DeleteSettingInfoList, applied to the item list with lqx.
    /// </summary>
    internal static unsafe void* DeleteItemPtrList(std.zm* a, uint flags)
    {
        if (*(int*)a != 0)
        {
            vyk((std._Container_base0*)a);
            lqx((std.tr1.se*)*(int*)a, (std.tr1.se*)*(int*)((nint)a + 4), (std.abi*)((nint)a + 12), default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)*(int*)a);
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        if ((flags & 1u) != 0u)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    /// <summary>
    /// Same steps as DeleteSettingInfoList, applied to the color list with lqy.
    /// </summary>
    internal static unsafe void* DeleteColorMatchingList(std.zn* a, uint flags)
    {
        if (*(int*)a != 0)
        {
            vyk((std._Container_base0*)a);
            lqy((std.tr1.bu*)*(int*)a, (std.tr1.bu*)*(int*)((nint)a + 4), (std.abj*)((nint)a + 12), default(std._Nonscalar_ptr_iterator_tag));
            delete((void*)*(int*)a);
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        if ((flags & 1u) != 0u)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    /// <summary>
    /// Runs vyy on the pair's string at offset 4; bit 0 of flags then frees the pair.
    /// </summary>
    internal static unsafe void* DeleteColorMatchingPair(std.bv* a, uint flags)
    {
        vyy((CmString*)((nint)a + 4));
        if ((flags & 1u) != 0u)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    /// <summary>
    /// The map is handed to lko as a std.abx, the type EraseTreeNodes and GetTreeRoot take, before
    /// the optional delete.
    /// </summary>
    internal static unsafe void* DeleteTextTypeMap(std.aba* a, uint flags)
    {
        lko((std.abx*)a);
        if ((flags & 1u) != 0u)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    internal static unsafe void DestroyStringList(std.yj* a)
    {
        lrk(a);
    }

    /// <summary>
    /// The owned list pointer is read from offset 12. A null pointer means nothing is released.
    /// Otherwise the list's contents are freed as in DeleteItemPtrList, and the list object is
    /// always deleted.
    /// </summary>
    internal static unsafe void ReleaseItemPtrList(std.tr1.adj* a)
    {
        std.zm* list = (std.zm*)*(int*)((nint)a + 12);
        if (list != null)
        {
            if (*(int*)list != 0)
            {
                vyk((std._Container_base0*)list);
                lqx((std.tr1.se*)*(int*)list, (std.tr1.se*)*(int*)((nint)list + 4), (std.abi*)((nint)list + 12), default(std._Nonscalar_ptr_iterator_tag));
                delete((void*)*(int*)list);
            }
            *(int*)list = 0;
            *(int*)((nint)list + 4) = 0;
            *(int*)((nint)list + 8) = 0;
            delete((void*)list);
        }
    }

    /// <summary>
    /// Same steps as ReleaseItemPtrList, applied to the color-matching list stored at offset 12.
    /// </summary>
    internal static unsafe void ReleaseColorMatchingList(std.tr1.adk* a)
    {
        std.zn* list = (std.zn*)*(int*)((nint)a + 12);
        if (list != null)
        {
            if (*(int*)list != 0)
            {
                vyk((std._Container_base0*)list);
                lqy((std.tr1.bu*)*(int*)list, (std.tr1.bu*)*(int*)((nint)list + 4), (std.abj*)((nint)list + 12), default(std._Nonscalar_ptr_iterator_tag));
                delete((void*)*(int*)list);
            }
            *(int*)list = 0;
            *(int*)((nint)list + 4) = 0;
            *(int*)((nint)list + 8) = 0;
            delete((void*)list);
        }
    }

    /// <summary>
    /// Frees the pair stored at offset 12: vyy runs on its string before the pair's memory is
    /// deleted.
    /// </summary>
    internal static unsafe void ReleaseColorMatchingPair(std.tr1.adl* a)
    {
        std.bv* pair = (std.bv*)*(int*)((nint)a + 12);
        if (pair != null)
        {
            vyy((CmString*)((nint)pair + 4));
            delete((void*)pair);
        }
    }

    /// <summary>
    /// Frees the map stored at offset 12 after lko; a null pointer is skipped.
    /// </summary>
    internal static unsafe void ReleaseTextTypeMap(std.tr1.adm* a)
    {
        std.aba* map = (std.aba*)*(int*)((nint)a + 12);
        if (map != null)
        {
            lko((std.abx*)map);
            delete((void*)map);
        }
    }

    /// <summary>
    /// Copies the two ints at offsets 0 and 4. The try/finally follows the same pattern as the
    /// other Construct helpers.
    /// </summary>
    internal static unsafe void ConstructIntPair(std.li* _Alval, std.jc* _Pdest, std.jc* _Src)
    {
        std.jc* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    internal static unsafe void InsertStringRange(std.yj* a, std.xb _Where, CmString* _First, CmString* _Last)
    {
        lwb(a, _Where, _First, _Last, default(std.forward_iterator_tag));
    }

    /// <summary>
    /// Copies the id int, then builds the string at offset 4 with vyx. This gives the same layout
    /// that CreateTextTypePair produces.
    /// </summary>
    internal static unsafe void ConstructTextTypePair(std.aby* _Alval, std.za* _Pdest, std.za* _Src)
    {
        std.za* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                vyx((CmString*)((nint)_Pdest + 4), (CmString*)((nint)_Src + 4));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Works like ConstructEntryCopy, but takes a std.zd source and copies its offset 8 part with
    /// lwf.
    /// </summary>
    internal static unsafe void ConstructEntryFromValue(std.abh* _Alval, std.abf* _Pdest, std.zd* _Src)
    {
        std.abf* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                lwf((std.tr1.abe*)((nint)_Pdest + 8), (std.tr1.abe*)((nint)_Src + 8));
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// The slot holds a GCHandle stored as an int. The handle is freed and the slot set to zero.
    /// </summary>
    internal static unsafe void FreeHandle(std.ze* _Alval, yk* _Pdest)
    {
        IntPtr handlePointer = new IntPtr(*(int*)_Pdest);
        // GCHandle.FromIntPtr rejects IntPtr.Zero by throwing. A slot that was already freed and
        // zeroed must not be passed here again.
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Free();
        *(int*)_Pdest = 0;
    }

    /// <summary>
    /// Same word swap as MoveConstructItemPtr, applied to setting-info holders.
    /// </summary>
    internal static unsafe void MoveConstructSettingInfoPtr(std.mh* _Alval, std.tr1.ji* _Pdest, std.tr1.ji* _Src)
    {
        std.tr1.ji* target = _Pdest;
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 4) = 0;
                if ((nint)_Pdest != (nint)_Src)
                {
                    int heldRefCount = *(int*)((nint)_Pdest + 4);
                    *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
                    *(int*)((nint)_Src + 4) = heldRefCount;
                    int heldPointer = *(int*)_Pdest;
                    *(int*)_Pdest = *(int*)_Src;
                    *(int*)_Src = heldPointer;
                }
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)target, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Unlike MoveStringRange, no 0 argument is passed before the tag; offset 12 of the list goes
    /// to lwg.
    /// </summary>
    internal static unsafe CmString* CopyStringRange(std.yj* a, CmString* _First, CmString* _Last, CmString* _Ptr)
    {
        return lwg(_First, _Last, _Ptr, (std.zf*)((nint)a + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Returns _First unchanged when either half is empty. Otherwise it calls lwh and returns
    /// _First advanced by the number of 32-byte elements in [_Mid, _Last).
    /// </summary>
    internal static unsafe CmString* RotateStrings(CmString* _First, CmString* _Mid, CmString* _Last)
    {
        if ((nint)_First != (nint)_Mid && (nint)_Mid != (nint)_Last)
        {
            lwh(_First, _Mid, _Last, 0, 0);
            // The shift by 5 turns a byte distance into a count of 32-byte strings. Example:
            // _First=0x1000, _Mid=0x1040, _Last=0x10A0 gives 0x60>>5 = 3, so the result is
            // 0x1000+96 = 0x1060.
            nint movedCount = ((nint)_Last - (nint)_Mid) >> 5;
            _First = (CmString*)((nint)_First + movedCount * 32);
        }
        return _First;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEqualsText(CmString* a, char* b)
    {
        char* text = vzg(a);
        char* other = b;
        // The terminator test runs only after the two characters matched, so reaching zero means
        // both strings ended at the same place. Example: "A4" and "A4" give true, "A4" and "A4R"
        // give false at index 2, and two empty strings give true.
        while (*text == *other)
        {
            if (*text == '\0')
            {
                return true;
            }
            text++;
            other++;
        }
        return false;
    }

    internal static unsafe CmPrinterInfo* GetPrinterInfo(std.tr1.ax* a)
    {
        return (CmPrinterInfo*)*(int*)a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringsDiffer(CmString* a, CmString* b)
    {
        return !StringEqualsText(a, vzg(b));
    }

    /// <summary>
    /// Calls qbf with the int at offset 112 of the manager, then ldc, then ldy once for each
    /// callback type, in this order.
    /// </summary>
    internal static unsafe void RefreshSecondaryCallbacks(ARUIMainWindowManager* a)
    {
        qbf(*(int*)((nint)a + 112));
        ldc((xe*)a);
        ldy((xc*)a, tabEVRAVIKCallBackType.EVRAVIK_CALLBACK_107, true);
        ldy((xc*)a, tabEVRAVIKCallBackType.EVRAVIK_CALLBACK_108, true);
    }

    /// <summary>
    /// Same sequence as RefreshSecondaryCallbacks, but it starts with qbe and passes four callback
    /// types to ldy.
    /// </summary>
    internal static unsafe void RefreshPrimaryCallbacks(ARUIMainWindowManager* a)
    {
        qbe((uint)*(int*)((nint)a + 112));
        ldc((xe*)a);
        ldy((xc*)a, tabEVRAVIKCallBackType.EVRAVIK_CALLBACK_17, true);
        ldy((xc*)a, tabEVRAVIKCallBackType.EVRAVIK_CALLBACK_106, true);
        ldy((xc*)a, tabEVRAVIKCallBackType.EVRAVIK_CALLBACK_15, true);
        ldy((xc*)a, tabEVRAVIKCallBackType.EVRAVIK_CALLBACK_109, true);
    }

    internal static unsafe void SetCipeItemId(CmCIPEIDItem* a, int inID)
    {
        *(int*)((nint)a + 4) = inID;
    }

    /// <summary>
    /// The name is assigned with vyw onto a string that already exists at offset 8. The Construct
    /// helpers use vyx on fresh slots instead.
    /// </summary>
    internal static unsafe void SetCipeItemName(CmCIPEIDItem* a, CmString* inName)
    {
        vyw((CmString*)((nint)a + 8), inName);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsE2EAvailable(CmCIPEPaperSizeItem* a)
    {
        return *(byte*)((nint)a + 40) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCDRAvailable(CmCIPEPaperSizeItem* a)
    {
        // Reads the byte at offset 41, which SetCDRAvailable writes. Any nonzero value counts as
        // true.
        return *(byte*)((nint)a + 41) != 0;
    }

    internal static unsafe void SetE2EAvailable(CmCIPEPaperSizeItem* a, [MarshalAs(UnmanagedType.U1)] bool inE2EAvailable)
    {
        *(bool*)((nint)a + 40) = inE2EAvailable;
    }

    internal static unsafe void SetCDRAvailable(CmCIPEPaperSizeItem* a, [MarshalAs(UnmanagedType.U1)] bool inCDRAvailable)
    {
        *(bool*)((nint)a + 41) = inCDRAvailable;
    }

    /// <summary>
    /// The option data's flag bytes sit at offsets 4 to 7 and 9 to 11. The ints are at 12 and 20,
    /// and further flags are at 16 and 24. No setter here writes offset 8.
    /// </summary>
    internal static unsafe void SetClearCoatAvailable(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool inClearCoatAvailable)
    {
        *(bool*)((nint)a + 4) = inClearCoatAvailable;
    }

    internal static unsafe void SetClearCoatSupported(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool inClearCoatSupported)
    {
        *(bool*)((nint)a + 5) = inClearCoatSupported;
    }

    internal static unsafe void SetHighLevelFilterAvailable(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool inHighLevelFilterAvailable)
    {
        *(bool*)((nint)a + 6) = inHighLevelFilterAvailable;
    }

    internal static unsafe void SetHighLevelFilterSupported(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool inHighLevelFilterSupported)
    {
        *(bool*)((nint)a + 7) = inHighLevelFilterSupported;
    }

    internal static unsafe void Set16bppPrinting(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool in16bppPrinting)
    {
        *(bool*)((nint)a + 9) = in16bppPrinting;
    }

    internal static unsafe void SetMonochromeXYAvailable(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool inMonochromeXYAvailable)
    {
        *(bool*)((nint)a + 10) = inMonochromeXYAvailable;
    }

    internal static unsafe void SetDirectGrayscaleAvailable(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool inDirectGrayscaleAvailable)
    {
        *(bool*)((nint)a + 11) = inDirectGrayscaleAvailable;
    }

    internal static unsafe void SetPaperOutputType(CmPrintSettingOptionData* a, int inPaperOutputType)
    {
        *(int*)((nint)a + 12) = inPaperOutputType;
    }

    /// <summary>
    /// The byte at 24 comes after the product type at 20 and the roll-paper flag at 16. The order
    /// of these setters does not follow their offsets.
    /// </summary>
    internal static unsafe void SetIsE2ESetting(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool inIsE2ESetting)
    {
        *(bool*)((nint)a + 24) = inIsE2ESetting;
    }

    internal static unsafe void SetRollPaperSupportPrinter(CmPrintSettingOptionData* a, [MarshalAs(UnmanagedType.U1)] bool inRollPaperSupportPrinter)
    {
        *(bool*)((nint)a + 16) = inRollPaperSupportPrinter;
    }

    internal static unsafe void SetProductType(CmPrintSettingOptionData* a, tagEVRAVIK_PRODUCTTYPE inProductType)
    {
        *(int*)((nint)a + 20) = (int)inProductType;
    }

    internal static unsafe void SetUseClearCoat(CmPrintSetting* a, [MarshalAs(UnmanagedType.U1)] bool inUseClearCoat)
    {
        *(bool*)((nint)a + 44) = inUseClearCoat;
    }

    internal static unsafe void SetUseHighLevelFilter(CmPrintSetting* a, [MarshalAs(UnmanagedType.U1)] bool inUseHighLevelFilter)
    {
        *(bool*)((nint)a + 88) = inUseHighLevelFilter;
    }

    /// <summary>
    /// Width and height are adjacent ints at offsets 48 and 52, between the flags at 44 and 88.
    /// </summary>
    internal static unsafe void SetCustomPaperWidth(CmPrintSetting* a, int inCustomPaperWidth)
    {
        *(int*)((nint)a + 48) = inCustomPaperWidth;
    }

    internal static unsafe void SetCustomPaperHeight(CmPrintSetting* a, int inCustomPaperHeight)
    {
        *(int*)((nint)a + 52) = inCustomPaperHeight;
    }

    /// <summary>
    /// Returns the address of the string at offset 40, not a copy; writing through it changes the
    /// setting itself.
    /// </summary>
    internal static unsafe CmString* GetColorManagementString(CmColorManagementSetting* a)
    {
        return (CmString*)((nint)a + 40);
    }

    /// <summary>
    /// Passes the holder stored at offset 80 and colorModule to wyd.
    /// </summary>
    internal static unsafe void SetColorModule(CmColorManagementSetting* a, std.tr1.ar* colorModule)
    {
        wyd((std.tr1.ar*)((nint)a + 80), colorModule);
    }
}
