/*
 * Gives layout objects plain helper access through raw byte offsets. The helpers compare and
 * intersect rectangles, test whether a point lies in a rectangle and tell drag direction, with the
 * axes swapped for horizontal layouts. They also read and write settings at fixed offsets in page,
 * sample-print, guide and drag objects. A second group handles two-word shared handles, with the
 * object pointer at offset 0 and the count at offset 4. Copies share only when jii accepts the
 * count, and moves swap into a zeroed destination so the source ends empty. Lists of these handles
 * keep first, last and end pointers at 0, 4 and 8 and an allocator-like member at 12; appends grow
 * when last reaches end, and teardown cleans the elements, frees the storage and zeroes the list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Compares two area records field by field. It checks the four ints after offset 4, then the
    /// four after offset 24 (both laid out like an ap's fields), then the ap rectangles at 44 and
    /// 64 through jud. The &amp;&amp; chain stops at the first mismatch, so jud runs only when all
    /// eight ints agree, and true comes back only when every part matches.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qas(CmCipeAreaInfo* self, CmCipeAreaInfo* inOther)
    {
        if (*(int*)((nint)self + 4u + 4L) == *(int*)((nint)inOther + 4L + 4L)
            && *(int*)((nint)self + 4u + 8L) == *(int*)((nint)inOther + 4L + 8L)
            && *(int*)((nint)self + 4u + 12L) == *(int*)((nint)inOther + 4L + 12L)
            && *(int*)((nint)self + 4u + 16L) == *(int*)((nint)inOther + 4L + 16L)
            && *(int*)((nint)self + 24L + 4L) == *(int*)((nint)inOther + 24L + 4L)
            && *(int*)((nint)self + 24L + 8L) == *(int*)((nint)inOther + 24L + 8L)
            && *(int*)((nint)self + 24L + 12L) == *(int*)((nint)inOther + 24L + 12L)
            && *(int*)((nint)self + 24L + 16L) == *(int*)((nint)inOther + 24L + 16L)
            && jud((ap*)((nint)self + 44u), (ap*)((nint)inOther + 44L))
            && jud((ap*)((nint)self + 64u), (ap*)((nint)inOther + 64L)))
        {
            return true;
        }
        return false;
    }

    internal static unsafe void qbg(ARPageDataManager* self)
    {
    }

    internal static unsafe EVRAVIK_PAGEDIRECTION qbj(ARPageDataManager* self)
    {
        return EVRAVIK_PAGEDIRECTION.EVRAVIK_PAGEDIRECTION_RIGHT;
    }

    internal static unsafe void qbk(ARPageDataManager* self, int inSlotID, int inMoveX, int inMoveY)
    {
        qbr(self);
    }

    internal static unsafe void qbl(ARPageDataManager* self, int inSlotID, int inScale)
    {
        qbr(self);
    }

    /// <summary>
    /// Records which way a page change went in the int at offset 56: 1 for a move to a lower page,
    /// 2 for a move to a higher one. Equal page numbers leave the stored value untouched, so going
    /// from page 3 to 1 stores 1, while going from 3 to 3 keeps whatever the last change set.
    /// </summary>
    internal static unsafe void qbp(ARPageDataManager* self, int inOldPage, int inNewPage)
    {
        if (inOldPage > inNewPage)
        {
            *(int*)((nint)self + 56) = 1;
        }
        else if (inOldPage < inNewPage)
        {
            *(int*)((nint)self + 56) = 2;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qca(ARPageDataManager* self)
    {
        return false;
    }

    internal static unsafe int qch(ARPageLayoutManager* self)
    {
        return *(int*)((nint)self + 96);
    }

    internal static unsafe tagEVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION qcr(ARRollPaperPreviewManager* self, ARMainWindowPageDataManager* inMainWindowPageDataManager, EVRAVIK_PAGEDIRECTION inPageDirection)
    {
        // Subtracting 1 makes the values from pax zero-based. So 1 and 5 give down, 2 gives up, 3
        // gives right and 4 gives left, and any other value, including 0 or a negative, falls back
        // to down.
        switch ((int)pax(inMainWindowPageDataManager, inPageDirection) - 1)
        {
            case 0:
            case 4:
                return tagEVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION.EVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION_DOWN;
            case 1:
                return tagEVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION.EVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION_UP;
            case 2:
                return tagEVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION.EVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION_RIGHT;
            case 3:
                return tagEVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION.EVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION_LEFT;
            default:
                return tagEVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION.EVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION_DOWN;
        }
    }

    /// <summary>
    /// Sample-print settings are consecutive 4-byte enums: correction type at 4, color balance at
    /// 8, pattern size at 12 and parameter size at 16.
    /// </summary>
    internal static unsafe EVRAVIK_SAMPLEPRINT_CORRECTIONTYPE qdc(CmSamplePrintInfo* self)
    {
        return *(EVRAVIK_SAMPLEPRINT_CORRECTIONTYPE*)((nint)self + 4);
    }

    /// <summary>
    /// The two flags are single bytes at 12 and 13, so each setter writes exactly one byte and
    /// leaves its neighbour intact.
    /// </summary>
    internal static unsafe void qdh(ARSamplePrintDescriptionManager* self, [MarshalAs(UnmanagedType.U1)] bool inMonoXYMode)
    {
        *(bool*)((nint)self + 12) = inMonoXYMode;
    }

    internal static unsafe void qdi(ARSamplePrintDescriptionManager* self, [MarshalAs(UnmanagedType.U1)] bool inDirectGrayscaleAvailable)
    {
        *(bool*)((nint)self + 13) = inDirectGrayscaleAvailable;
    }

    /// <summary>
    /// Fills a pair-shaped record: the int at offset 0 comes from *_Val1 and the CmString at offset
    /// 4 is set through vyx. It returns self so the call can be chained.
    /// </summary>
    internal static unsafe std.rs* qdo(std.rs* self, int* _Val1, CmString* _Val2)
    {
        *(int*)self = *_Val1;
        vyx((CmString*)((nint)self + 4), _Val2);
        return self;
    }

    internal static unsafe EVRAVIK_SAMPLEPRINT_COLORBALANCETYPE qdp(CmSamplePrintInfo* self)
    {
        return *(EVRAVIK_SAMPLEPRINT_COLORBALANCETYPE*)((nint)self + 8);
    }

    internal static unsafe EVRAVIK_SAMPLEPRINT_PATTERNSIZE qdq(CmSamplePrintInfo* self)
    {
        return *(EVRAVIK_SAMPLEPRINT_PATTERNSIZE*)((nint)self + 12);
    }

    internal static unsafe EVRAVIK_SAMPLEPRINT_PARAMETERSIZE qdr(CmSamplePrintInfo* self)
    {
        return *(EVRAVIK_SAMPLEPRINT_PARAMETERSIZE*)((nint)self + 16);
    }

    internal static unsafe EVRAVIK_ROTATE_TYPE qdt(ARSamplePrintLayoutData* self)
    {
        return *(EVRAVIK_ROTATE_TYPE*)((nint)self + 100);
    }

    internal static unsafe int qef(ARSamplePrintPageDataManager* self)
    {
        return 1;
    }

    internal static unsafe int qeg(ARSamplePrintPageDataManager* self)
    {
        return 1;
    }

    internal static unsafe void qei(ARSamplePrintPageDataManager* self, int inPageNumber, EVRAVIK_PAGEDIRECTION inPageDirection, [MarshalAs(UnmanagedType.U1)] bool inAdjustOffset)
    {
    }

    internal static unsafe void qej(ARSamplePrintPageDataManager* self, int inSlotID, EVRAVIK_ROTATE_TYPE inAppendRotation)
    {
    }

    internal static unsafe void qek(ARSamplePrintPageDataManager* self, int inSlotID)
    {
    }

    internal static unsafe void qek(ARSamplePrintPageDataManager* self, int inSlotID, tagEVRAVIK_PHOTOINFO_POSTYPE inPhotoInfoPosType)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qem(ARSamplePrintPageDataManager* self, EVRAVIK_PREVIEWOBJTYPE* outObjType, uint* outID, ap* outRect, [MarshalAs(UnmanagedType.U1)] bool inNeedsRealRect)
    {
        return false;
    }

    internal static unsafe void qen(ARSamplePrintPageDataManager* self, int* outTop, int* outLeft)
    {
    }

    internal static unsafe void qeo(ARSamplePrintPageDataManager* self, int inTop, int inLeft)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qep(ARSamplePrintPageDataManager* self, int* outTopMin, int* outLeftMin, int* outTopMax, int* outLeftMax)
    {
        return false;
    }

    internal static unsafe void qer(ARSamplePrintPageDataManager* self, [MarshalAs(UnmanagedType.U1)] bool isSelectedSlotMovingMode)
    {
    }

    internal static unsafe void qes(ARSamplePrintPageDataManager* self)
    {
    }

    internal static unsafe EVRAVIK_PAGEDIRECTION qfa(ARSamplePrintPageDataManager* self)
    {
        return *(EVRAVIK_PAGEDIRECTION*)((nint)self + 476);
    }

    /// <summary>
    /// Returns the length of the rectangle based at offset 456 along the stored page direction.
    /// When the direction int at 476 is zero it takes the field at 468 minus the one at 460;
    /// otherwise it takes 472 minus 464. Example with 10, 20, 110, 70 at 460, 464, 468, 472:
    /// direction zero gives 100, any other direction gives 50.
    /// </summary>
    internal static unsafe int qfb(ARSamplePrintPageDataManager* self)
    {
        if (*(int*)((nint)self + 476) == 0)
        {
            return *(int*)((nint)self + 456u + 12L) - *(int*)((nint)self + 456 + 4);
        }
        return *(int*)((nint)self + 456u + 16L) - *(int*)((nint)self + 456 + 8);
    }

    /// <summary>
    /// Copy-constructs a shared handle. The destination is zeroed first and stays empty unless
    /// _Other's count is non-null and jii returns true for it. Only then does qgb attach the same
    /// pointer and count to self.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tr1.aon* qfp(std.tr1.aon* self, std.tr1.aon* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        ARSamplePrintLayoutData* pointer = *(ARSamplePrintLayoutData**)_Other;
        if (refCount != null && jii(refCount))
        {
            qgb((std.tr1.aot*)self, pointer, refCount);
        }
        return self;
    }

    /// <summary>
    /// Disposes the handle by passing its two words to qfy under the aot view.
    /// </summary>
    internal static unsafe void qfq(std.tr1.aon* self)
    {
        qfy((std.tr1.aot*)self);
    }

    /// <summary>
    /// qfr and qfs both return the object pointer at offset 0 and never touch the count.
    /// </summary>
    internal static unsafe ARSamplePrintLayoutData* qfr(std.tr1.aon* self)
    {
        return *(ARSamplePrintLayoutData**)self;
    }

    internal static unsafe ARSamplePrintLayoutData* qfs(std.tr1.aon* self)
    {
        return *(ARSamplePrintLayoutData**)self;
    }

    internal static unsafe ARSamplePrintDescriptionManager* qfu(std.tr1.aok* self)
    {
        return *(ARSamplePrintDescriptionManager**)self;
    }

    internal static unsafe void qfw(std.tr1.axh* self)
    {
        qfz((std.tr1.axi*)self);
    }

    /// <summary>
    /// Intersects two rectangles into self, whose offset 0 is never written. Each input must be
    /// non-empty (offset 4 below 12 and offset 8 below 16), and the two must overlap strictly on
    /// both axes, so edges that only touch do not count. On success self takes the larger lower
    /// bound and the smaller upper bound on each axis; on failure all four fields become zero and
    /// false is returned. Example: (0,0,10,10) with (5,5,20,20) gives (5,5,10,10), while with
    /// (10,0,20,10) it gives zeros because 10 &lt; 10 fails.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool qga(ap* self, ap* inRect1, ap* inRect2)
    {
        if (*(int*)((nint)inRect1 + 4) < *(int*)((nint)inRect1 + 12)
            && *(int*)((nint)inRect1 + 8) < *(int*)((nint)inRect1 + 16)
            && *(int*)((nint)inRect2 + 4) < *(int*)((nint)inRect2 + 12)
            && *(int*)((nint)inRect2 + 8) < *(int*)((nint)inRect2 + 16)
            && *(int*)((nint)inRect2 + 8) < *(int*)((nint)inRect1 + 16)
            && *(int*)((nint)inRect2 + 4) < *(int*)((nint)inRect1 + 12)
            && *(int*)((nint)inRect1 + 4) < *(int*)((nint)inRect2 + 12)
            && *(int*)((nint)inRect1 + 8) < *(int*)((nint)inRect2 + 16))
        {
            *(int*)((nint)self + 4) = ((*(int*)((nint)inRect1 + 4) > *(int*)((nint)inRect2 + 4)) ? (*(int*)((nint)inRect1 + 4)) : (*(int*)((nint)inRect2 + 4)));
            *(int*)((nint)self + 12) = ((*(int*)((nint)inRect1 + 12) < *(int*)((nint)inRect2 + 12)) ? (*(int*)((nint)inRect1 + 12)) : (*(int*)((nint)inRect2 + 12)));
            *(int*)((nint)self + 8) = ((*(int*)((nint)inRect1 + 8) > *(int*)((nint)inRect2 + 8)) ? (*(int*)((nint)inRect1 + 8)) : (*(int*)((nint)inRect2 + 8)));
            *(int*)((nint)self + 16) = ((*(int*)((nint)inRect1 + 16) < *(int*)((nint)inRect2 + 16)) ? (*(int*)((nint)inRect1 + 16)) : (*(int*)((nint)inRect2 + 16)));
            return true;
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        *(int*)((nint)self + 16) = 0;
        return false;
    }

    /// <summary>
    /// The cell's four doubles sit at offsets 8, 16, 24 and 32. Each setter overwrites one of them
    /// without checking the value.
    /// </summary>
    internal static unsafe void qgj(CmIndexCellData* self, double inValue)
    {
        *(double*)((nint)self + 8) = inValue;
    }

    internal static unsafe void qgk(CmIndexCellData* self, double inValue)
    {
        *(double*)((nint)self + 16) = inValue;
    }

    internal static unsafe void qgl(CmIndexCellData* self, double inValue)
    {
        *(double*)((nint)self + 24) = inValue;
    }

    internal static unsafe void qgm(CmIndexCellData* self, double inValue)
    {
        *(double*)((nint)self + 32) = inValue;
    }

    /// <summary>
    /// Copies the rectangle into self's ap-shaped block at offset 4 (fields 8 to 20). It writes
    /// only when at least one of the four values differs, so an equal rectangle leaves the memory
    /// untouched.
    /// </summary>
    internal static unsafe void qgx(ARPageDataCreator* self, ap* inRect)
    {
        int left = *(int*)((nint)inRect + 4);
        if (*(int*)((nint)self + 4u + 4L) != left || *(int*)((nint)self + 4u + 8L) != *(int*)((nint)inRect + 8) || *(int*)((nint)self + 4u + 12L) != *(int*)((nint)inRect + 12) || *(int*)((nint)self + 4u + 16L) != *(int*)((nint)inRect + 16))
        {
            *(int*)((nint)self + 4u + 4L) = left;
            *(int*)((nint)self + 4u + 8L) = *(int*)((nint)inRect + 8);
            *(int*)((nint)self + 4u + 12L) = *(int*)((nint)inRect + 12);
            *(int*)((nint)self + 4u + 16L) = *(int*)((nint)inRect + 16);
        }
    }

    internal static unsafe void qhn(ARPageLayoutManager* self)
    {
        *(bool*)((nint)self + 108) = true;
    }

    /// <summary>
    /// Produces an empty shared handle, with both the object pointer and the count set to null.
    /// </summary>
    internal unsafe static std.tr1.ya* lek(std.tr1.ya* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Move-constructs a shared handle. Self is zeroed and then swapped with _Right, so self takes
    /// _Right's pointer and count and _Right is left holding zeros. No count is incremented or
    /// decremented, so ownership passes without any extra reference.
    /// </summary>
    internal unsafe static std.tr1.ya* wyp(std.tr1.ya* self, std.tr1.ya* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        if (self != _Right)
        {
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)self + 4);
            *(std.tr1._Ref_count_base**)((nint)self + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = refCount;
            std.aco* pointer = *(std.aco**)self;
            *(std.aco**)self = *(std.aco**)_Right;
            *(std.aco**)_Right = pointer;
        }
        return self;
    }

    /// <summary>
    /// Uses the same zero-then-swap move as wyp, applied to handles of CmPageCreatorInfo.
    /// </summary>
    internal unsafe static std.tr1.yc* qhw(std.tr1.yc* self, std.tr1.yc* _Right)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        if (self != _Right)
        {
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)self + 4);
            *(std.tr1._Ref_count_base**)((nint)self + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = refCount;
            CmPageCreatorInfo* pointer = *(CmPageCreatorInfo**)self;
            *(CmPageCreatorInfo**)self = *(CmPageCreatorInfo**)_Right;
            *(CmPageCreatorInfo**)_Right = pointer;
        }
        return self;
    }

    /// <summary>
    /// Moves the two words of _Right into self and zeroes _Right, so only self holds the pair
    /// afterwards.
    /// </summary>
    internal unsafe static std.tr1.hm* qhx(std.tr1.hm* self, std.tr1.hn* _Right, void** tag)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }

    /// <summary>
    /// qib and qic read through the CmPageCreatorInfo pointer stored at offset 120 and return what
    /// wbv or wbu computes from it.
    /// </summary>
    internal unsafe static int qib(CmLayoutData* self)
    {
        return wbv(*(CmPageCreatorInfo**)((nint)self + 120));
    }

    internal unsafe static int qic(CmLayoutData* self)
    {
        return wbu(*(CmPageCreatorInfo**)((nint)self + 120));
    }

    /// <summary>
    /// The guide type lives in the int at offset 4. qig copies a rectangle into the ap-shaped block
    /// at offset 8 (fields 12 to 24), and qih reads back the value that qif wrote.
    /// </summary>
    internal unsafe static void qif(CmControlGuideObject* self, tagEVRAVIK_CONTROL_GUIDE_TYPE inGuideType)
    {
        *(int*)((nint)self + 4) = (int)inGuideType;
    }

    internal unsafe static void qig(CmControlGuideObject* self, ap* inRect)
    {
        *(int*)((nint)self + 8 + 4) = *(int*)((nint)inRect + 4);
        *(int*)((nint)self + 8 + 8) = *(int*)((nint)inRect + 8);
        *(int*)((nint)self + 8 + 12) = *(int*)((nint)inRect + 12);
        *(int*)((nint)self + 8 + 16) = *(int*)((nint)inRect + 16);
    }

    internal unsafe static tagEVRAVIK_CONTROL_GUIDE_TYPE qih(CmControlGuideObject* self)
    {
        return *(tagEVRAVIK_CONTROL_GUIDE_TYPE*)((nint)self + 4);
    }

    /// <summary>
    /// The drag layout keeps two ids as unsigned ints at offsets 32 and 36.
    /// </summary>
    internal unsafe static uint qil(ARUIDragLayout* self)
    {
        return *(uint*)((nint)self + 32);
    }

    internal unsafe static uint qim(ARUIDragLayout* self)
    {
        return *(uint*)((nint)self + 36);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool qin(ARUIDragIndexLayout* self)
    {
        return *(byte*)((nint)self + 68) != 0;
    }

    /// <summary>
    /// Reports whether the drag move type at offset 100, which qiq returns, differs from the int at
    /// offset 96.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool qio(ARUIDragIndexLayout* self)
    {
        return *(int*)((nint)self + 100) != *(int*)((nint)self + 96);
    }

    internal unsafe static tagEVRAVIK_PREVIEW_DRAGGING_TYPE qip(ARUIDragIndexLayout* self)
    {
        return tagEVRAVIK_PREVIEW_DRAGGING_TYPE.EVRAVIK_PREVIEW_DRAGGING_TYPE_XY;
    }

    internal unsafe static tagEVRAVIK_DRAGMOVETYPE qiq(ARUIDragIndexLayout* self)
    {
        return *(tagEVRAVIK_DRAGMOVETYPE*)((nint)self + 100);
    }

    /// <summary>
    /// Orientation decides which coordinate counts as vertical. In horizontal layout the offset-4
    /// coordinate is used and a larger value means up; otherwise the offset-8 coordinate is used
    /// and a smaller value means up. Example: a move from (5,5) to (7,5) is up in horizontal layout
    /// but not in the other. Since every test is strict, equal positions are never a move in any
    /// direction.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMoveUp(aq* inPos, aq* inPrevPos, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation)
    {
        if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_HORZ)
        {
            return *(int*)((nint)inPos + 4) > *(int*)((nint)inPrevPos + 4);
        }
        return *(int*)((nint)inPos + 8) < *(int*)((nint)inPrevPos + 8);
    }

    /// <summary>
    /// Mirrors IsMoveUp on the same axis with the comparison reversed, so a single move never
    /// reports both up and down.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMoveDown(aq* inPos, aq* inPrevPos, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation)
    {
        if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_HORZ)
        {
            return *(int*)((nint)inPos + 4) < *(int*)((nint)inPrevPos + 4);
        }
        return *(int*)((nint)inPos + 8) > *(int*)((nint)inPrevPos + 8);
    }

    /// <summary>
    /// In horizontal layout a smaller offset-8 coordinate means left; otherwise a smaller offset-4
    /// coordinate does. Example: a move from (5,5) to (5,3) is left only in horizontal layout.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMoveLeft(aq* inPos, aq* inPrevPos, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation)
    {
        if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_HORZ)
        {
            return *(int*)((nint)inPos + 8) < *(int*)((nint)inPrevPos + 8);
        }
        return *(int*)((nint)inPos + 4) < *(int*)((nint)inPrevPos + 4);
    }

    /// <summary>
    /// Mirrors IsMoveLeft with the comparison reversed.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMoveRight(aq* inPos, aq* inPrevPos, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation)
    {
        if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.EVRAVIK_LAYOUT_ORIENTATION_HORZ)
        {
            return *(int*)((nint)inPos + 8) > *(int*)((nint)inPrevPos + 8);
        }
        return *(int*)((nint)inPos + 4) > *(int*)((nint)inPrevPos + 4);
    }

    /// <summary>
    /// Disposes the guide handle by passing it to qjv under the axq view.
    /// </summary>
    internal static unsafe void qjf(std.tr1.axm* self)
    {
        qjv((std.tr1.axq*)self);
    }

    internal static unsafe CmControlGuideObject* qjg(std.tr1.axm* self)
    {
        return *(CmControlGuideObject**)self;
    }

    /// <summary>
    /// Copy-constructs a handle to a guide list the same way qfp does. The result is empty unless
    /// the source count is non-null and jii accepts it, in which case qkg attaches the shared
    /// pointer.
    /// </summary>
    [SpecialName]
    internal static unsafe std.tr1.axn* qjh(std.tr1.axn* self, std.tr1.axn* _Other)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        std.axo* pointer = *(std.axo**)_Other;
        if (refCount != null && jii(refCount))
        {
            qkg((std.tr1.axr*)self, pointer, refCount);
        }
        return self;
    }

    internal static unsafe void qjj(std.tr1.axn* self)
    {
        qjw((std.tr1.axr*)self);
    }

    internal static unsafe std.axo* qjk(std.tr1.axn* self)
    {
        return *(std.axo**)self;
    }

    /// <summary>
    /// qjq and qjr build an iterator by copying the list's first pointer (offset 0) or last pointer
    /// (offset 4) into result, which they return for chaining.
    /// </summary>
    internal static unsafe std.axk* qjq(std.axo* self, std.axk* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.axk* qjr(std.axo* self, std.axk* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// Appends a copy of a guide handle to a list of 8-byte elements. When _Val points inside the
    /// list, its position is saved as an index before qjx may grow the storage, and the source is
    /// found again from the first pointer afterwards. Example: with first at 1000 and _Val at 1016
    /// the index is 2, and the copy reads from first + 16. Both branches grow when last equals end,
    /// and both advance last by 8 only after the element is built.
    /// </summary>
    internal static unsafe void qjt(std.axo* self, std.tr1.axm* _Val)
    {
        std.tr1.axm* last = *(std.tr1.axm**)((nint)self + 4);
        if (_Val < last && *(std.tr1.axm**)self <= _Val)
        {
            // Shifting by 3 divides the byte distance by the 8-byte element size.
            nint index = ((nint)_Val - (nint)(*(std.tr1.axm**)self)) >> 3;
            if (last == *(std.tr1.axm**)((nint)self + 8))
            {
                qjx(self, 1u);
            }
            qkc((std.axp*)((nint)self + 12), *(std.tr1.axm**)((nint)self + 4), (std.tr1.axm*)((nint)(*(std.tr1.axm**)self) + index * 8));
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
        }
        else
        {
            if (last == *(std.tr1.axm**)((nint)self + 8))
            {
                qjx(self, 1u);
            }
            qkk(*(std.tr1.axm**)((nint)self + 4), _Val);
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
        }
    }

    /// <summary>
    /// Frees the storage block at _Ptr with delete.
    /// </summary>
    internal static unsafe void qjz(std.axp* self, std.tr1.axm* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Tests half-open containment. The point's offset-4 coordinate must lie in [rect+4, rect+12)
    /// and its offset-8 coordinate in [rect+8, rect+16). With rect (0,0,10,10), the point (0,0) is
    /// inside and (10,5) is not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool pne(ap* self, aq* inPoint)
    {
        if (*(int*)((nint)inPoint + 4) >= *(int*)((nint)self + 4) && *(int*)((nint)inPoint + 4) < *(int*)((nint)self + 12) && *(int*)((nint)inPoint + 8) >= *(int*)((nint)self + 8))
        {
            return *(int*)((nint)inPoint + 8) < *(int*)((nint)self + 16);
        }
        return false;
    }

    /// <summary>
    /// Starts from an empty handle and lets qkh attach _Px.
    /// </summary>
    internal unsafe static std.tr1.axm* qka(std.tr1.axm* self, CmControlGuideObject* _Px)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        qkh(self, _Px);
        return self;
    }

    /// <summary>
    /// Builds a copy of the handle at _Src in raw memory at _Pdest, and does nothing for a null
    /// destination. The destination is zeroed first and shares _Src's pointer and count through qkf
    /// only when the count is non-null and jii accepts it; otherwise it stays empty. flag is set on
    /// every normal exit, so the finally block deletes the destination only when an exception
    /// escapes.
    /// </summary>
    internal unsafe static void qkc(std.axp* _Alval, std.tr1.axm* _Pdest, std.tr1.axm* _Src)
    {
        std.tr1.axm* result = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
                return;
            }
            *(int*)_Pdest = 0;
            *(int*)((nint)_Pdest + 4) = 0;
            std.tr1._Ref_count_base* pK = *(std.tr1._Ref_count_base**)((nint)_Src + 4);
            CmControlGuideObject* pN = *(CmControlGuideObject**)_Src;
            if (pK == null)
            {
                flag = true;
                return;
            }
            if (!jii(pK))
            {
                flag = true;
                return;
            }
            qkf((std.tr1.axq*)_Pdest, pN, pK);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Pdest);
            }
        }
    }

    /// <summary>
    /// Passes the range [_First, _Last), the destination _Ptr and the list's allocator-like member
    /// at offset 12 to qkw, and returns qkw's result.
    /// </summary>
    internal unsafe static std.tr1.axm* qkd(std.axo* self, std.tr1.axm* _First, std.tr1.axm* _Last, std.tr1.axm* _Ptr)
    {
        return qkw(_First, _Last, _Ptr, (std.axp*)((nint)self + 12u), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Uses the same guarded copy construction as qkc but without an allocator argument. qjt calls
    /// it when the appended value lies outside the list.
    /// </summary>
    internal unsafe static void qkk(std.tr1.axm* _Ptr, std.tr1.axm* _Val)
    {
        std.tr1.axm* ptr = _Ptr;
        bool flag = false;
        try
        {
            if (_Ptr == null)
            {
                flag = true;
                return;
            }
            *(int*)_Ptr = 0;
            *(int*)((nint)_Ptr + 4) = 0;
            std.tr1._Ref_count_base* pK = *(std.tr1._Ref_count_base**)((nint)_Val + 4);
            CmControlGuideObject* pN = *(CmControlGuideObject**)_Val;
            if (pK == null)
            {
                flag = true;
                return;
            }
            if (!jii(pK))
            {
                flag = true;
                return;
            }
            qkf((std.tr1.axq*)_Ptr, pN, pK);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, _Ptr);
            }
        }
    }

    /// <summary>
    /// Tears down a guide-handle list. When first is non-null, vyk runs on the container, qkj
    /// cleans every element in [first, last) with the member at 12, and the block is deleted. The
    /// three pointers are then zeroed so the list reads as empty. Bit 0 of bbits also frees the
    /// list object itself: a value of 1 deletes self, while 0 keeps it for reuse.
    /// </summary>
    internal unsafe static void* qkl(std.axo* self, uint bbits)
    {
        if (*(int*)self != 0)
        {
            vyk((std._Container_base0*)self);
            qkj(*(std.tr1.axm**)self, *(std.tr1.axm**)((nint)self + 4), (std.axp*)((nint)self + 12u), default(std._Nonscalar_ptr_iterator_tag));
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)(((nint)self + 4)) = 0;
        *(int*)(((nint)self + 8)) = 0;
        if ((bbits & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Runs the same teardown on the list referenced from offset 12 and then deletes that list. A
    /// null pointer there makes the call do nothing.
    /// </summary>
    internal unsafe static void qkq(std.tr1.axt* self)
    {
        std.axo* ptr = *(std.axo**)((nint)self + 12);
        if (ptr != null)
        {
            if (*(int*)ptr != 0)
            {
                vyk((std._Container_base0*)ptr);
                qkj(*(std.tr1.axm**)ptr, *(std.tr1.axm**)((nint)ptr + 4), (std.axp*)((nint)ptr + 12u), default(std._Nonscalar_ptr_iterator_tag));
                delete(*(void**)ptr);
            }
            *(int*)ptr = 0;
            *(int*)(((nint)ptr + 4)) = 0;
            *(int*)(((nint)ptr + 8)) = 0;
            delete(ptr);
        }
    }

    /// <summary>
    /// Moves the handle at _Src into raw memory at _Pdest by zeroing the destination and swapping
    /// the two words. Afterwards _Src holds a null pointer and a null count, and the count itself
    /// is not changed. The flag and finally block follow the same rule as in qkc.
    /// </summary>
    internal unsafe static void qkx(std.axp* _Alval, std.tr1.axm* _Pdest, std.tr1.axm* _Src)
    {
        std.tr1.axm* result = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
                return;
            }
            *(int*)_Pdest = 0;
            *(int*)((nint)_Pdest + 4) = 0;
            if (_Pdest == _Src)
            {
                flag = true;
                return;
            }
            std.tr1._Ref_count_base** ptr3 = (std.tr1._Ref_count_base**)(((nint)_Pdest + 4));
            std.tr1._Ref_count_base* pK = *ptr3;
            *ptr3 = *(std.tr1._Ref_count_base**)((nint)_Src + 4);
            *(std.tr1._Ref_count_base**)((nint)_Src + 4) = pK;
            CmControlGuideObject* pn = *(CmControlGuideObject**)_Pdest;
            *(CmControlGuideObject**)_Pdest = *(CmControlGuideObject**)_Src;
            *(CmControlGuideObject**)_Src = pn;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Pdest);
            }
        }
    }

    /// <summary>
    /// Reads a single-byte flag at offset 89, where any non-zero value counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qli(CmLayoutData* self)
    {
        return *(byte*)((nint)self + 89) != 0;
    }

    /// <summary>
    /// The slot frame stores its object type at offset 28 and its rotation at offset 32, both as
    /// ints.
    /// </summary>
    internal unsafe static void qlk(CmPreviewSlotFrameData* self, EVRAVIK_PREVIEWOBJTYPE inObjType)
    {
        *(int*)((nint)self + 28) = (int)inObjType;
    }

    internal unsafe static void qll(CmPreviewSlotFrameData* self, EVRAVIK_ROTATE_TYPE inRotateType)
    {
        *(int*)((nint)self + 32) = (int)inRotateType;
    }

    /// <summary>
    /// The control guide keeps its type at offset 4 and its weight at offset 52.
    /// </summary>
    internal unsafe static void qlo(CmControlGuide* self, tagEVRAVIK_CONTROL_GUIDE_TYPE inGuideType)
    {
        *(int*)((nint)self + 4) = (int)inGuideType;
    }

    internal unsafe static void qlp(CmControlGuide* self, int inWeight)
    {
        *(int*)((nint)self + 52) = inWeight;
    }

    internal unsafe static void qls(CmPageCreatorInfo* self, int inImageNum)
    {
        *(int*)((nint)self + 4) = inImageNum;
    }

    /// <summary>
    /// Makes an empty list with first, last and end all null. Because last equals end, the first
    /// append through qmh always calls qmi to grow.
    /// </summary>
    internal unsafe static std.aco* qmg(std.aco* self)
    {
        *(int*)self = 0;
        *(int*)(((nint)self + 4)) = 0;
        *(int*)(((nint)self + 8)) = 0;
        return self;
    }

    /// <summary>
    /// Uses the same append scheme as qjt for slot-frame handles. qmi grows the list when it is
    /// full, qmo copies a value from inside the list by index, and qmw copies a value from outside.
    /// </summary>
    internal unsafe static void qmh(std.aco* self, std.tr1.aen* _Val)
    {
        std.tr1.aen* last = *(std.tr1.aen**)((nint)self + 4);
        if (_Val < last && *(std.tr1.aen**)self <= _Val)
        {
            nint index = ((nint)_Val - (nint)(*(std.tr1.aen**)self)) >> 3;
            if (last == *(std.tr1.aen**)((nint)self + 8))
            {
                qmi(self, 1u);
            }
            qmo((std.axw*)((nint)self + 12), *(std.tr1.aen**)((nint)self + 4), (std.tr1.aen*)((nint)(*(std.tr1.aen**)self) + index * 8));
            *(int*)(((nint)self + 4)) = *(int*)((nint)self + 4) + 8;
        }
        else
        {
            if (last == *(std.tr1.aen**)((nint)self + 8))
            {
                qmi(self, 1u);
            }
            qmw(*(std.tr1.aen**)((nint)self + 4), _Val);
            *(int*)(((nint)self + 4)) = *(int*)((nint)self + 4) + 8;
        }
    }

    /// <summary>
    /// Frees the element block at _Ptr with delete.
    /// </summary>
    internal unsafe static void qmk(std.axw* self, std.tr1.aen* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// qml, qmm and qmn each zero the handle and then pass _Px to qmr, qms or qmu to attach it.
    /// </summary>
    internal unsafe static std.tr1.aen* qml(std.tr1.aen* self, CmPreviewSlotFrameData* _Px)
    {
        *(int*)self = 0;
        *(int*)(((nint)self + 4)) = 0;
        qmr(self, _Px);
        return self;
    }

    internal unsafe static std.tr1.awy* qmm(std.tr1.awy* self, CmControlGuide* _Px)
    {
        *(int*)self = 0;
        *(int*)(((nint)self + 4)) = 0;
        qms(self, _Px);
        return self;
    }

    internal unsafe static std.tr1.ya* qmn(std.tr1.ya* self, std.aco* _Px)
    {
        *(int*)self = 0;
        *(int*)(((nint)self + 4)) = 0;
        qmu(self, _Px);
        return self;
    }

    /// <summary>
    /// Uses the same guarded construction as qkc for slot-frame handles, attaching the shared
    /// pointer through pzw.
    /// </summary>
    internal unsafe static void qmo(std.axw* _Alval, std.tr1.aen* _Pdest, std.tr1.aen* _Src)
    {
        std.tr1.aen* result = _Pdest;
        bool flag = false;
        try
        {
            if (_Pdest == null)
            {
                flag = true;
                return;
            }
            *(int*)_Pdest = 0;
            *(int*)((nint)_Pdest + 4) = 0;
            std.tr1._Ref_count_base* pK = *(std.tr1._Ref_count_base**)((nint)_Src + 4);
            CmPreviewSlotFrameData* pn = *(CmPreviewSlotFrameData**)_Src;
            if (pK == null)
            {
                flag = true;
                return;
            }
            if (!jii(pK))
            {
                flag = true;
                return;
            }
            pzw((std.tr1.aum*)_Pdest, pn, pK);
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(result, _Pdest);
            }
        }
    }

    /// <summary>
    /// Passes the range, the destination and the allocator-like member at offset 12 to qns, and
    /// returns qns's result.
    /// </summary>
    internal unsafe static std.tr1.aen* qmp(std.aco* self, std.tr1.aen* _First, std.tr1.aen* _Last, std.tr1.aen* _Ptr)
    {
        return qns(_First, _Last, _Ptr, (std.axw*)((nint)self + 12u), 0, default(std._Nonscalar_ptr_iterator_tag));
    }
}
