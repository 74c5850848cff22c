internal partial class Module1 {
    /// <summary>
    /// Callback kind passed to oaj after nwu, nwx and nwy refresh the sample print.
    /// </summary>
    private const tabEVRAVIKCallBackType SettingsChangedCallback = (tabEVRAVIKCallBackType)15;
    /// <summary>
    /// Callback kind passed to oaj by nxm, which does no refresh before raising it.
    /// </summary>
    private const tabEVRAVIKCallBackType ActionCallback = (tabEVRAVIKCallBackType)20;
    /// <summary>
    /// Constructs a node value in place at _Pdest. The int at offset 0 is copied, and ntx
    /// copy-constructs the member at offset 8 from the matching member of _Src. A null _Pdest does
    /// nothing, and _Alval is never read. nuv, oda, oef, olv and omz have the same shape, with
    /// other source types and member copiers.
    /// </summary>
    internal static unsafe void nun(std.anl* _Alval, std.anj* _Pdest, std.anj* _Src) {
        if (_Pdest != null) {
            *(int*)_Pdest = *(int*)_Src;
            ntx((std.tr1.ani*)((nint)_Pdest + 8), (std.tr1.ani*)((nint)_Src + 8));
        }
    }
    /// <summary>
    /// Same as nun, except the source is a std.ane and nuw builds the member at offset 8.
    /// </summary>
    internal static unsafe void nuv(std.anl* _Alval, std.anj* _Pdest, std.ane* _Src) {
        if (_Pdest != null) {
            *(int*)_Pdest = *(int*)_Src;
            nuw((std.tr1.ani*)((nint)_Pdest + 8), (std.tr1.ani*)((nint)_Src + 8));
        }
    }
    /// <summary>
    /// Copies no fields and returns self, so the derived assignment methods can call it and
    /// assignments can still be chained.
    /// </summary>
    internal static unsafe IARUISamplePrintWindowManager* nvd(IARUISamplePrintWindowManager* self, IARUISamplePrintWindowManager* other) {
        return self;
    }
    /// <summary>
    /// Assigns the aog part: oal handles the container at offset 4 and jqj the member at offset 20.
    /// nvj repeats these two steps instead of calling this method.
    /// </summary>
    internal static unsafe aog* nvg(aog* self, aog* other) {
        oal((std.aoj*)((nint)self + 4), (std.aoj*)((nint)other + 4));
        jqj((std.pf*)((nint)self + 20), (std.pf*)((nint)other + 20));
        return self;
    }
    /// <summary>
    /// Assigns aoh field by field in rising offset order. It copies the two aog members, the byte
    /// flag at 40, and then the members at 44, 52, 64 and 88 through their own copiers.
    /// </summary>
    internal static unsafe aoh* nvj(aoh* self, aoh* other) {
        oal((std.aoj*)((nint)self + 4), (std.aoj*)((nint)other + 4));
        jqj((std.pf*)((nint)self + 20), (std.pf*)((nint)other + 20));
        *(byte*)((nint)self + 40) = *(byte*)((nint)other + 40);
        wxv((std.tr1.ih*)((nint)self + 44), (std.tr1.ih*)((nint)other + 44));
        jlh((std.tr1.ig*)((nint)self + 52), (std.tr1.ig*)((nint)other + 52));
        jqo((std.tr1.pi*)((nint)self + 64), (std.tr1.pi*)((nint)other + 64));
        jqq((std.tr1.pj*)((nint)self + 88), (std.tr1.pj*)((nint)other + 88));
        return self;
    }
    /// <summary>
    /// Assigns an aoi: nvj handles the aoh part, then the int at 112 and the members at 116 and 124
    /// are copied. On ARUISamplePrintWindowManager, that int at 112 is the handle that nwu, nwx and
    /// nwy test.
    /// </summary>
    internal static unsafe aoi* nvm(aoi* self, aoi* other) {
        nvj((aoh*)self, (aoh*)other);
        *(int*)((nint)self + 112) = *(int*)((nint)other + 112);
        lbj((std.tr1.xm*)((nint)self + 116), (std.tr1.xm*)((nint)other + 116));
        kzj((std.tr1.bz*)((nint)self + 124), (std.tr1.bz*)((nint)other + 124));
        return self;
    }
    /// <summary>
    /// Repeats nvm's steps on the manager and also copies the int at 136. Afterwards both managers
    /// hold the same handle at offset 112.
    /// </summary>
    internal static unsafe ARUISamplePrintWindowManager* nvp(ARUISamplePrintWindowManager* self, ARUISamplePrintWindowManager* other) {
        nvj((aoh*)self, (aoh*)other);
        *(int*)((nint)self + 112) = *(int*)((nint)other + 112);
        lbj((std.tr1.xm*)((nint)self + 116), (std.tr1.xm*)((nint)other + 116));
        kzj((std.tr1.bz*)((nint)self + 124), (std.tr1.bz*)((nint)other + 124));
        *(int*)((nint)self + 136) = *(int*)((nint)other + 136);
        return self;
    }
    internal static unsafe void nvr(std.aoj* self) {
        oam((std.aom*)self);
    }
    /// <summary>
    /// Copies only the member at offset 4; the first four bytes of self keep their old value.
    /// </summary>
    internal static unsafe ARUISamplePrintUIState* nvu(ARUISamplePrintUIState* self, ARUISamplePrintUIState* other) {
        jlh((std.tr1.ig*)((nint)self + 4), (std.tr1.ig*)((nint)other + 4));
        return self;
    }
    internal static unsafe void nwa(ARUISamplePrintWindowManager* self, tagEVRAVIKWindowType inCurActiveWindowType) {
    }
    internal static unsafe void nwb(ARUISamplePrintWindowManager* self) {
    }
    /// <summary>
    /// If a handle is set at offset 112, the grayscale choice is passed to it through qbb. The
    /// method then refreshes through nzn and raises the settings-changed callback. With a zero
    /// handle, qbb is skipped but the refresh and the callback still run, so listeners are notified
    /// even when no print received the setting.
    /// </summary>
    internal static unsafe void nwu(ARUISamplePrintWindowManager* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inGrayScale) {
        uint handle = *(uint*)((nint)self + 112);
        if (handle != 0u) {
            qbb(handle, inGrayScale);
        }
        nzn((aoi*)self);
        oaj((aog*)self, SettingsChangedCallback, true);
    }
    /// <summary>
    /// Follows the same sequence as nwu, but calls qbe on the handle with no argument. nwy is
    /// identical to this method.
    /// </summary>
    internal static unsafe void nwx(ARUISamplePrintWindowManager* self) {
        uint handle = *(uint*)((nint)self + 112);
        if (handle != 0u) {
            qbe(handle);
        }
        nzn((aoi*)self);
        oaj((aog*)self, SettingsChangedCallback, true);
    }
    internal static unsafe void nwy(ARUISamplePrintWindowManager* self) {
        uint handle = *(uint*)((nint)self + 112);
        if (handle != 0u) {
            qbe(handle);
        }
        nzn((aoi*)self);
        oaj((aog*)self, SettingsChangedCallback, true);
    }
    /// <summary>
    /// Raises only the action callback, with no refresh and no handle check.
    /// </summary>
    internal static unsafe void nxm(ARUISamplePrintWindowManager* self) {
        oaj((aog*)self, ActionCallback, true);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tr1.im* nxn(std.tr1.im* self, std.tr1.im* _Other) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        CmSamplePrintInfo* info = *(CmSamplePrintInfo**)_Other;
        if (refCount != null && jii(refCount)) {
            ocq((std.tr1.kr*)self, info, refCount);
        }
        return self;
    }
    internal static unsafe void nxp(std.tr1.im* self) {
        oau((std.tr1.kr*)self);
    }
    /// <summary>
    /// Returns the stored raw pointer without a check. The result is null for an empty holder; nxr
    /// behaves the same.
    /// </summary>
    internal static unsafe CmSamplePrintInfo* nxq(std.tr1.im* self) {
        return *(CmSamplePrintInfo**)self;
    }
    internal static unsafe CmSamplePrintInfo* nxr(std.tr1.im* self) {
        return *(CmSamplePrintInfo**)self;
    }
    internal static unsafe void nxt(std.tr1.jf* self) {
        oav((std.tr1.lo*)self);
    }
    /// <summary>
    /// Clears only the int at offset 16. The int argument is ignored and every other byte is left
    /// as it was.
    /// </summary>
    internal static unsafe std.tr1.jr* nxu(std.tr1.jr* self, int unused) {
        *(int*)((nint)self + 16) = 0;
        return self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool nxx(aoi* self) {
        return false;
    }
    internal static unsafe void nzo(aoi* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inNeedsNotify) {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool nzu(aoh* self) {
        // Reads the byte at offset 4 as a flag; any nonzero value counts as true.
        return *(byte*)((nint)self + 4) != 0;
    }
    internal static unsafe void oae(aoh* self) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.tr1.aok* oan(std.tr1.aok* self, std.tr1.aok* _Other) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Other + 4);
        ARSamplePrintDescriptionManager* manager = *(ARSamplePrintDescriptionManager**)_Other;
        if (refCount != null && jii(refCount)) {
            ocs((std.tr1.aou*)self, manager, refCount);
        }
        return self;
    }
    internal static unsafe void oao(std.tr1.aok* self) {
        oba((std.tr1.aou*)self);
    }
    internal static unsafe ARSamplePrintDescriptionManager* oap(std.tr1.aok* self) {
        // Returns the stored manager pointer, which is null when oan or oca left the holder empty.
        return *(ARSamplePrintDescriptionManager**)self;
    }
    internal static unsafe void oaq(std.tr1.aoo* self) {
        obb((std.tr1.aov*)self);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool oar(std.aau* self, std.aau* _Right) {
        return *(int*)self != *(int*)_Right;
    }
    internal static unsafe void oas(std.aop* self) {
        oat((std.aoq*)self);
    }
    internal static unsafe void oaz(std.aos* self) {
        // Frees the block whose pointer is stored at offset 4 of self.
        delete(*(void**)((nint)self + 4));
    }
    /// <summary>
    /// Follows the pointer at offset 4 of the tree to its head node and returns the address of the
    /// link 4 bytes into that node. On a node, obk, obl and obm return the links at 0, 4 and 8, obn
    /// returns the value at 16, and obi and obj return the flag bytes at 48 and 49.
    /// </summary>
    internal static unsafe std.apa._Node** obf(std.aom* self) {
        return (std.apa._Node**)(*(int*)((nint)self + 4) + 4);
    }
    internal static unsafe sbyte* obi(std.apa._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 48);
    }
    internal static unsafe sbyte* obj(std.apa._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 49);
    }
    internal static unsafe std.apa._Node** obk(std.apa._Node* _Pnode) {
        return (std.apa._Node**)_Pnode;
    }
    internal static unsafe std.apa._Node** obl(std.apa._Node* _Pnode) {
        return (std.apa._Node**)((nint)_Pnode + 4);
    }
    internal static unsafe std.apa._Node** obm(std.apa._Node* _Pnode) {
        return (std.apa._Node**)((nint)_Pnode + 8);
    }
    internal static unsafe std.aox* obn(std.apa._Node* _Pnode) {
        return (std.aox*)((nint)_Pnode + 16);
    }
    /// <summary>
    /// Frees the node; the count argument is never read.
    /// </summary>
    internal static unsafe void obq(std.apb* self, std.apa._Node* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Starts from an empty pair and lets ocw take _Px. oca and ola follow the same two steps with
    /// ocx and olq.
    /// </summary>
    internal static unsafe std.tr1.aoo* oby(std.tr1.aoo* self, ARUISamplePrintUIState* _Px) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        ocw(self, _Px);
        return self;
    }
    internal static unsafe std.tr1.aok* oca(std.tr1.aok* self, ARSamplePrintDescriptionManager* _Px) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        ocx(self, _Px);
        return self;
    }
    /// <summary>
    /// Returns its argument unchanged; ole does the same.
    /// </summary>
    internal static unsafe std.aox* ocl(std.aox* _Val) {
        return _Val;
    }
    /// <summary>
    /// Destroys the value at _Pdest in place through odc, and olf does the same through omb. The
    /// allocator argument is unused in both.
    /// </summary>
    internal static unsafe void ocm(std.aoz* _Alval, std.aox* _Pdest) {
        odc((std.aph*)_Pdest);
    }
    internal static unsafe void oda(std.aoz* _Alval, std.aox* _Pdest, std.aox* _Src) {
        if (_Pdest != null) {
            *(int*)_Pdest = *(int*)_Src;
            obr((std.tr1.aow*)((nint)_Pdest + 8), (std.tr1.aow*)((nint)_Src + 8));
        }
    }
    internal static unsafe void oef(std.aoz* _Alval, std.aox* _Pdest, std.aop* _Src) {
        if (_Pdest != null) {
            *(int*)_Pdest = *(int*)_Src;
            ofg((std.tr1.aow*)((nint)_Pdest + 8), (std.tr1.aow*)((nint)_Src + 8));
        }
    }
    internal static unsafe void* oem(std.tr1.apl* self) {
        return (void*)((nint)self + 4);
    }
    internal static unsafe void* oes(std.tr1.apm* self) {
        return (void*)((nint)self + 8);
    }
    internal static unsafe void* oey(std.tr1.apn* self) {
        return (void*)((nint)self + 8);
    }
    internal static unsafe void ofe(std.tr1.apf* self, std.tr1.jq* _CA0, uint* _CA1) {
        // Passes the value at offset 0 of self, the address of the manager pointer at offset 8,
        // and both arguments on to ofh.
        ofh(*(c.aoe*)self, (ARUISamplePrintWindowManager**)((nint)self + 8), _CA0, _CA1);
    }
    /// <summary>
    /// Stores the font size at offset 36 with no range check. ofp, ofq, ofr and ofs likewise store
    /// alignment at 52, font style at 48, and vertical position at 88 for header settings or 56 for
    /// page settings.
    /// </summary>
    internal static unsafe void ofo(CmTextSettings* self, int inFontSize) {
        *(int*)((nint)self + 36) = inFontSize;
    }
    internal static unsafe void ofp(CmTextSettings* self, EVRAVIK_ALSTYLE inAlignmentStyle) {
        *(int*)((nint)self + 52) = (int)inAlignmentStyle;
    }
    internal static unsafe void ofq(CmTextSettings* self, EVRAVIK_FONTSTYLE inFontStyle) {
        *(int*)((nint)self + 48) = (int)inFontStyle;
    }
    internal static unsafe void ofr(CmHeaderTextSettings* self, int inVirticalPos) {
        *(int*)((nint)self + 88) = inVirticalPos;
    }
    internal static unsafe void ofs(CmPageTextSettings* self, int inVirticalPos) {
        *(int*)((nint)self + 56) = inVirticalPos;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ofx(CmTextSettingsContainer* self, EVRAVIK_TEXTSETTINGSTYPE inType) {
        bool inUse;
        switch ((int)inType - 1) {
        case 0:
            inUse = *(byte*)((nint)self + 4) != 0;
            break;
        case 1:
            inUse = *(byte*)((nint)self + 16) != 0;
            break;
        case 2:
            inUse = *(byte*)((nint)self + 28) != 0;
            break;
        case 3:
            inUse = *(byte*)((nint)self + 40) != 0;
            break;
        case 4:
            inUse = *(byte*)((nint)self + 52) != 0;
            break;
        default:
            inUse = false;
            break;
        }
        return inUse;
    }
    internal static unsafe IARUITextSettingsWindowManager* ogb(IARUITextSettingsWindowManager* self, IARUITextSettingsWindowManager* other) {
        return self;
    }
    /// <summary>
    /// Performs the same two base steps as nvg, but copies the container at offset 4 through ojh.
    /// </summary>
    internal static unsafe apx* oge(apx* self, apx* other) {
        ojh((std.apz*)((nint)self + 4), (std.apz*)((nint)other + 4));
        jqj((std.pf*)((nint)self + 20), (std.pf*)((nint)other + 20));
        return self;
    }
    /// <summary>
    /// Matches nvj step for step, except that the container at offset 4 is copied through ojh.
    /// </summary>
    internal static unsafe apy* ogh(apy* self, apy* other) {
        ojh((std.apz*)((nint)self + 4), (std.apz*)((nint)other + 4));
        jqj((std.pf*)((nint)self + 20), (std.pf*)((nint)other + 20));
        *(byte*)((nint)self + 40) = *(byte*)((nint)other + 40);
        wxv((std.tr1.ih*)((nint)self + 44), (std.tr1.ih*)((nint)other + 44));
        jlh((std.tr1.ig*)((nint)self + 52), (std.tr1.ig*)((nint)other + 52));
        jqo((std.tr1.pi*)((nint)self + 64), (std.tr1.pi*)((nint)other + 64));
        jqq((std.tr1.pj*)((nint)self + 88), (std.tr1.pj*)((nint)other + 88));
        return self;
    }
    /// <summary>
    /// ogh assigns the apy part. The method then copies the target type at 112, the two members at
    /// 116 and 124 through kzr, the ints at 132, 136 and 140, the byte at 144, and the member at
    /// 148 through lfa.
    /// </summary>
    internal static unsafe ARUITextSettingsWindowManager* ogk(ARUITextSettingsWindowManager* self, ARUITextSettingsWindowManager* other) {
        ogh((apy*)self, (apy*)other);
        *(int*)((nint)self + 112) = *(int*)((nint)other + 112);
        kzr((std.tr1.hs*)((nint)self + 116), (std.tr1.hs*)((nint)other + 116));
        kzr((std.tr1.hs*)((nint)self + 124), (std.tr1.hs*)((nint)other + 124));
        *(int*)((nint)self + 132) = *(int*)((nint)other + 132);
        *(int*)((nint)self + 136) = *(int*)((nint)other + 136);
        *(int*)((nint)self + 140) = *(int*)((nint)other + 140);
        *(byte*)((nint)self + 144) = *(byte*)((nint)other + 144);
        lfa((std.tr1.xg*)((nint)self + 148), (std.tr1.xg*)((nint)other + 148));
        return self;
    }
    internal static unsafe void ogm(std.apz* self) {
        oji((std.aqd*)self);
    }
    internal static unsafe void ogq(ARUITextSettingsWindowManager* self, tagEVRAVIKWindowType inCurActiveWindowType) {
    }
    internal static unsafe void ogr(ARUITextSettingsWindowManager* self) {
    }
    internal static unsafe void ogt(ARUITextSettingsWindowManager* self) {
    }
    internal static unsafe EVRAVIK_TEXTSETTINGSTYPE ogw(ARUITextSettingsWindowManager* self) {
        // Returns the int at offset 76 as the current text type; no check limits it to 1 to 5.
        return (EVRAVIK_TEXTSETTINGSTYPE)(*(int*)((nint)self + 76));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ogx(ARUITextSettingsWindowManager* self, EVRAVIK_TEXTSETTINGSTYPE inType) {
        bool inUse;
        CmTextSettingsContainer* container = *(CmTextSettingsContainer**)((nint)self + 80);
        switch ((int)inType - 1) {
        case 0:
            inUse = *(byte*)((nint)container + 4) != 0;
            break;
        case 1:
            inUse = *(byte*)((nint)container + 16) != 0;
            break;
        case 2:
            inUse = *(byte*)((nint)container + 28) != 0;
            break;
        case 3:
            inUse = *(byte*)((nint)container + 40) != 0;
            break;
        case 4:
            inUse = *(byte*)((nint)container + 52) != 0;
            break;
        default:
            inUse = false;
            break;
        }
        return inUse;
    }
    /// <summary>
    /// Stores the target type at offset 112 without a range check; ogk copies this field.
    /// </summary>
    internal static unsafe void oho(ARUITextSettingsWindowManager* self, EVRAVIK_TEXTSETTINGSTYPE inTargetType) {
        *(int*)((nint)self + 112) = (int)inTargetType;
    }
    /// <summary>
    /// Sets the use flag for inType at the same offsets ofx reads, in the container whose pointer
    /// is at offset 116. oif is then called with true for every inType, including values outside 1
    /// to 5 that change no flag.
    /// </summary>
    internal static unsafe void ohp(ARUITextSettingsWindowManager* self, EVRAVIK_TEXTSETTINGSTYPE inType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inUse) {
        CmTextSettingsContainer* container = *(CmTextSettingsContainer**)((nint)self + 116);
        switch ((int)inType - 1) {
        case 0:
            *(bool*)((nint)container + 4) = inUse;
            break;
        case 1:
            *(bool*)((nint)container + 16) = inUse;
            break;
        case 2:
            *(bool*)((nint)container + 28) = inUse;
            break;
        case 3:
            *(bool*)((nint)container + 40) = inUse;
            break;
        case 4:
            *(bool*)((nint)container + 52) = inUse;
            break;
        }
        oif(self, inType, true);
    }
    /// <summary>
    /// Produces an empty holder with both the pointer and the count block set to zero.
    /// </summary>
    internal static unsafe std.tr1.ii* oig(std.tr1.ii* self) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }
    /// <summary>
    /// Moves _Right into self. self is zeroed first and then its two words are swapped with
    /// _Right's, so self takes the CmTextSettings pointer and count block and _Right is left empty.
    /// No reference count changes. When self and _Right are the same object, the zeroing empties it
    /// and the swap is skipped.
    /// </summary>
    internal static unsafe std.tr1.ii* wzy(std.tr1.ii* self, std.tr1.ii* _Right) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        if ((nint)self != (nint)_Right) {
            CmTextSettings* settings;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)self + 4);
            *(std.tr1._Ref_count_base**)((nint)self + 4) = *(std.tr1._Ref_count_base**)((nint)_Right + 4);
            *(std.tr1._Ref_count_base**)((nint)_Right + 4) = refCount;
            settings = *(CmTextSettings**)self;
            *(CmTextSettings**)self = *(CmTextSettings**)_Right;
            *(CmTextSettings**)_Right = settings;
        }
        return self;
    }
    internal static unsafe void oii(std.tr1.ii* self) {
        ojq((std.tr1.kf*)self);
    }
    internal static unsafe CmTextSettings* oij(std.tr1.ii* self) {
        // Returns the raw CmTextSettings pointer, which is null for an empty holder.
        return *(CmTextSettings**)self;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool oiq(apy* self) {
        return *(byte*)((nint)self + 4) != 0;
    }
    internal static unsafe void oja(apy* self) {
    }
    internal static unsafe void ojk(std.tr1.aqa* self) {
        ojv((std.tr1.aql*)self);
    }
    internal static unsafe void ojl(std.tr1.aqb* self) {
        ojw((std.tr1.aqm*)self);
    }
    /// <summary>
    /// Appends a copy of *_Val to a vector of 8-byte elements laid out as first at 0, last at 4,
    /// end at 8 and allocator at 12. The inside test checks first &lt;= _Val &lt; last. This
    /// matters because ojx may move the buffer when last equals end, which would leave a _Val that
    /// points into the old buffer dangling.
    /// </summary>
    internal static unsafe void ojm(std.aqe* self, std.tr1.aqf* _Val) {
        uint last = (uint)(*(int*)((nint)self + 4));
        bool inside = !((nuint)(nint)_Val >= last) && !((uint)(*(int*)self) > (nuint)(nint)_Val);
        if (inside) {
            // The position is saved as an index before the buffer can grow and turned back into an
            // address afterwards. For example, a _Val 16 bytes past first gives index 2, and the
            // copy is read from the new first plus 16.
            uint index = (uint)(int)((nint)_Val - *(int*)self >> 3);
            if ((int)last == *(int*)((nint)self + 8)) {
                ojx(self, 1u);
            }
            old((std.aqh*)((nint)self + 12), *(std.tr1.aqf**)((nint)self + 4), (std.tr1.aqf*)((int)(index * 8u) + *(int*)self));
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
        } else {
            if ((int)last == *(int*)((nint)self + 8)) {
                ojx(self, 1u);
            }
            // An outside value cannot move when the buffer grows, so it is copied directly into
            // the slot at last.
            oly(*(std.tr1.aqf**)((nint)self + 4), _Val);
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
        }
    }
    internal static unsafe void ojn(std.tr1.aqf* self) {
        ojy((std.tr1.aqn*)self);
    }
    internal static unsafe void ojo(std.aqg* self) {
        ojp((std.aqi*)self);
    }
    internal static unsafe void oju(std.aqk* self) {
        delete(*(void**)((nint)self + 4));
    }
    internal static unsafe std.aqs._Node** okc(std.aqd* self) {
        return (std.aqs._Node**)(*(int*)((nint)self + 4) + 4);
    }
    internal static unsafe sbyte* okf(std.aqs._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 48);
    }
    internal static unsafe sbyte* okg(std.aqs._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 49);
    }
    internal static unsafe std.aqs._Node** okh(std.aqs._Node* _Pnode) {
        return (std.aqs._Node**)_Pnode;
    }
    internal static unsafe std.aqs._Node** oki(std.aqs._Node* _Pnode) {
        return (std.aqs._Node**)((nint)_Pnode + 4);
    }
    internal static unsafe std.aqs._Node** okj(std.aqs._Node* _Pnode) {
        return (std.aqs._Node**)((nint)_Pnode + 8);
    }
    internal static unsafe std.aqp* okk(std.aqs._Node* _Pnode) {
        return (std.aqp*)((nint)_Pnode + 16);
    }
    internal static unsafe void okn(std.aqt* self, std.aqs._Node* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    internal static unsafe void oks(std.aqh* self, std.tr1.aqf* _Ptr, uint __unnamed001) {
        delete((void*)_Ptr);
    }
    internal static unsafe std.tr1.xg* ola(std.tr1.xg* self, CmPreviewImageInfo* _Px) {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        olq(self, _Px);
        return self;
    }
    /// <summary>
    /// Copy-constructs an 8-byte shared holder at _Pdest from _Src with the nxn rule: it stays
    /// empty unless the count block is non-null and jii returns true. A null _Pdest does nothing.
    /// oly is the same without the allocator argument.
    /// </summary>
    internal static unsafe void old(std.aqh* _Alval, std.tr1.aqf* _Pdest, std.tr1.aqf* _Src) {
        if (_Pdest != null) {
            *(int*)_Pdest = 0;
            *(int*)((nint)_Pdest + 4) = 0;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Src + 4);
            std.aqv* pointer = *(std.aqv**)_Src;
            if (refCount != null && jii(refCount)) {
                onc((std.tr1.aqn*)_Pdest, pointer, refCount);
            }
        }
    }
    internal static unsafe std.aqp* ole(std.aqp* _Val) {
        return _Val;
    }
    internal static unsafe void olf(std.aqr* _Alval, std.aqp* _Pdest) {
        omb((std.aqx*)_Pdest);
    }
    /// <summary>
    /// Hands [_First, _Last) and _Ptr to ona together with the vector's allocator at offset 12, and
    /// returns ona's result.
    /// </summary>
    internal static unsafe std.tr1.aqf* olg(std.aqe* self, std.tr1.aqf* _First, std.tr1.aqf* _Last, std.tr1.aqf* _Ptr) {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return ona(_First, _Last, _Ptr, (std.aqh*)((nint)self + 12), null, tag);
    }
    /// <summary>
    /// Takes both words of _Right and then clears _Right, so ownership moves without touching the
    /// count. olp does the same for a std.tr1.ho source.
    /// </summary>
    internal static unsafe std.tr1.ii* olo(std.tr1.ii* self, std.tr1.hn* _Right, void** __unnamed001) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }
    internal static unsafe std.tr1.ii* olp(std.tr1.ii* self, std.tr1.ho* _Right, void** __unnamed001) {
        *(int*)self = *(int*)_Right;
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        return self;
    }
    internal static unsafe void olv(std.aqr* _Alval, std.aqp* _Pdest, std.aqp* _Src) {
        if (_Pdest != null) {
            *(int*)_Pdest = *(int*)_Src;
            okp((std.tr1.aqo*)((nint)_Pdest + 8), (std.tr1.aqo*)((nint)_Src + 8));
        }
    }
    internal static unsafe void oly(std.tr1.aqf* _Ptr, std.tr1.aqf* _Val) {
        if (_Ptr != null) {
            *(int*)_Ptr = 0;
            *(int*)((nint)_Ptr + 4) = 0;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Val + 4);
            std.aqv* pointer = *(std.aqv**)_Val;
            if (refCount != null && jii(refCount)) {
                onc((std.tr1.aqn*)_Ptr, pointer, refCount);
            }
        }
    }
    /// <summary>
    /// Tears the vector down. When first is set, vyk runs, olw destroys every element in [first,
    /// last) and the buffer is freed. All three pointers are then zeroed. When bit 0 of flags is
    /// set, the vector object itself is also freed; the returned self must not be used after that.
    /// </summary>
    internal static unsafe void* olz(std.aqe* self, uint flags) {
        if (*(int*)self != 0) {
            vyk((std._Container_base0*)self);
            std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
            olw(*(std.tr1.aqf**)self, *(std.tr1.aqf**)((nint)self + 4), (std.aqh*)((nint)self + 12), tag);
            delete(*(void**)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        if ((flags & 1u) != 0u) {
            delete((void*)self);
        }
        return (void*)self;
    }
    /// <summary>
    /// Performs the same teardown as olz on the vector whose pointer is stored at offset 12, and
    /// always frees the vector object. A null pointer does nothing.
    /// </summary>
    internal static unsafe void omk(std.tr1.ara* self) {
        std.aqe* vector = *(std.aqe**)((nint)self + 12);
        if (vector != null) {
            if (*(int*)vector != 0) {
                vyk((std._Container_base0*)vector);
                std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
                olw(*(std.tr1.aqf**)vector, *(std.tr1.aqf**)((nint)vector + 4), (std.aqh*)((nint)vector + 12), tag);
                delete(*(void**)vector);
            }
            *(int*)vector = 0;
            *(int*)((nint)vector + 4) = 0;
            *(int*)((nint)vector + 8) = 0;
            delete((void*)vector);
        }
    }
    /// <summary>
    /// Appends a shared holder, growing by one through naw when last equals end. The new slot
    /// copies _Val by the nxn rule, and last advances by 8 even when the slot is null.
    /// </summary>
    internal static unsafe void omx(std.ij* self, std.tr1.ik* _Val) {
        if (*(int*)((nint)self + 4) == *(int*)((nint)self + 8)) {
            naw(self, 1u);
        }
        std.tr1.ik* slot = *(std.tr1.ik**)((nint)self + 4);
        if (slot != null) {
            *(int*)slot = 0;
            *(int*)((nint)slot + 4) = 0;
            std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)_Val + 4);
            std.il* pointer = *(std.il**)_Val;
            if (refCount != null && jii(refCount)) {
                jnk((std.tr1.kl*)slot, pointer, refCount);
            }
        }
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
    }
    internal static unsafe void omz(std.aqr* _Alval, std.aqp* _Pdest, std.aqg* _Src) {
        if (_Pdest != null) {
            *(int*)_Pdest = *(int*)_Src;
            onf((std.tr1.aqo*)((nint)_Pdest + 8), (std.tr1.aqo*)((nint)_Src + 8));
        }
    }
    /// <summary>
    /// Move-constructs at _Pdest: the slot is zeroed and then swapped with _Src, which leaves _Src
    /// empty and no count changed.
    /// </summary>
    internal static unsafe void ond(std.aqh* _Alval, std.tr1.aqf* _Pdest, std.tr1.aqf* _Src) {
        if (_Pdest != null) {
            *(int*)_Pdest = 0;
            std.tr1._Ref_count_base** refCountSlot = (std.tr1._Ref_count_base**)((nint)_Pdest + 4);
            *(int*)refCountSlot = 0;
            if ((nint)_Pdest != (nint)_Src) {
                std.tr1._Ref_count_base* refCount = *refCountSlot;
                *refCountSlot = *(std.tr1._Ref_count_base**)((nint)_Src + 4);
                *(std.tr1._Ref_count_base**)((nint)_Src + 4) = refCount;
                std.aqv* pointer = *(std.aqv**)_Pdest;
                *(std.aqv**)_Pdest = *(std.aqv**)_Src;
                *(std.aqv**)_Src = pointer;
            }
        }
    }
    /// <summary>
    /// Rotates [_First, _Last) of 8-byte shared holders so that _Mid becomes the first element, by
    /// swapping along gcd(count, shift) cycles. Example with count 6 and shift 2: the gcd is 2. The
    /// cycle from index 2 swaps 2 with 4, then 4 with 0; the cycle from 1 swaps 1 with 3, then 3
    /// with 5. This turns a b c d e f into c d e f a b. The last two arguments are never read.
    /// </summary>
    internal static unsafe void one(std.tr1.ik* _First, std.tr1.ik* _Mid, std.tr1.ik* _Last, int* __unnamed003, std.tr1.ik* __unnamed004) {
        std.tr1.ik* next;
        int cycles;
        int shift = (int)((nint)_Mid - (nint)_First >> 3);
        std.tr1.ik* hole, start, following;
        int divisor, tail;
        std.tr1.ik* afterShift;
        int remainder;
        int count = (int)((nint)_Last - (nint)_First >> 3);
        cycles = count;
        divisor = shift;
        // Euclid's steps leave the gcd of count and shift in cycles. A zero shift skips the loop
        // and leaves cycles equal to count.
        if (shift != 0) {
            do {
                remainder = cycles % divisor;
                cycles = divisor;
                divisor = remainder;
            } while (remainder != 0);
        }
        // When the gcd equals count (an empty range, a zero shift, or _Mid at _Last), nothing
        // needs to move and no swap is done.
        if (cycles < count && 0 < cycles) {
            start = (std.tr1.ik*)(cycles * 8 + (nint)_First);
            do {
                hole = start;
                afterShift = (std.tr1.ik*)(shift * 8 + (nint)start);
                // A step that lands exactly on _Last wraps around to _First.
                if ((nint)afterShift == (nint)_Last) {
                    next = _First;
                } else {
                    next = afterShift;
                }
                do {
                    // The pointer and count block are swapped as plain words, so no reference
                    // count is touched.
                    std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((nint)hole + 4);
                    *(std.tr1._Ref_count_base**)((nint)hole + 4) = *(std.tr1._Ref_count_base**)((nint)next + 4);
                    *(std.tr1._Ref_count_base**)((nint)next + 4) = refCount;
                    std.il* pointer = *(std.il**)hole;
                    *(std.il**)hole = *(std.il**)next;
                    *(std.il**)next = pointer;
                    hole = next;
                    tail = (int)((nint)_Last - (nint)next >> 3);
                    // next advances by shift, wrapping by however far it would pass _Last. For
                    // example, with 6 elements and shift 2, from index 5 the tail is 1, so the
                    // next index is 1.
                    if (shift < tail) {
                        following = (std.tr1.ik*)(shift * 8 + (nint)next);
                    } else {
                        following = (std.tr1.ik*)((shift - tail) * 8 + (nint)_First);
                    }
                    next = following;
                } while ((nint)following != (nint)start);
                cycles = cycles - 1;
                // Each later cycle starts one element lower, ending with the cycle that starts at
                // index 1.
                start = (std.tr1.ik*)((nint)start - 8);
            } while (cycles > 0);
        }
    }
    internal static unsafe tagEVRAVIK_DRAWINGCONTEXT_TYPE onj(CmDrawingContext* self) {
        // Always returns the zero value of the enum, whatever self holds.
        return default(tagEVRAVIK_DRAWINGCONTEXT_TYPE);
    }
}
