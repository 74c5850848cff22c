/*
 * Works on native objects through raw 32-bit offsets. Two-word shared handles keep an object
 * pointer at offset 0 and a reference-count block at offset 4, and they are copied, moved and
 * constructed here. Vectors of those 8-byte handles keep first, last and end pointers followed by
 * allocator state at offset 12, and they are grown, appended to, rotated and destroyed here.
 * Alongside these sit plain field accessors for layout, text-slot, colour-adjust and
 * colour-management objects, a thumbnail sizing routine, and a clamp pass meant to follow the
 * unchecked colour-adjust setters. Every offset assumes 4-byte pointers and ints.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copy-constructs the handle at _Ptr from _Val. The destination is first zeroed, so it stays
    /// an empty handle when _Val has no count block or jii rejects that block. Only when both
    /// checks pass does pzw receive the object and count pointers. A null _Ptr does nothing.
    /// </summary>
    internal static unsafe void qmw(std.tr1.aen* _Ptr, std.tr1.aen* _Val)
    {
        std.tr1.aen* _Ptra = null;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                // _Ptra is set only after both words are zeroed, so the cleanup in finally sees
                // the real address once construction has begun.
                _Ptra = _Ptr;
                // The count block is read before the object pointer, because the null test and the
                // jii test both depend on it.
                std.tr1._Ref_count_base* ptr2 = (std.tr1._Ref_count_base*)*(int*)((nint)_Val + 4);
                CmPreviewSlotFrameData* ptr3 = (CmPreviewSlotFrameData*)*(int*)_Val;
                if (ptr2 == null)
                {
                    flag = true;
                    return;
                }

                if (!jii(ptr2))
                {
                    flag = true;
                    return;
                }

                pzw((std.tr1.aum*)_Ptr, ptr3, ptr2);
                flag = true;
                return;
            }

            flag = true;
        }
        finally
        {
            // flag is set on every normal exit, so this delete pair runs only when an exception
            // leaves the try block early.
            if (!flag)
            {
                delete((void*)_Ptra, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Destroys a handle vector in place. When the buffer exists, vyk runs, qmv walks the range
    /// from first to last with the allocator at offset 12, and the buffer is deleted. All three
    /// pointers are then zeroed, so a second call finds first equal to zero and skips the release.
    /// Bit 0 of b also frees the vector's own storage, and the other bits are ignored. The return
    /// value is a in either case.
    /// </summary>
    internal static unsafe void* qmx(std.aco* a, uint b)
    {
        if (*(int*)a != 0)
        {
            vyk((std._Container_base0*)a);
            std._Nonscalar_ptr_iterator_tag _Alloc2 = default(std._Nonscalar_ptr_iterator_tag);
            qmv(*(int*)a, *(int*)((nint)a + 4), (std.axw*)((nint)a + 12), _Alloc2);
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }

        return (void*)a;
    }

    /// <summary>
    /// Releases the handle vector that a points to at offset 12. The steps match qmx with the free
    /// bit set, and a null pointer there is skipped.
    /// </summary>
    internal static unsafe void qni(std.tr1.aya* a)
    {
        std.aco* ptr = (std.aco*)*(int*)((nint)a + 12);
        if (ptr != null)
        {
            if (*(int*)ptr != 0)
            {
                vyk((std._Container_base0*)ptr);
                std._Nonscalar_ptr_iterator_tag _Alloc = default(std._Nonscalar_ptr_iterator_tag);
                qmv(*(int*)ptr, *(int*)((nint)ptr + 4), (std.axw*)((nint)ptr + 12), _Alloc);
                delete((void*)*(int*)ptr);
            }

            *(int*)ptr = 0;
            *(int*)((nint)ptr + 4) = 0;
            *(int*)((nint)ptr + 8) = 0;
            delete((void*)ptr);
        }
    }

    /// <summary>
    /// Move-constructs a handle at _Pdest from _Src. The destination is zeroed, then both words are
    /// swapped with _Src, which leaves _Src empty and transfers its reference without touching any
    /// count. When _Pdest equals _Src, the zeroing has already cleared the shared slot, so a
    /// self-move empties it. _Alval is not read.
    /// </summary>
    internal static unsafe void qnt(std.axw* _Alval, std.tr1.aen* _Pdest, std.tr1.aen* _Src)
    {
        std.tr1.aen* _Pdesta = null;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                std.tr1.aen* ptr = (std.tr1.aen*)((nint)_Pdest + 4);
                *(int*)ptr = 0;
                _Pdesta = _Pdest;
                if (_Pdest == _Src)
                {
                    flag = true;
                    return;
                }

                // The count word is swapped before the object word, and the finished state is the
                // same as swapping them in the other order.
                std.tr1._Ref_count_base** ptr2 = (std.tr1._Ref_count_base**)ptr;
                std.tr1._Ref_count_base* intPtr = (std.tr1._Ref_count_base*)*(int*)ptr2;
                *(int*)ptr2 = *(int*)((nint)_Src + 4);
                *(int*)((nint)_Src + 4) = (int)intPtr;
                CmPreviewSlotFrameData* ptr3 = (CmPreviewSlotFrameData*)*(int*)_Pdest;
                *(int*)_Pdest = *(int*)_Src;
                *(int*)_Src = (int)ptr3;
                flag = true;
                return;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Pdesta, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Scales a page down so that its longer side fits inIconSize and keeps the aspect ratio, using
    /// the smaller of the two ratios. Example: a 1500x1000 page with icon size 128 gives ratioW
    /// 0.0853 and ratioH 0.128. The ratio 0.0853 is chosen, and the results are width 128 and
    /// height 85.33 truncated to 85.
    /// </summary>
    internal static unsafe void GetIconSizeInfo(int inPageWidth,
        int inPageHeight,
        int inIconSize,
        int* outWidth,
        int* outHeight,
        double* outRatio)
    {
        double outRatioTmp;
        int outWidthTmp, outHeightTmp, iconWidth, iconHeight;
        double ratioW, ratioH;
        // The division is done in double, so a zero page side yields an infinite ratio instead of
        // an exception. The min then picks the other side's ratio.
        double inIconSizeDbl = ((double)inIconSize);
        ratioW = inIconSizeDbl / ((double)inPageWidth);
        ratioH = inIconSizeDbl / ((double)inPageHeight);

        outRatioTmp = ((ratioW < ratioH) ? ratioW : ratioH);

        iconWidth = (int)(((double)inPageWidth) * outRatioTmp);
        iconHeight = (int)(((double)inPageHeight) * outRatioTmp);
        *outRatio = outRatioTmp;
        // Truncation can reach 0 for very thin pages, and this floor keeps each output at least 1
        // pixel. Example: width 0 gives 0 times the ratio, which becomes 1.
        if (1 > iconWidth)
        {
            outWidthTmp = 1;
        }
        else
        {
            outWidthTmp = iconWidth;
        }
        *outWidth = outWidthTmp;

        if (1 > iconHeight)
        {
            outHeightTmp = 1;
        }
        else
        {
            outHeightTmp = iconHeight;
        }
        *outHeight = outHeightTmp;
    }

    /// <summary>
    /// Copies the four ints at offsets 4 to 16 of inRect into offsets 8 to 20 of a. The write
    /// happens only when some value differs, and the final state is the same either way.
    /// </summary>
    internal static unsafe void qov(ARIndexPageCreator* a, ap* inRect)
    {
        int num = *(int*)((nint)inRect + 4);
        if (*(int*)((nint)a + 4 + 4) != num ||
            *(int*)((nint)a + 8 + 4) != *(int*)((nint)inRect + 8) ||
            *(int*)((nint)a + 12 + 4) != *(int*)((nint)inRect + 12) ||
            *(int*)((nint)a + 16 + 4) != *(int*)((nint)inRect + 16))
        {
            *(int*)((nint)a + 4 + 4) = num;
            *(int*)((nint)a + 8 + 4) = *(int*)((nint)inRect + 8);
            *(int*)((nint)a + 12 + 4) = *(int*)((nint)inRect + 12);
            *(int*)((nint)a + 16 + 4) = *(int*)((nint)inRect + 16);
        }
    }

    /// <summary>
    /// Passes the handle on to qpf as the other handle type, leaving its layout unchanged. qpd and
    /// qpe below do the same with qpg and qph.
    /// </summary>
    internal static unsafe void qpc(std.tr1.ayc* a)
    {
        qpf((std.tr1.ayf*)a);
    }

    internal static unsafe void qpd(std.tr1.ayd* a)
    {
        qpg((std.tr1.ayg*)a);
    }

    internal static unsafe void qpe(std.tr1.aye* a)
    {
        qph((std.tr1.ayh*)a);
    }

    /// <summary>
    /// Starts the handle empty and lets qpm take ownership of _Px, so the handle is valid even if
    /// qpm stores nothing.
    /// </summary>
    internal static unsafe std.tr1.aye* qpj(std.tr1.aye* a, ARIndexPageCreator* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        qpm(a, _Px);
        return a;
    }

    /// <summary>
    /// The getters from qqb to qqs each return one int field of the layout data at a fixed offset,
    /// with no checks. Offsets 24, 68 to 76 and 96 to 100 are not read by any of them.
    /// </summary>
    internal static unsafe int qqb(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 16);
    }

    internal static unsafe int qqc(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 20);
    }

    internal static unsafe int qqd(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 28);
    }

    internal static unsafe int qqe(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 32);
    }

    internal static unsafe int qqf(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 36);
    }

    internal static unsafe int qqg(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 40);
    }

    internal static unsafe int qqh(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 44);
    }

    internal static unsafe int qqi(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 48);
    }

    internal static unsafe int qqj(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 52);
    }

    internal static unsafe int qqk(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 56);
    }

    internal static unsafe int qql(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 60);
    }

    internal static unsafe int qqm(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 64);
    }

    internal static unsafe int qqn(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 80);
    }

    internal static unsafe int qqo(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 84);
    }

    internal static unsafe int qqp(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 88);
    }

    internal static unsafe int qqq(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 92);
    }

    internal static unsafe int qqr(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 104);
    }

    internal static unsafe int qqs(ARSamplePrintLayoutData* a)
    {
        return *(int*)((nint)a + 108);
    }

    /// <summary>
    /// Appends *_Val to the end of the vector by moving it, so _Val is left empty. The address is
    /// first tested against the range from first to last. When _Val lies outside that range, the
    /// vector grows through qmi if it is full, and the element is move-built at the old last
    /// position.
    /// </summary>
    internal static unsafe void xal(std.aco* a, std.tr1.aen* _Val)
    {
        uint num = *(uint*)((nint)a + 4);
        if ((uint)_Val >= num || *(uint*)a > (uint)_Val)
        {
            if (num == *(int*)((nint)a + 8))
            {
                // Growth only happens when last equals end, and it must come before last is read,
                // because qmi may move the buffer.
                qmi(a, 1u);
            }

            std.tr1.aen* ptr = (std.tr1.aen*)(*(int*)((nint)a + 4));
            std.tr1.aen* ptr2 = ptr;
            bool flag = false;
            try
            {
                if (ptr != null)
                {
                    *(int*)ptr = 0;
                    std.tr1.aen* _Pdest = (std.tr1.aen*)((nint)ptr + 4);
                    *(int*)_Pdest = 0;
                    // A self-move is skipped, so the new slot keeps its zeroed words.
                    if (ptr != _Val)
                    {
                        std.tr1._Ref_count_base** refPtr = (std.tr1._Ref_count_base**)_Pdest;
                        std.tr1._Ref_count_base* intPtr = (std.tr1._Ref_count_base*)*(int*)refPtr;
                        *(int*)refPtr = *(int*)((nint)_Val + 4);
                        *(int*)((nint)_Val + 4) = (int)intPtr;
                        CmPreviewSlotFrameData* ptr3 = (CmPreviewSlotFrameData*)*(int*)ptr;
                        *(int*)ptr = *(int*)_Val;
                        *(int*)_Val = (int)ptr3;
                    }
                }

                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    delete((void*)ptr2, (void*)ptr);
                }
            }

            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 8;
            return;
        }

        // _Val points into this vector. Its element index is saved before qmi can reallocate, and
        // the source is found again from the new first pointer afterwards. Example: _Val at
        // first+16 gives index 2, so after growth the source is newFirst+16.
        uint num2 = (uint)((int)((nint)_Val - *(int*)a) >> 3);
        if (num == *(int*)((nint)a + 8))
        {
            qmi(a, 1u);
        }

        qnt((std.axw*)((nint)a + 12), (std.tr1.aen*)*(int*)((nint)a + 4), (std.tr1.aen*)((int)(num2 * 8) + *(int*)a));
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 8;
    }

    /// <summary>
    /// The setters from qrh to qrk store raw values into the text-slot creator at offsets 24 to 48
    /// without range checks. The margins go in left, top, right, bottom order at offsets 36, 40, 44
    /// and 48.
    /// </summary>
    internal static unsafe void qrh(ARTextSlotDataCreator* a, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation)
    {
        *(int*)((nint)a + 24) = (int)inOrientation;
    }

    internal static unsafe void qri(ARTextSlotDataCreator* a, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE inLayoutTemplateType)
    {
        *(int*)((nint)a + 28) = (int)inLayoutTemplateType;
    }

    internal static unsafe void qrj(ARTextSlotDataCreator* a, int inPaperSizeID)
    {
        *(int*)((nint)a + 32) = inPaperSizeID;
    }

    internal static unsafe void qrk(ARTextSlotDataCreator* a,
        int inMarginLeft,
        int inMarginTop,
        int inMarginRight,
        int inMarginBottom)
    {
        *(int*)((nint)a + 36) = inMarginLeft;
        *(int*)((nint)a + 40) = inMarginTop;
        *(int*)((nint)a + 44) = inMarginRight;
        *(int*)((nint)a + 48) = inMarginBottom;
    }

    /// <summary>
    /// Maps a text-slot type to a settings type by subtracting 2 and switching. Types 2 and 3 both
    /// map to EXIF information, and 4 through 7 map to shooting date, free, centre comment and shot
    /// information. Every other value, including 0, 1, negatives and anything above 7, falls
    /// through to TITLE. Example: type 1 becomes -1, matches no case, and returns TITLE.
    /// </summary>
    internal static EVRAVIK_TEXTSETTINGSTYPE qry(tagEVRAVIK_TEXTSLOTTYPE inTextSlotType)
    {
        EVRAVIK_TEXTSETTINGSTYPE result = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTINGSTYPE_TITLE;
        switch ((int)inTextSlotType - 2)
        {
            case 0:
            case 1:
                result = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTINGSTYPE_EXIF_SETTING_INFORMATION;
                break;
            case 2:
                result = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTINGSTYPE_SHOOTING_DATE;
                break;
            case 3:
                result = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTINGSTYPE_FREE;
                break;
            case 4:
                result = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTINGSTYPE_CENTER_COMMENT;
                break;
            case 5:
                result = EVRAVIK_TEXTSETTINGSTYPE.EVRAVIK_TEXTSETTINGSTYPE_SHOT_INFORMATION;
                break;
        }

        return result;
    }

    internal static unsafe void qsb(std.tr1.ayn* a)
    {
        qsc((std.tr1.ayo*)a);
    }

    /// <summary>
    /// Copy-constructs a colour-module handle from _Other. It stays empty unless the count block is
    /// non-null and jii approves it, and _Other is never changed.
    /// </summary>
    internal static unsafe std.tr1.ayq* qsw(std.tr1.ayq* a, std.tr1.ayq* _Other)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        COLORMODULE_FUNCLIST* ptr2 = (COLORMODULE_FUNCLIST*)*(int*)_Other;
        if (ptr != null && jii(ptr))
        {
            qsz((std.tr1.ayr*)a, ptr2, ptr);
        }

        return a;
    }

    internal static unsafe void qsx(std.tr1.ayq* a)
    {
        qsy((std.tr1.ayr*)a);
    }

    /// <summary>
    /// Reports whether the word at offset 4 is nonzero. qti hands that same word to qtl as the
    /// start of the member at offset 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qtf(ARColorAdjustCache* a)
    {
        return *(int*)((nint)a + 4) != 0;
    }

    /// <summary>
    /// Resets the cache. The member at offset 4 goes to qtl, the member at offset 12 goes to qtj,
    /// and the ints at offsets 20 and 24 are set to -1.
    /// </summary>
    internal static unsafe void qti(ARColorAdjustCache* a)
    {
        qtl((std.tr1.bg*)((nint)a + 4));
        qtj((std.tr1.bw*)((nint)a + 12));
        *(int*)((nint)a + 20) = -1;
        *(int*)((nint)a + 24) = -1;
    }

    /// <summary>
    /// Zeroes both ints of the point in place and returns the same pointer for chaining.
    /// </summary>
    internal static unsafe CmToneCurvePoint* qto(CmToneCurvePoint* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// The setters from qtr to qtv store raw shorts at offsets 26, 28, 30, 60 and 62. qua must run
    /// afterwards to bring them into range.
    /// </summary>
    internal static unsafe void qtr(ARColorImageProcessing* a, short inParam)
    {
        *(short*)((nint)a + 26) = inParam;
    }

    internal static unsafe void qts(ARColorImageProcessing* a, short inXParam)
    {
        *(short*)((nint)a + 28) = inXParam;
    }

    internal static unsafe void qtt(ARColorImageProcessing* a, short inYParam)
    {
        *(short*)((nint)a + 30) = inYParam;
    }

    internal static unsafe void qtu(ARColorImageProcessing* a, short inHighlight)
    {
        *(short*)((nint)a + 60) = inHighlight;
    }

    internal static unsafe void qtv(ARColorImageProcessing* a, short inShadow)
    {
        *(short*)((nint)a + 62) = inShadow;
    }

    /// <summary>
    /// Clamps every adjustment short in place. The shorts at offsets 16 to 24, 30, 60 and 62 are
    /// kept within -50 to 50. Offset 26 is kept within 0 to 15, and offset 28 within -100 to 100.
    /// Each field gets a lower test and then an upper test, and values already in range are left
    /// untouched. Example: qts(a, 150) followed by qua stores 100 at offset 28.
    /// </summary>
    internal static unsafe void qua(ARColorImageProcessing* a)
    {
        if (*(short*)((nint)a + 16) < -50)
        {
            *(short*)((nint)a + 16) = (short)(-50);
        }
        if (*(short*)((nint)a + 16) > 50)
        {
            *(short*)((nint)a + 16) = (short)50;
        }
        if (*(short*)((nint)a + 18) < -50)
        {
            *(short*)((nint)a + 18) = (short)(-50);
        }
        if (*(short*)((nint)a + 18) > 50)
        {
            *(short*)((nint)a + 18) = (short)50;
        }
        if (*(short*)((nint)a + 20) < -50)
        {
            *(short*)((nint)a + 20) = (short)(-50);
        }
        if (*(short*)((nint)a + 20) > 50)
        {
            *(short*)((nint)a + 20) = (short)50;
        }
        if (*(short*)((nint)a + 22) < -50)
        {
            *(short*)((nint)a + 22) = (short)(-50);
        }
        if (*(short*)((nint)a + 22) > 50)
        {
            *(short*)((nint)a + 22) = (short)50;
        }
        if (*(short*)((nint)a + 24) < -50)
        {
            *(short*)((nint)a + 24) = (short)(-50);
        }
        if (*(short*)((nint)a + 24) > 50)
        {
            *(short*)((nint)a + 24) = (short)50;
        }
        if (*(short*)((nint)a + 60) < -50)
        {
            *(short*)((nint)a + 60) = (short)(-50);
        }
        if (*(short*)((nint)a + 60) > 50)
        {
            *(short*)((nint)a + 60) = (short)50;
        }
        if (*(short*)((nint)a + 62) < -50)
        {
            *(short*)((nint)a + 62) = (short)(-50);
        }
        if (*(short*)((nint)a + 62) > 50)
        {
            *(short*)((nint)a + 62) = (short)50;
        }
        if (*(short*)((nint)a + 26) < 0)
        {
            *(short*)((nint)a + 26) = 0;
        }
        if (*(short*)((nint)a + 26) > 15)
        {
            *(short*)((nint)a + 26) = (short)15;
        }
        if (*(short*)((nint)a + 28) < -100)
        {
            *(short*)((nint)a + 28) = (short)(-100);
        }
        if (*(short*)((nint)a + 28) > 100)
        {
            *(short*)((nint)a + 28) = (short)100;
        }
        if (*(short*)((nint)a + 30) < -50)
        {
            *(short*)((nint)a + 30) = (short)(-50);
        }
        if (*(short*)((nint)a + 30) > 50)
        {
            *(short*)((nint)a + 30) = (short)50;
        }
    }

    /// <summary>
    /// Copies the handle in the same way as qsw, but for the object type used by quf. The source is
    /// left unchanged.
    /// </summary>
    internal static unsafe std.tr1.ayv* qud(std.tr1.ayv* a, std.tr1.ayv* _Other)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        std.ayw* ptr2 = (std.ayw*)*(int*)_Other;
        if (ptr != null && jii(ptr))
        {
            qvi((std.tr1.aza*)a, ptr2, ptr);
        }

        return a;
    }

    internal static unsafe void que(std.tr1.ayv* a)
    {
        quu((std.tr1.aza*)a);
    }

    /// <summary>
    /// Returns the raw object pointer word without touching the reference count. quk, qur and qyf
    /// do the same for their handle types.
    /// </summary>
    internal static unsafe std.ayw* quf(std.tr1.ayv* a)
    {
        return (std.ayw*)*(int*)a;
    }

    /// <summary>
    /// Copies a colour-module handle and takes a reference through qvj only when jii approves the
    /// count block.
    /// </summary>
    internal static unsafe std.tr1.ayu* qug(std.tr1.ayu* a, std.tr1.ayu* _Other)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        ARColorImageProcessingModule* ptr2 = (ARColorImageProcessingModule*)*(int*)_Other;
        if (ptr != null && jii(ptr))
        {
            qvj((std.tr1.azb*)a, ptr2, ptr);
        }

        return a;
    }

    internal static unsafe void quh(std.tr1.ayu* a)
    {
        quv((std.tr1.azb*)a);
    }

    internal static unsafe void quj(std.tr1.ayx* a)
    {
        quw((std.tr1.azc*)a);
    }

    internal static unsafe ARCCProcess* quk(std.tr1.ayx* a)
    {
        return (ARCCProcess*)*(int*)a;
    }

    /// <summary>
    /// Zeroes first, last and end, which makes an empty vector that holds no buffer.
    /// </summary>
    internal static unsafe std.ayw* qul(std.ayw* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// Writes the vector's first pointer into b and returns b, giving an iterator to the start.
    /// </summary>
    internal static unsafe std.ayt* qum(std.ayw* a, std.ayt* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Appends a copy of *_Val. The caller keeps its reference, unlike xal. When _Val lies inside
    /// the vector, the index is computed before qux can reallocate, and the copy is built from the
    /// recomputed address through qvf.
    /// </summary>
    internal static unsafe void qun(std.ayw* a, std.tr1.ayy* _Val)
    {
        uint num = *(uint*)((nint)a + 4);
        if ((uint)_Val < num && *(uint*)a <= (uint)_Val)
        {
            uint num2 = (uint)((int)((nint)_Val - *(int*)a) >> 3);
            if (num == *(int*)((nint)a + 8))
            {
                qux(a, 1u);
            }

            qvf((std.ayz*)((nint)a + 12), (std.tr1.ayy*)*(int*)((nint)a + 4), (std.tr1.ayy*)((int)(num2 * 8) + *(int*)a));
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 8;
            return;
        }

        // _Val lies outside the vector, so its address stays valid across growth and qvo copies
        // straight from it.
        if (num == *(int*)((nint)a + 8))
        {
            qux(a, 1u);
        }

        qvo((std.tr1.ayy*)*(int*)((nint)a + 4), _Val);
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 8;
    }

    /// <summary>
    /// Builds an empty handle. The two-argument overload below copies from _Other instead.
    /// </summary>
    internal static unsafe std.tr1.ayy* quo(std.tr1.ayy* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    internal static unsafe void quq(std.tr1.ayy* a)
    {
        quy((std.tr1.azd*)a);
    }

    internal static unsafe CmDIBPartData* qur(std.tr1.ayy* a)
    {
        return (CmDIBPartData*)*(int*)a;
    }

    internal static unsafe std.tr1.aub* qus(std.tr1.aub* a, std.tr1.aub* _Other)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        CmColor* ptr2 = (CmColor*)*(int*)_Other;
        if (ptr != null && jii(ptr))
        {
            pwd((std.tr1.avb*)a, ptr2, ptr);
        }

        return a;
    }

    internal static unsafe std.atk* qut(std.atk* a, int* _Val1, std.tr1.aub* _Val2)
    {
        *(int*)a = *_Val1;
        std.tr1.aub* ptr = (std.tr1.aub*)((nint)a + 4);
        *(int*)ptr = 0;
        *(int*)((nint)ptr + 4) = 0;
        if (ptr != _Val2)
        {
            std.tr1._Ref_count_base* intPtr = (std.tr1._Ref_count_base*)*(int*)((nint)ptr + 4);
            *(int*)((nint)ptr + 4) = *(int*)((nint)_Val2 + 4);
            *(int*)((nint)_Val2 + 4) = (int)intPtr;
            CmColor* ptr2 = (CmColor*)*(int*)ptr;
            *(int*)ptr = *(int*)_Val2;
            *(int*)_Val2 = (int)ptr2;
        }

        return a;
    }

    internal static unsafe std.aua* quz(std.aua* a)
    {
        pnc((std.ava*)a);
        return a;
    }

    /// <summary>
    /// Frees the storage. The element count argument is ignored.
    /// </summary>
    internal static unsafe void qvb(std.ayz* a, std.tr1.ayy* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.tr1.ayv* qvc(std.tr1.ayv* a, std.ayw* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        qvk(a, _Px);
        return a;
    }

    /// <summary>
    /// Starts the handle empty and then lets qvl adopt _Px.
    /// </summary>
    internal static unsafe std.tr1.ayy* qvd(std.tr1.ayy* a, CmDIBPartData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        qvl(a, _Px);
        return a;
    }

    /// <summary>
    /// Forwards to qvm with _Where and _Val, and returns b, which qvm fills.
    /// </summary>
    internal static unsafe std.ayt* qve(std.ayw* a, std.ayt* b, std.ays _Where, std.tr1.ayy* _Val)
    {
        qvm(a, b, _Where, _Val);
        return b;
    }

    /// <summary>
    /// Copy-constructs a DIB-part handle at _Pdest, with the same rules as qmw. A missing or
    /// rejected count block leaves the destination empty, and _Alval is unused.
    /// </summary>
    internal static unsafe void qvf(std.ayz* _Alval, std.tr1.ayy* _Pdest, std.tr1.ayy* _Src)
    {
        std.tr1.ayy* _Pdesta = null;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                *(int*)((nint)_Pdest + 4) = 0;
                _Pdesta = _Pdest;
                std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((nint)_Src + 4);
                CmDIBPartData* ptr2 = (CmDIBPartData*)*(int*)_Src;
                if (ptr == null)
                {
                    flag = true;
                    return;
                }

                if (!jii(ptr))
                {
                    flag = true;
                    return;
                }

                qvz((std.tr1.azd*)_Pdest, ptr2, ptr);
                flag = true;
                return;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Pdesta, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Passes the range to qvy with the vector's allocator at offset 12 and returns the position
    /// qvy returns.
    /// </summary>
    internal static unsafe std.tr1.ayy* qvg(std.ayw* a,
        std.tr1.ayy* _First,
        std.tr1.ayy* _Last,
        std.tr1.ayy* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Alloc = default(std._Nonscalar_ptr_iterator_tag);
        return qvy(_First, _Last, _Ptr, (std.ayz*)((nint)a + 12), 0u, _Alloc);
    }

    /// <summary>
    /// Same construction as qvf, used when no allocator is at hand.
    /// </summary>
    internal static unsafe void qvo(std.tr1.ayy* _Ptr, std.tr1.ayy* _Val)
    {
        std.tr1.ayy* _Ptra = null;
        bool flag = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                _Ptra = _Ptr;
                std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((nint)_Val + 4);
                CmDIBPartData* ptr2 = (CmDIBPartData*)*(int*)_Val;
                if (ptr == null)
                {
                    flag = true;
                    return;
                }

                if (!jii(ptr))
                {
                    flag = true;
                    return;
                }

                qvz((std.tr1.azd*)_Ptr, ptr2, ptr);
                flag = true;
                return;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Ptra, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Destroys a DIB-part vector. It follows the same steps and the same bit-0 free rule as qmx,
    /// with qvn releasing the elements.
    /// </summary>
    internal static unsafe void* qvp(std.ayw* a, uint b)
    {
        if (*(int*)a != 0)
        {
            vyk((std._Container_base0*)a);
            std._Nonscalar_ptr_iterator_tag _Alloc2 = default(std._Nonscalar_ptr_iterator_tag);
            qvn(*(int*)a, *(int*)((nint)a + 4), (std.ayz*)((nint)a + 12), _Alloc2);
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        if ((b & 1) != 0)
        {
            delete((void*)a);
        }

        return (void*)a;
    }

    /// <summary>
    /// Copy-constructs from _Other. _Other keeps its reference, and the result is empty when jii
    /// rejects the count block.
    /// </summary>
    internal static unsafe std.tr1.ayy* quo(std.tr1.ayy* a, std.tr1.ayy* _Other)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        std.tr1._Ref_count_base* ptr = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4);
        CmDIBPartData* ptr2 = (CmDIBPartData*)*(int*)_Other;
        if (ptr != null && jii(ptr))
        {
            qvz((std.tr1.azd*)a, ptr2, ptr);
        }

        return a;
    }

    /// <summary>
    /// Appends a copy of *_Val after growing if the vector is full, with no check for _Val lying
    /// inside the vector. The last pointer moves on only after the new slot is built.
    /// </summary>
    internal static unsafe void qvw(std.ayw* a, std.tr1.ayy* _Val)
    {
        if (*(int*)((nint)a + 4) == *(int*)((nint)a + 8))
        {
            qux(a, 1u);
        }

        std.tr1.ayy* ptr = (std.tr1.ayy*)*(int*)((nint)a + 4);
        std.tr1.ayy* ptr2 = ptr;
        bool flag = false;
        try
        {
            if (ptr != null)
            {
                *(int*)ptr = 0;
                *(int*)((nint)ptr + 4) = 0;
                std.tr1._Ref_count_base* ptr3 = (std.tr1._Ref_count_base*)*(int*)((nint)_Val + 4);
                CmDIBPartData* ptr4 = (CmDIBPartData*)*(int*)_Val;
                if (ptr3 != null && jii(ptr3))
                {
                    qvz((std.tr1.azd*)ptr, ptr4, ptr3);
                }
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr2, (void*)ptr);
            }
        }

        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 8;
    }

    /// <summary>
    /// Moves _Src into _Pdest by swapping both words, which leaves _Src empty. A self-move ends
    /// empty, as in qnt.
    /// </summary>
    internal static unsafe void qwa(std.ayz* _Alval, std.tr1.ayy* _Pdest, std.tr1.ayy* _Src)
    {
        std.tr1.ayy* _Pdesta = null;
        bool flag = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = 0;
                std.tr1.ayy* ptr = (std.tr1.ayy*)((nint)_Pdest + 4);
                *(int*)ptr = 0;
                _Pdesta = _Pdest;
                if (_Pdest == _Src)
                {
                    flag = true;
                    return;
                }

                std.tr1._Ref_count_base** ptr2 = (std.tr1._Ref_count_base**)ptr;
                std.tr1._Ref_count_base* intPtr = (std.tr1._Ref_count_base*)*(int*)ptr2;
                *(int*)ptr2 = *(int*)((nint)_Src + 4);
                *(int*)((nint)_Src + 4) = (int)intPtr;
                CmDIBPartData* ptr3 = (CmDIBPartData*)*(int*)_Pdest;
                *(int*)_Pdest = *(int*)_Src;
                *(int*)_Src = (int)ptr3;
                flag = true;
                return;
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete((void*)_Pdesta, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Rotates the range from _First to _Last left, so _Mid becomes the first element. Euclid's
    /// loop finds gcd(total, shift) in num3, and each of those cycles walks forward by shift,
    /// wrapping past _Last, and swaps neighbouring stops. Example: five elements ABCDE with shift 2
    /// give gcd 1 and the cycle 1,3,0,2,4. The result is CDEAB. The last two parameters are
    /// ignored.
    /// </summary>
    internal static unsafe void qwb(std.tr1.ayy* _First,
        std.tr1.ayy* _Mid,
        std.tr1.ayy* _Last,
        int* __unnamed003,
        std.tr1.ayy* __unnamed004)
    {
        int num = (int)((nint)_Mid - (nint)_First >> 3);
        int num2 = (int)((nint)_Last - (nint)_First >> 3);
        int num3 = num2;
        int num4 = num;
        if (num != 0)
        {
            int num5;
            do
            {
                num5 = num3 % num4;
                num3 = num4;
                num4 = num5;
            }
            while (num5 != 0);
        }

        // A shift of 0 leaves num3 equal to the total, and so does a shift equal to the total. The
        // test then fails and the range is left unchanged.
        if (num3 < num2 && 0 < num3)
        {
            std.tr1.ayy* ptr = (std.tr1.ayy*)((int)_First + num3 * 8);
            do
            {
                std.tr1.ayy* intPtr = ptr;
                std.tr1.ayy* ptr2 = (std.tr1.ayy*)((int)ptr + num * 8);
                std.tr1.ayy* ptr3;
                if (ptr2 == _Last)
                {
                    ptr3 = _First;
                }
                else
                {
                    ptr3 = ptr2;
                }

                std.tr1.ayy* ptr6;
                do
                {
                    std.tr1._Ref_count_base* intPtr2 = (std.tr1._Ref_count_base*)*(int*)((nint)intPtr + 4);
                    *(int*)((nint)intPtr + 4) = *(int*)((nint)ptr3 + 4);
                    *(int*)((nint)ptr3 + 4) = (int)intPtr2;
                    CmDIBPartData* ptr5 = (CmDIBPartData*)*(int*)intPtr;
                    *(int*)intPtr = *(int*)ptr3;
                    *(int*)ptr3 = (int)ptr5;
                    intPtr = ptr3;
                    // num6 counts the elements left from ptr3 to _Last. A step that would reach or
                    // pass _Last wraps to _First plus the overshoot.
                    int num6 = (int)((nint)_Last - (nint)ptr3 >> 3);
                    if (num < num6)
                    {
                        ptr6 = (std.tr1.ayy*)((int)ptr3 + num * 8);
                    }
                    else
                    {
                        ptr6 = (std.tr1.ayy*)((int)_First + (num - num6) * 8);
                    }

                    ptr3 = ptr6;
                }
                while (ptr6 != ptr);
                // Cycles start at _First+gcd and move back one slot each time, down to _First+1.
                // Together they cover every residue modulo gcd.
                num3--;
                ptr = (std.tr1.ayy*)((int)ptr - 8);
            }
            while (num3 > 0);
        }
    }

    /// <summary>
    /// Frees the module's loaded library through FreeLibrary and zeroes the handle. A second call
    /// finds 0 and does nothing.
    /// </summary>
    internal static unsafe void qwh(ARColorImageProcessingModule* a)
    {
        uint num = *(uint*)((nint)a + 4);
        if (num != 0)
        {
            FreeLibrary((HINSTANCE__*)num);
            *(int*)((nint)a + 4) = 0;
        }
    }

    /// <summary>
    /// Deletes the pointer stored at offset 12. The pointer is not cleared afterwards.
    /// </summary>
    internal static unsafe void qwn(std.tr1.azk* a)
    {
        delete((void*)*(int*)((nint)a + 12));
    }

    /// <summary>
    /// qxc sets the static fme flag, qxd clears it, and qxe reads it. No other state is involved.
    /// </summary>
    internal static void qxc()
    {
        fme = true;
    }

    internal static void qxd()
    {
        fme = false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool qxe()
    {
        return fme;
    }

    /// <summary>
    /// Zeroes both words of a and then passes _Px to qxi.
    /// </summary>
    internal static unsafe std.tr1.bg* qxh(std.tr1.bg* a, CmDIBData* _Px)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        qxi(a, _Px);
        return a;
    }

    /// <summary>
    /// Copies the source profile string into offset 8 through vyw. qxq does the same for the
    /// destination profile at offset 40.
    /// </summary>
    internal static unsafe void qxp(ARICMImageProcessing* a, CmString* inSrcProfile)
    {
        vyw((CmString*)((nint)a + 8), inSrcProfile);
    }

    internal static unsafe void qxq(ARICMImageProcessing* a, CmString* inDestProfile)
    {
        vyw((CmString*)((nint)a + 40), inDestProfile);
    }

    /// <summary>
    /// Stores raw enum values with no validation: rendering intent at offset 76, colour matching at
    /// offset 72, colour-management module at offset 80, and the black-point flag as one byte at
    /// offset 84.
    /// </summary>
    internal static unsafe void qxr(ARICMImageProcessing* a, EVRAVIK_RENDERINGINTENT_ID inRenderingIntent)
    {
        *(int*)((nint)a + 76) = (int)inRenderingIntent;
    }

    internal static unsafe void qxs(ARICMImageProcessing* a, EVRAVIK_COLORMATCHING_ID inColorMatching)
    {
        *(int*)((nint)a + 72) = (int)inColorMatching;
    }

    internal static unsafe void qxt(ARICMImageProcessing* a,
        EVRAVIK_COLORMANAGEMENTMODULE_ID inColorManagementModule)
    {
        *(int*)((nint)a + 80) = (int)inColorManagementModule;
    }

    internal static unsafe void qxu(ARICMImageProcessing* a,
        [MarshalAs(UnmanagedType.U1)] bool inBlackPoint)
    {
        *(bool*)((nint)a + 84) = inBlackPoint;
    }

    internal static unsafe void qye(std.tr1.gd* a)
    {
        qyk((std.tr1.azp*)a);
    }

    internal static unsafe CmDIBDivider* qyf(std.tr1.gd* a)
    {
        return (CmDIBDivider*)*(int*)a;
    }

    /// <summary>
    /// Zeroes a byte vector's first, last and end pointers.
    /// </summary>
    internal static unsafe std.azn* qyg(std.azn* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// Releases the byte buffer and zeroes the three pointers. Bytes need no per-element
    /// destruction, so no range walk is made.
    /// </summary>
    internal static unsafe void qyh(std.azn* a)
    {
        if (*(int*)a != 0)
        {
            vyk((std._Container_base0*)a);
            delete((void*)*(int*)a);
        }

        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// Returns first plus _Pos without comparing it to last, so the caller must keep _Pos below the
    /// size.
    /// </summary>
    internal static unsafe byte* qyj(std.azn* a, uint _Pos)
    {
        return (byte*)(*(int*)a + (int)_Pos);
    }

    internal static unsafe void qyn(std.azo* a, byte* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The comparison is unsigned, so the result is a true minimum. Example: qyp(3, 0xFFFFFFFF)
    /// returns 3.
    /// </summary>
    internal static uint qyp(uint a, uint b)
    {
        return (uint)((a < b) ? ((int)a) : ((int)b));
    }

    /// <summary>
    /// Copies the bytes from _First to _Last to _Ptr with memmove, so overlapping ranges are
    /// allowed. It returns the end of the copied block, and an empty range returns _Ptr.
    /// </summary>
    internal static unsafe byte* qyq(std.azn* a, byte* _First, byte* _Last, byte* _Ptr)
    {
        int num = (int)((nint)_Last - (nint)_First);
        return (byte*)((byte*)memmove((void*)_Ptr, (void*)_First, (uint)num) + num);
    }
}
