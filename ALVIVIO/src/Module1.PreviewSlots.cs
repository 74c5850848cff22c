internal partial class Module1
{
	/// <summary>
	/// Reads the 32-bit value at byte 32 of the frame data and casts it to EVRAVIK_ROTATE_TYPE. No
	/// range check is made, so any stored integer comes back as an enum value, whether or not it
	/// has a name. The getters below follow the same pattern at offsets 40, 44, 48 and 52.
	/// </summary>
	internal static unsafe EVRAVIK_ROTATE_TYPE oxn(CmPreviewSlotFrameData* self) => (EVRAVIK_ROTATE_TYPE)(*(int*)((nint)self + 32));
	
	internal static unsafe EVRAVIK_LBMODE oxo(CmPreviewSlotFrameData* self) => (EVRAVIK_LBMODE)(*(int*)((nint)self + 40));
	
	/// <summary>
	/// Reinterprets the four bytes at offset 44 as a float instead of converting an integer, so the
	/// stored bit pattern is returned unchanged.
	/// </summary>
	internal static unsafe float oxp(CmPreviewSlotFrameData* self) => *(float*)((nint)self + 44);
	
	internal static unsafe tagEVRAVIK_TEXTSLOTTYPE oxq(CmPreviewSlotFrameData* self) => (tagEVRAVIK_TEXTSLOTTYPE)(*(int*)((nint)self + 48));
	
	internal static unsafe int oxr(CmPreviewSlotFrameData* self) => *(int*)((nint)self + 52);
	
	/// <summary>
	/// The text-slot setters write enum values as raw 32-bit integers at fixed offsets (68, 76, 116
	/// and 120); nothing is validated or clamped.
	/// </summary>
	internal static unsafe void oxu(CmPreviewTextSlot* self, EVRAVIK_ROTATE_TYPE inRotate) => *(int*)((nint)self + 68) = (int)inRotate;
	
	internal static unsafe void oxv(CmPreviewTextSlot* self, EVRAVIK_LBMODE inLineBreakingMode) => *(int*)((nint)self + 76) = (int)inLineBreakingMode;
	
	/// <summary>
	/// The font name is not stored as a pointer. vyw receives the address of the string embedded at
	/// offset 80 of the slot together with inFontName, so the slot's own string storage is what
	/// gets updated.
	/// </summary>
	internal static unsafe void oxw(CmPreviewTextSlot* self, CmString* inFontName) => vyw((CmString*)((nint)self + 80), inFontName);
	
	internal static unsafe void oxy(CmPreviewTextSlot* self, EVRAVIK_FONTSTYLE inFontStyle) => *(int*)((nint)self + 116) = (int)inFontStyle;
	
	/// <summary>
	/// inNumOfLine is stored as given; zero or negative counts are not rejected here.
	/// </summary>
	internal static unsafe void oxz(CmPreviewTextSlot* self, int inNumOfLine) => *(int*)((nint)self + 120) = inNumOfLine;
	
	/// <summary>
	/// Copies four 32-bit words from offsets 4 to 16 of inDrawArea into offsets 128 to 140 of the
	/// slot. The first word of each block (offset 0 of inDrawArea, offset 124 of the slot) keeps
	/// its old value, so only the trailing sixteen bytes change.
	/// </summary>
	internal static unsafe void oya(CmPreviewTextSlot* self, ap* inDrawArea)
	{
		*(int*)((nint)self + 124 + 4) = *(int*)((nint)inDrawArea + 4);
		*(int*)((nint)self + 124 + 8) = *(int*)((nint)inDrawArea + 8);
		*(int*)((nint)self + 124 + 12) = *(int*)((nint)inDrawArea + 12);
		*(int*)((nint)self + 124 + 16) = *(int*)((nint)inDrawArea + 16);
	}
	
	/// <summary>
	/// Assigns source into self by handing the fields at offset 4 of each to xad. The first four
	/// bytes of self are not touched, and self is returned so calls can be chained like an
	/// assignment.
	/// </summary>
	internal static unsafe ARMainToThumbSubPostDataTrimChanged* oyp(ARMainToThumbSubPostDataTrimChanged* self, ARMainToThumbSubPostDataTrimChanged* source)
	{
		xad((std.tr1.ath*)((nint)self + 4), (std.tr1.ath*)((nint)source + 4));
		return self;
	}
	
	/// <summary>
	/// Has an empty body, so calling it has no effect on the manager.
	/// </summary>
	internal static unsafe void pad(ARMainWindowPageDataManager* self)
	{
	}
	
	/// <summary>
	/// Returns the integer at offset 8; pap passes this same value to paq.
	/// </summary>
	internal static unsafe int pal(ARMainWindowPageDataManager* self) => *(int*)((nint)self + 8);
	
	/// <summary>
	/// Gets the page direction by passing the integer at offset 8, the same value pal returns, to
	/// paq, so both methods work from one stored value.
	/// </summary>
	internal static unsafe EVRAVIK_PAGEDIRECTION pap(ARMainWindowPageDataManager* self) => paq(self, *(int*)((nint)self + 8));
	
	/// <summary>
	/// Starts a moving state. The byte at 240 is set to 1 and the integers at 252 and 256 are reset
	/// to 0 before anything else. The byte at 241 records isSelectedSlotMovingMode, and qbr runs at
	/// once only in that mode. pbf is the matching end step and reads both bytes back.
	/// </summary>
	internal static unsafe void pbe(ARMainWindowPageDataManager* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isSelectedSlotMovingMode)
	{
		*(sbyte*)((nint)self + 240) = 1;
		*(int*)((nint)self + 252) = 0;
		*(int*)((nint)self + 256) = 0;
		// When the flag is false, qbr is not called here; pbf still calls it later, because the
		// byte at 240 was just set.
		if (isSelectedSlotMovingMode)
		{
			*(sbyte*)((nint)self + 241) = 1;
			qbr((ARPageDataManager*)self);
		}
		else
		{
			*(sbyte*)((nint)self + 241) = 0;
		}
	}
	
	internal static unsafe void pbf(ARMainWindowPageDataManager* self)
	{
		// qbr runs if either flag byte is set, so after any pbe call it runs once here. For
		// example, pbe(false) leaves 240=1 and 241=0, and pbf then calls qbr. Both bytes are
		// cleared afterwards, so a second pbf call with no pbe in between does nothing.
		if (*(byte*)((nint)self + 241) != 0 || *(byte*)((nint)self + 240) != 0) qbr((ARPageDataManager*)self);
		*(sbyte*)((nint)self + 240) = 0;
		*(sbyte*)((nint)self + 241) = 0;
	}
	
	/// <summary>
	/// Returns false whatever state the manager is in; the pointer is never read.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool pbj(ARMainWindowPageDataManager* self) => false;
	
	/// <summary>
	/// Forwards the object at offset 4 of self to pkj; pby and pei follow the same pattern with jmv
	/// and pks.
	/// </summary>
	internal static unsafe void pbx(std.ati* self) => pkj((std.tr1.auo*)((nint)self + 4));
	
	internal static unsafe void pby(std.atj* self) => jmv((std.tr1.ma*)((nint)self + 4));
	
	/// <summary>
	/// Copies selected parts of source into self: four integers at 4 to 16, four more at 24 to 36,
	/// and the single byte at 40. The words at offsets 0 and 20 are not copied, so they keep self's
	/// previous values. Returns self for chaining.
	/// </summary>
	internal static unsafe CmPrintSizeData* pcf(CmPrintSizeData* self, CmPrintSizeData* source)
	{
		*(int*)((nint)self + 4) = *(int*)((nint)source + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)source + 8);
		*(int*)((nint)self + 12) = *(int*)((nint)source + 12);
		*(int*)((nint)self + 16) = *(int*)((nint)source + 16);
		*(int*)((nint)self + 20 + 4) = *(int*)((nint)source + 20 + 4);
		*(int*)((nint)self + 20 + 8) = *(int*)((nint)source + 20 + 8);
		*(int*)((nint)self + 20 + 12) = *(int*)((nint)source + 20 + 12);
		*(int*)((nint)self + 20 + 16) = *(int*)((nint)source + 20 + 16);
		*(byte*)((nint)self + 40) = *(byte*)((nint)source + 40);
		return self;
	}
	
	internal static unsafe void pei(std.atk* self) => pks((std.tr1.avb*)((nint)self + 4));
	
	/// <summary>
	/// Stores the shift amount at 288 and the direction at 292 exactly as given; per resets both to
	/// 0. inDeltaMM is not range-checked.
	/// </summary>
	internal static unsafe void peq(ARMainWindowPageDataManager* self, tagEVRAVIK_NONPRINTABLEAREA_SHIFTDIRECTION inDirection, int inDeltaMM)
	{
		*(int*)((nint)self + 288) = inDeltaMM;
		*(int*)((nint)self + 292) = (int)inDirection;
	}
	
	/// <summary>
	/// The bool is written as a single byte, 1 or 0, matching the U1 marshalling of the parameter;
	/// pes does the same at offset 392.
	/// </summary>
	internal static unsafe void pep(ARMainWindowPageDataManager* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) => *(byte*)((nint)self + 284) = value ? (byte)1 : (byte)0;
	
	internal static unsafe void per(ARMainWindowPageDataManager* self)
	{
		*(int*)((nint)self + 288) = 0;
		*(int*)((nint)self + 292) = 0;
	}
	
	internal static unsafe void pes(ARMainWindowPageDataManager* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) => *(byte*)((nint)self + 392) = value ? (byte)1 : (byte)0;
	
	/// <summary>
	/// Reads the first 32-bit word of self and treats it as a pointer. Every pointer in these
	/// helpers is held in a 4-byte word, so the offsets used here match a layout with 4-byte
	/// pointers.
	/// </summary>
	internal static unsafe CmPageCreatorInfo* pfy(std.tr1.yc* self) => (CmPageCreatorInfo*)*(int*)((nint)self + 0);
	
	/// <summary>
	/// Sets the three words at offsets 0, 4 and 8 to zero. The other helpers in this file use those
	/// words as start of storage, end of used elements and end of storage, so a zeroed object holds
	/// no elements and no buffer.
	/// </summary>
	internal static unsafe std.bo* pgf(std.bo* self)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	
	/// <summary>
	/// Zeroes the three words first so that pjo starts from an empty object, then passes _Count and
	/// _Val to pjo.
	/// </summary>
	internal static unsafe std.bo* pgf(std.bo* self, uint _Count, uint* _Val)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		pjo(self, _Count, _Val);
		return self;
	}
	
	/// <summary>
	/// The element count is the byte distance from start to end divided by 4, since each element is
	/// a 4-byte uint. For example, start 1000 and end 1012 give 12 &gt;&gt; 2 = 3.
	/// </summary>
	internal static unsafe uint pgg(std.bo* self) => (uint)(*(int*)((nint)self + 4) - *(int*)((nint)self + 0) >> 2);

	/// <summary>
	/// Appends a copy of *_Val at the end. The first check asks whether _Val points into the
	/// object's own elements, at or after start and before end; in that case the value is read back
	/// by index after pjp is called, not through _Val.
	/// </summary>
	internal static unsafe void pgi(std.bo* self, uint* _Val)
	{
		uint last = (uint)*(int*)((nint)self + 4);
		bool isInside = !((nuint)(nint)_Val >= last) && !((uint)*(int*)((nint)self + 0) > (nuint)(nint)_Val);
		if (isInside)
		{
			// The index is taken before pjp so the source address can be rebuilt from the start
			// word afterwards. For example, with start 2000 and _Val at 2008 the index is 2, and
			// the copy reads from start + 8, using whatever start holds once pjp returns.
			nint index = (nint)_Val - *(int*)((nint)self + 0) >> 2;
			// pjp is called with 1 only when end equals the capacity word at offset 8, that is,
			// when no free slot is left. The braced block after it runs in every case; this if
			// does not govern it.
			if ((int)last == *(int*)((nint)self + 8)) pjp(self, 1u);
			{
				uint* source = (uint*)(index * 4 + *(int*)((nint)self + 0));
				uint* slot = (uint*)*(int*)((nint)self + 4);
				bool constructed = false;
				try
				{
					// A null end slot skips the write but still counts as constructed, so the
					// finally block does not call delete for it.
					if (slot != null) *(int*)slot = *(int*)source;
					constructed = true;
				}
				finally
				{
					// delete runs only if the write above threw before constructed was set.
					if (!constructed) delete((void*)slot, (void*)slot);
				}
			}
		}
		else
		{
			// For a value outside the elements, the same capacity check runs and *_Val is copied
			// straight into the end slot. After either branch, the end word advances by 4.
			if ((int)last == *(int*)((nint)self + 8)) pjp(self, 1u);
			{
				void* slot = (void*)*(int*)((nint)self + 4);
				bool constructed = false;
				try
				{
					if (slot != null) *(int*)slot = *(int*)_Val;
					constructed = true;
				}
				finally
				{
					if (!constructed) delete(slot, slot);
				}
			}
		}
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 4;
	}
	
	/// <summary>
	/// Compares only the first words of the two objects, so two objects with the same first word
	/// count as equal here whatever the rest holds; true means they differ.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool pgj(std.o* self, std.o* _Right) => *(int*)((nint)self + 0) != *(int*)((nint)_Right + 0);
	
	internal static unsafe std.acr* pgk(std.tr1.yh* self) => (std.acr*)*(int*)((nint)self + 0);
	
	internal static unsafe ARUIDragLayout* pgl(std.tr1.yi* self) => (ARUIDragLayout*)*(int*)((nint)self + 0);
	
	/// <summary>
	/// Builds self from _Other. Both words of self are zeroed first, then the pointer at offset 0
	/// and the count object at offset 4 are read from _Other. pqc is called only when the count is
	/// non-null and jii accepts it; otherwise self stays empty, for example when _Other is itself
	/// empty. No word of _Other is written here. pgr, pfa, oig, pfs, phh, phj, pib and pit use the
	/// same pattern.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.arm* pgm(std.tr1.arm* self, std.tr1.arm* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); CmPreviewFillSlot* pointer = (CmPreviewFillSlot*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) pqc((std.tr1.aru*)self, pointer, refCount);
		return self;
	}
	
	/// <summary>
	/// Forwards to pjq through a cast of self; pgt, pfb, pft, pfx and pfq follow the same pattern,
	/// each with its own callee.
	/// </summary>
	internal static unsafe void pgn(std.tr1.arm* self) => pjq((std.tr1.aru*)self);
	
	/// <summary>
	/// pgo and pgp read the same word and return the same pointer. Neither checks for null, so an
	/// empty object yields null.
	/// </summary>
	internal static unsafe CmPreviewFillSlot* pgo(std.tr1.arm* self) => (CmPreviewFillSlot*)*(int*)((nint)self + 0);
	
	internal static unsafe CmPreviewFillSlot* pgp(std.tr1.arm* self) => (CmPreviewFillSlot*)*(int*)((nint)self + 0);
	
	internal static unsafe CmUILayoutData* pgq(std.tr1.xy* self) => (CmUILayoutData*)*(int*)((nint)self + 0);
	
	/// <summary>
	/// Same copy pattern as pgm, with pqd as the callee and the pointee treated as std.bo.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.ath* pgr(std.tr1.ath* self, std.tr1.ath* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); std.bo* pointer = (std.bo*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) pqd((std.tr1.auf*)self, pointer, refCount);
		return self;
	}
	
	internal static unsafe void pgt(std.tr1.ath* self) => pjr((std.tr1.auf*)self);
	
	internal static unsafe std.bo* pgu(std.tr1.ath* self) => (std.bo*)*(int*)((nint)self + 0);
	
	/// <summary>
	/// Same copy pattern, storing a CmPreviewSlot pointer through ppz.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.jn* pfa(std.tr1.jn* self, std.tr1.jn* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); CmPreviewSlot* pointer = (CmPreviewSlot*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) ppz((std.tr1.lv*)self, pointer, refCount);
		return self;
	}
	
	internal static unsafe void pfb(std.tr1.jn* self) => pjh((std.tr1.lv*)self);
	
	internal static unsafe CmPreviewSlot* pfd(std.tr1.jn* self) => (CmPreviewSlot*)*(int*)((nint)self + 0);

	/// <summary>
	/// Moves _Right into self. Self's words are zeroed and then exchanged with _Right's, the count
	/// word first and the pointer word second. Because self was just cleared, _Right ends with both
	/// words 0 and self holds what _Right held. When both arguments are the same address the
	/// exchange is skipped. xac, xag, xah and wxs repeat this for other pointee types.
	/// </summary>
	internal static unsafe std.tr1.bt* wwt(std.tr1.bt* self, std.tr1.bt* _Right)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		if ((nint)self != (nint)_Right) { CmPrintSizeData* pointer; std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)self + 4); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 4) = (int)refCount; pointer = (CmPrintSizeData*)*(int*)((nint)self + 0); *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)_Right + 0) = (int)pointer; }
		return self;
	}
	
	/// <summary>
	/// pff, pfg and pfh are identical reads of the first word.
	/// </summary>
	internal static unsafe CmPrintSizeData* pff(std.tr1.bt* self) => (CmPrintSizeData*)*(int*)((nint)self + 0);
	
	internal static unsafe CmPrintSizeData* pfg(std.tr1.bt* self) => (CmPrintSizeData*)*(int*)((nint)self + 0);
	
	internal static unsafe CmPrintSizeData* pfh(std.tr1.bt* self) => (CmPrintSizeData*)*(int*)((nint)self + 0);
	
	internal static unsafe CmPreviewImageSlot* pfi(std.tr1.jo* self) => (CmPreviewImageSlot*)*(int*)((nint)self + 0);
	
	internal static unsafe CmDIBData* pfj(std.tr1.bg* self) => (CmDIBData*)*(int*)((nint)self + 0);
	
	internal static unsafe std.mk* pfk(std.tr1.jp* self) => (std.mk*)*(int*)((nint)self + 0);
	
	internal static unsafe std.mk* pfl(std.tr1.jp* self) => (std.mk*)*(int*)((nint)self + 0);
	
	internal static unsafe ARColorAdjustCache* pfo(std.tr1.js* self) => (ARColorAdjustCache*)*(int*)((nint)self + 0);
	
	internal static unsafe ARColorAdjustCache* pfp(std.tr1.js* self) => (ARColorAdjustCache*)*(int*)((nint)self + 0);

	/// <summary>
	/// Same copy pattern, with a CmTextSettings pointee and pqa as the callee.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.ii* oig(std.tr1.ii* self, std.tr1.ii* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); CmTextSettings* pointer = (CmTextSettings*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) pqa((std.tr1.kf*)self, pointer, refCount);
		return self;
	}
	
	internal static unsafe void pfq(std.tr1.ya* self) => pji((std.tr1.zz*)self);
	
	internal static unsafe std.aco* pfr(std.tr1.ya* self) => (std.aco*)*(int*)((nint)self + 0);
	
	/// <summary>
	/// Zeroes both words, giving an empty object; phw and the one-argument pib do the same.
	/// </summary>
	internal static unsafe std.tr1.xi* lel(std.tr1.xi* self)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	
	/// <summary>
	/// Same copy pattern for text slots, using pqb.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.yb* pfs(std.tr1.yb* self, std.tr1.yb* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); CmPreviewTextSlot* pointer = (CmPreviewTextSlot*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) pqb((std.tr1.aab*)self, pointer, refCount);
		return self;
	}
	
	/// <summary>
	/// Move for text slots, exchanging words in the same way as wwt.
	/// </summary>
	internal static unsafe std.tr1.yb* xac(std.tr1.yb* self, std.tr1.yb* _Right)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		if ((nint)self != (nint)_Right) { CmPreviewTextSlot* pointer; std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)self + 4); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 4) = (int)refCount; pointer = (CmPreviewTextSlot*)*(int*)((nint)self + 0); *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)_Right + 0) = (int)pointer; }
		return self;
	}
	
	internal static unsafe void pft(std.tr1.yb* self) => pjj((std.tr1.aab*)self);
	
	internal static unsafe CmPreviewTextSlot* pfv(std.tr1.yb* self) => (CmPreviewTextSlot*)*(int*)((nint)self + 0);
	
	internal static unsafe CmPreviewTextSlot* pfw(std.tr1.yb* self) => (CmPreviewTextSlot*)*(int*)((nint)self + 0);
	
	internal static unsafe void pfx(std.tr1.yc* self) => pjk((std.tr1.aac*)self);
	
	/// <summary>
	/// Writes the word at offset 4 of self into result and returns result; pir and pja do the same
	/// for their types, while phb copies offset 0 instead.
	/// </summary>
	internal static unsafe std.atm* pgw(std.atl* self, std.atm* result)
	{
		*(int*)((nint)result + 0) = *(int*)((nint)self + 4); return result;
	}
	
	/// <summary>
	/// Zeroes the start, end and capacity words of the 8-byte-element container that pha, xae, phe
	/// and phc work on.
	/// </summary>
	internal static unsafe std.mk* pgz(std.mk* self)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}

	/// <summary>
	/// Appends _Val at the end, with elements 8 bytes wide. As in pgi, a _Val inside the current
	/// elements is handled apart. Its index is computed first. pkf runs when end equals capacity,
	/// and then ppg receives the field at offset 12, the end address, and the element address
	/// rebuilt as start + index * 8. End advances by 8 after either branch: start 4000 and end 4016
	/// become end 4024, so phc then reports 3.
	/// </summary>
	internal static unsafe void pha(std.mk* self, std.tr1.xn* _Val)
	{
		uint last = (uint)*(int*)((nint)self + 4);
		bool isInside = !((nuint)(nint)_Val >= last) && !((uint)*(int*)((nint)self + 0) > (nuint)(nint)_Val);
		if (isInside)
		{
			uint index = (uint)(int)((nint)_Val - *(int*)((nint)self + 0) >> 3);
			if ((int)last == *(int*)((nint)self + 8)) pkf(self, 1u);
			ppg((std.aud*)((nint)self + 12), (std.tr1.xn*)*(int*)((nint)self + 4), (std.tr1.xn*)((int)(index * 8u) + *(int*)((nint)self + 0)));
		}
		else
		{
			// For a value outside the elements, the end slot is built in place. Both of its words
			// are zeroed and then exchanged with _Val's, so the slot takes _Val's pointer and
			// count and _Val is left with two zero words. Ownership moves into the container; no
			// count is added.
			if ((int)last == *(int*)((nint)self + 8)) pkf(self, 1u);
			{
				std.tr1.xn* slot = (std.tr1.xn*)*(int*)((nint)self + 4);
				bool constructed = false;
				try
				{
					if (slot != null)
					{
						*(int*)((nint)slot + 0) = 0;
						std.tr1.xn* refCountField = (std.tr1.xn*)((nint)slot + 4);
						*(int*)refCountField = 0;
						// If the slot and _Val are the same address, the exchange is skipped and
						// the slot stays zeroed.
						if ((nint)slot != (nint)_Val)
						{
							std.tr1._Ref_count_base** refCountSlot = (std.tr1._Ref_count_base**)refCountField;
							std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)refCountSlot;
							*(int*)((nint)refCountSlot + 0) = *(int*)((nint)_Val + 4);
							*(int*)((nint)_Val + 4) = (int)refCount;
							CmPreviewPageData* pointer = (CmPreviewPageData*)*(int*)((nint)slot + 0);
							*(int*)((nint)slot + 0) = *(int*)((nint)_Val + 0);
							*(int*)((nint)_Val + 0) = (int)pointer;
						}
					}
					// This line is reached even when slot is null, so delete in the finally block
					// runs only when an exception escapes the block above.
					constructed = true;
				}
				finally
				{
					if (!constructed) delete((void*)slot, (void*)slot);
				}
			}
		}
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
	}
	
	/// <summary>
	/// Copies the start word into result.
	/// </summary>
	internal static unsafe std.atc* phb(std.mk* self, std.atc* result) { *(int*)((nint)result + 0) = *(int*)((nint)self + 0); return result; }
	
	/// <summary>
	/// The count is (end - start) &gt;&gt; 3; for example, start 4000 and end 4024 give 3.
	/// </summary>
	internal static unsafe uint phc(std.mk* self) => (uint)(*(int*)((nint)self + 4) - *(int*)((nint)self + 0) >> 3);

	/// <summary>
	/// Same append flow as pha, but with pph for an inside value and prp for an outside one; what
	/// happens to _Val depends on those callees. End advances by 8 either way.
	/// </summary>
	internal static unsafe void xae(std.mk* self, std.tr1.xn* _Val)
	{
		uint last = (uint)*(int*)((nint)self + 4);
		bool isInside = !((nuint)(nint)_Val >= last) && !((uint)*(int*)((nint)self + 0) > (nuint)(nint)_Val);
		if (isInside)
		{
			uint index = (uint)(int)((nint)_Val - *(int*)((nint)self + 0) >> 3);
			if ((int)last == *(int*)((nint)self + 8)) pkf(self, 1u);
			pph((std.aud*)((nint)self + 12), (std.tr1.xn*)*(int*)((nint)self + 4), (std.tr1.xn*)((int)(index * 8u) + *(int*)((nint)self + 0)));
		}
		else
		{
			if ((int)last == *(int*)((nint)self + 8)) pkf(self, 1u);
			prp((std.tr1.xn*)*(int*)((nint)self + 4), _Val);
		}
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
	}

	/// <summary>
	/// Removes the last element when there is one. If start equals end nothing happens, so on an
	/// empty container this is a no-op. Otherwise ljp gets the address of the final 8-byte element
	/// before end moves back by 8.
	/// </summary>
	internal static unsafe void phe(std.mk* self)
	{
		uint last = (uint)*(int*)((nint)self + 4);
		if (*(int*)((nint)self + 0) != (int)last)
		{
			ljp(last - 8u);
			*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + -8;
		}
	}
	
	/// <summary>
	/// Copy pattern for CmPreviewPageData, using pqf.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.xn* phh(std.tr1.xn* self, std.tr1.xn* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); CmPreviewPageData* pointer = (CmPreviewPageData*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) pqf((std.tr1.abm*)self, pointer, refCount);
		return self;
	}
	
	internal static unsafe CmPreviewPageData* phi(std.tr1.xn* self) => (CmPreviewPageData*)*(int*)((nint)self + 0);

	/// <summary>
	/// Copy pattern for ARThumbnailToMainPostData, using jhk.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.ce* phj(std.tr1.ce* self, std.tr1.ce* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); ARThumbnailToMainPostData* pointer = (ARThumbnailToMainPostData*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) jhk((std.tr1.dl*)self, pointer, refCount);
		return self;
	}
	
	internal static unsafe void phk(std.tr1.atn* self) => pkg((std.tr1.auk*)self);
	
	internal static unsafe void phn(std.tr1.ato* self) => pkh((std.tr1.aul*)self);
	
	internal static unsafe ARUIDragIndexLayout* pho(std.tr1.ato* self) => (ARUIDragIndexLayout*)*(int*)((nint)self + 0);
	
	internal static unsafe void phr(std.tr1.aen* self) => pki((std.tr1.aum*)self);
	
	/// <summary>
	/// phs and pht are identical reads.
	/// </summary>
	internal static unsafe CmPreviewSlotFrameData* phs(std.tr1.aen* self) => (CmPreviewSlotFrameData*)*(int*)((nint)self + 0);
	
	internal static unsafe CmPreviewSlotFrameData* pht(std.tr1.aen* self) => (CmPreviewSlotFrameData*)*(int*)((nint)self + 0);
	
	/// <summary>
	/// Follows the word at offset 0 and adds 12 bytes. pix and pjc use the same offset 12 into the
	/// block they address, and pkb adds 12 to a node pointer directly.
	/// </summary>
	internal static unsafe std.ati* phu(std.atm* self) => (std.ati*)(*(int*)((nint)self + 0) + 12);
	
	/// <summary>
	/// Tests equality of the first word only; piy does the same, while pgj, pin and pjd test
	/// inequality.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool phv(std.asu* self, std.asu* _Right) => *(int*)((nint)self + 0) == *(int*)((nint)_Right + 0);
	
	internal static unsafe std.tr1.atp* phw(std.tr1.atp* self)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	
	internal static unsafe void phy(std.tr1.atp* self) => pkj((std.tr1.auo*)self);
	
	internal static unsafe std.atq* phz(std.tr1.atp* self) => (std.atq*)*(int*)((nint)self + 0);
	
	internal static unsafe std.atq* pia(std.tr1.atp* self) => (std.atq*)*(int*)((nint)self + 0);
	
	internal static unsafe std.tr1.op* pib(std.tr1.op* self)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	
	/// <summary>
	/// Copy pattern with a std.atr pointee and pqh as the callee; the one-argument overload above
	/// only zeroes.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.op* pib(std.tr1.op* self, std.tr1.op* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); std.atr* pointer = (std.atr*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) pqh((std.tr1.aup*)self, pointer, refCount);
		return self;
	}
	
	/// <summary>
	/// Move pattern, as in wwt.
	/// </summary>
	internal static unsafe std.tr1.op* xag(std.tr1.op* self, std.tr1.op* _Right)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		if ((nint)self != (nint)_Right) { std.atr* pointer; std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)self + 4); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 4) = (int)refCount; pointer = (std.atr*)*(int*)((nint)self + 0); *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)_Right + 0) = (int)pointer; }
		return self;
	}
	
	internal static unsafe void pic(std.tr1.op* self) => pkk((std.tr1.aup*)self);
	
	internal static unsafe std.atr* pid(std.tr1.op* self) => (std.atr*)*(int*)((nint)self + 0);
	
	internal static unsafe std.atr* pie(std.tr1.op* self) => (std.atr*)*(int*)((nint)self + 0);
	
	/// <summary>
	/// Zeroes three words. pig reads offset 0, pih reads offset 4, and pij treats the object as
	/// empty when those two are equal.
	/// </summary>
	internal static unsafe std.atr* pif(std.atr* self)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	
	internal static unsafe std.asv* pig(std.atr* self, std.asv* result)
	{
		*(int*)((nint)result + 0) = *(int*)((nint)self + 0); return result;
	}
	
	internal static unsafe std.asv* pih(std.atr* self, std.asv* result)
	{
		*(int*)((nint)result + 0) = *(int*)((nint)self + 4); return result;
	}
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool pij(std.atr* self) => *(int*)((nint)self + 0) == *(int*)((nint)self + 4);
	
	/// <summary>
	/// Same append flow as xae with 8-byte elements. It uses pkl when end equals the capacity word,
	/// ppi for a _Val inside the current elements, and prq otherwise.
	/// </summary>
	internal static unsafe void pik(std.atr* self, std.tr1.jn* _Val)
	{
		uint last = (uint)*(int*)((nint)self + 4);
		bool isInside = !((nuint)(nint)_Val >= last) && !((uint)*(int*)((nint)self + 0) > (nuint)(nint)_Val);
		if (isInside)
		{
			uint index = (uint)(int)((nint)_Val - *(int*)((nint)self + 0) >> 3);
			if ((int)last == *(int*)((nint)self + 8)) pkl(self, 1u);
			ppi((std.aue*)((nint)self + 12), (std.tr1.jn*)*(int*)((nint)self + 4), (std.tr1.jn*)((int)(index * 8u) + *(int*)((nint)self + 0)));
		}
		else
		{
			if ((int)last == *(int*)((nint)self + 8)) pkl(self, 1u);
			prq((std.tr1.jn*)*(int*)((nint)self + 4), _Val);
		}
		*(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 8;
	}
	
	/// <summary>
	/// Reads the current word as the element pointer. pim moves it forward by 8 bytes, one element,
	/// and returns self, so a loop can walk from pig's start to pih's end.
	/// </summary>
	internal static unsafe std.tr1.jn* pil(std.asv* self) => (std.tr1.jn*)*(int*)((nint)self + 0);
	
	internal static unsafe std.asv* pim(std.asv* self) { *(int*)((nint)self + 0) = *(int*)((nint)self + 0) + 8; return self; }
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool pin(std.atd* self, std.atd* _Right) => *(int*)((nint)self + 0) != *(int*)((nint)_Right + 0);
	
	internal static unsafe void pio(std.tr1.aem* self) => pkm((std.tr1.auq*)self);
	
	internal static unsafe void pip(std.tr1.atv* self) => pko((std.tr1.aur*)self);
	
	internal static unsafe std.atx* pir(std.atw* self, std.atx* result) { *(int*)((nint)result + 0) = *(int*)((nint)self + 4); return result; }
	
	/// <summary>
	/// Copy pattern with a std.aty pointee and pqk as the callee.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.tr1.afg* pit(std.tr1.afg* self, std.tr1.afg* _Other)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)_Other + 4); std.aty* pointer = (std.aty*)*(int*)((nint)_Other + 0);
		if (refCount != null && jii(refCount)) pqk((std.tr1.auv*)self, pointer, refCount);
		return self;
	}
	
	internal static unsafe std.tr1.afg* xah(std.tr1.afg* self, std.tr1.afg* _Right)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		if ((nint)self != (nint)_Right) { std.aty* pointer; std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)self + 4); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 4) = (int)refCount; pointer = (std.aty*)*(int*)((nint)self + 0); *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)_Right + 0) = (int)pointer; }
		return self;
	}
	
	internal static unsafe void piu(std.tr1.afg* self) => pkq((std.tr1.auv*)self);
	
	internal static unsafe std.aty* piv(std.tr1.afg* self) => (std.aty*)*(int*)((nint)self + 0);
	
	internal static unsafe std.aty* piw(std.tr1.afg* self) => (std.aty*)*(int*)((nint)self + 0);
	
	internal static unsafe std.atj* pix(std.atx* self) => (std.atj*)(*(int*)((nint)self + 0) + 12);
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool piy(std.asx* self, std.asx* _Right) => *(int*)((nint)self + 0) == *(int*)((nint)_Right + 0);
	
	internal static unsafe std.aua* pja(std.atz* self, std.aua* result) { *(int*)((nint)result + 0) = *(int*)((nint)self + 4); return result; }
	
	internal static unsafe std.atk* pjc(std.aua* self) => (std.atk*)(*(int*)((nint)self + 0) + 12);
	
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool pjd(std.asy* self, std.asy* _Right) => *(int*)((nint)self + 0) != *(int*)((nint)_Right + 0);
	
	internal static unsafe void pje(std.tr1.aub* self) => pks((std.tr1.avb*)self);
	
	internal static unsafe CmColor* pjf(std.tr1.aub* self) => (CmColor*)*(int*)((nint)self + 0);
	
	/// <summary>
	/// Sets the single word at offset 0 to zero.
	/// </summary>
	internal static unsafe std.ats* pjg(std.ats* self) { *(int*)((nint)self + 0) = 0; return self; }

	internal static unsafe std.tr1.js* wxs(std.tr1.js* self, std.tr1.js* _Right)
	{
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		if ((nint)self != (nint)_Right) { ARColorAdjustCache* pointer; std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((nint)self + 4); *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4); *(int*)((nint)_Right + 4) = (int)refCount; pointer = (ARColorAdjustCache*)*(int*)((nint)self + 0); *(int*)((nint)self + 0) = *(int*)((nint)_Right + 0); *(int*)((nint)_Right + 0) = (int)pointer; }
		return self;
	}
	
	/// <summary>
	/// Reads the word at offset 4 of self and returns the address 4 bytes past it, which points at
	/// a node pointer field.
	/// </summary>
	internal static unsafe std.auh._Node** pju(std.atl* self) => (std.auh._Node**)(*(int*)((nint)self + 4) + 4);
	
	/// <summary>
	/// The node helpers use fixed offsets within a node: pointer words at 0, 4 and 8, single bytes
	/// at 24 and 25 (pjw and pjx), and the block at 12 returned by pkb.
	/// </summary>
	internal static unsafe sbyte* pjw(std.auh._Node* _Pnode) => (sbyte*)((nint)_Pnode + 24);
	
	internal static unsafe sbyte* pjx(std.auh._Node* _Pnode) => (sbyte*)((nint)_Pnode + 25);
	
	internal static unsafe std.auh._Node** pjy(std.auh._Node* _Pnode) => (std.auh._Node**)_Pnode;
	
	internal static unsafe std.auh._Node** pjz(std.auh._Node* _Pnode) => (std.auh._Node**)((nint)_Pnode + 4);
	
	internal static unsafe std.auh._Node** pka(std.auh._Node* _Pnode) => (std.auh._Node**)((nint)_Pnode + 8);
	
	internal static unsafe std.ati* pkb(std.auh._Node* _Pnode) => (std.ati*)((nint)_Pnode + 12);
	
	/// <summary>
	/// Ignores self and count and passes _Ptr to delete once, whatever count says.
	/// </summary>
	internal static unsafe void pke(std.auj* self, std.auh._Node* _Ptr, uint count) => delete((void*)_Ptr);
	
	/// <summary>
	/// Computes a new capacity for at least _Count elements. The current capacity is (capacity word
	/// - start) &gt;&gt; 2, and growth adds half of it, so capacity 10 gives half 5 and 15. If
	/// 1073741823 minus half is below capacity, grown is set to 0 and the result falls back to
	/// _Count; for example, capacity 800000000 with half 400000000 takes that branch.
	/// </summary>
	internal static unsafe uint pkv(std.bo* self, uint _Count)
	{
		uint grown;
		uint capacity = (uint)(*(int*)((nint)self + 8) - *(int*)((nint)self + 0) >> 2);
		uint half = capacity >> 1;
		if (1073741823u - half < capacity)
		{
			grown = 0u;
		}
		else
		{
			grown = half + capacity;
		}
		uint result = grown;
		// The larger of grown and _Count is returned. Capacity 10 with _Count 20 gives 20, and
		// capacity 0 gives 0 + 0 = 0, so _Count is used.
		if (grown < _Count) result = _Count;
		return result;
	}
	
	/// <summary>
	/// Releases the buffer when start is non-zero: vyk is called on self before delete is given the
	/// start address. All three words are zeroed in every case, so the object is left empty and a
	/// repeat call only zeroes them again.
	/// </summary>
	internal static unsafe void pkw(std.bo* self)
	{
		if (*(int*)((nint)self + 0) != 0)
		{
			vyk((std._Container_base0*)self);
			delete((void*)*(int*)((nint)self + 0));
		}
		*(int*)((nint)self + 0) = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
	}
	
	/// <summary>
	/// Writes *_Pval into _Count consecutive 4-byte slots from _Ptr, reading *_Pval each time. It
	/// returns the address just past the filled range: _Count 3 with _Ptr at 5000 fills 5000, 5004
	/// and 5008 and returns 5012. With _Count 0 nothing is written and _Ptr is returned.
	/// </summary>
	internal static unsafe uint* pkx(std.bo* self, uint* _Ptr, uint _Count, uint* _Pval)
	{
		uint remaining = _Count;
		uint* dest = _Ptr;
		if (0u < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Pval;
				remaining = remaining - 1u;
				dest = (uint*)((nint)dest + 4);
			} while (remaining > 0u);
		}
		// The result is computed from _Count and _Ptr, not from dest; both give the same address.
		return (uint*)((int)(_Count * 4u) + (nint)_Ptr);
	}
}
