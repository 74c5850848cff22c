/*
 * Reads and writes fields of native structures at fixed byte offsets. A rectangle is four ints at
 * +4, +8, +12 and +16, so +12 minus +4 and +16 minus +8 give its two extents. The trimming window
 * state gets the most logic: ops, opt, opw and opz move the current rectangle at 152 back to the
 * rectangle at 172 or to a saved one at 264, under flags and modes held in the same object. Each
 * real change is announced through oqy with UpDateTrimPreview, and oqb runs after it. The
 * image-size helpers fold orientation and page direction into one rotation through wcm, and onp
 * then swaps width, height and resolutions. The layout helpers scale CmIndexCellData values by
 * stored factors, rounding away from zero.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Copies the four ints at +4..+16 and leaves bytes 0..3 of the destination untouched, so only
	/// the coordinates move. Every rectangle copy below relies on this layout.
	/// </summary>
	private unsafe static void CopyRect(byte* destination, byte* source)
	{
		*(int*)(destination + 4) = *(int*)(source + 4);
		*(int*)(destination + 8) = *(int*)(source + 8);
		*(int*)(destination + 12) = *(int*)(source + 12);
		*(int*)(destination + 16) = *(int*)(source + 16);
	}

	internal unsafe static IARUITrimmingWindowManager* onn(IARUITrimmingWindowManager* self, IARUITrimmingWindowManager* source)
	{
		return self;
	}

	/// <summary>
	/// Any rotation other than 90 or 270 degrees, including 0 and 180, returns the stored size as
	/// is. 90 and 270 swap width with height and X resolution with Y resolution. Example: a
	/// 4000x3000 image stored with resolutions 300000 and 200000 reports 3000x4000 at 200.0 by
	/// 300.0 when rotated 90. Each output pointer may be null, which skips that value.
	/// </summary>
	internal unsafe static void onp(CmImageInfo* self, EVRAVIK_ROTATE_TYPE inRotateType, uint* outWidth, uint* outHeight, double* outResolutionX, double* outResolutionY)
	{
		if (inRotateType != EVRAVIK_ROTATE_TYPE.enDegree90 && inRotateType != EVRAVIK_ROTATE_TYPE.enDegree270)
		{
			if (outWidth != null)
			{
				*(int*)outWidth = *(int*)((byte*)self + 88);
			}
			if (outHeight != null)
			{
				*(int*)outHeight = *(int*)((byte*)self + 92);
			}
			if (outResolutionX != null)
			{
				*outResolutionX = (double)(uint)(*(int*)((byte*)self + 96)) / 1000.0;
			}
			if (outResolutionY != null)
			{
				*outResolutionY = (double)(uint)(*(int*)((byte*)self + 100)) / 1000.0;
			}
		}
		else
		{
			if (outWidth != null)
			{
				*(int*)outWidth = *(int*)((byte*)self + 92);
			}
			if (outHeight != null)
			{
				*(int*)outHeight = *(int*)((byte*)self + 88);
			}
			if (outResolutionX != null)
			{
				*outResolutionX = (double)(uint)(*(int*)((byte*)self + 100)) / 1000.0;
			}
			if (outResolutionY != null)
			{
				*outResolutionY = (double)(uint)(*(int*)((byte*)self + 96)) / 1000.0;
			}
		}
	}

	/// <summary>
	/// Landscape passes the caller's rotation through wcm with 90 degrees before measuring. Every
	/// other orientation measures with the rotation unchanged.
	/// </summary>
	internal unsafe static void onq(CmImageInfo* self, EVRAVIK_ROTATE_TYPE inRotateType, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation, uint* outWidth, uint* outHeight, double* outResolutionX, double* outResolutionY)
	{
		if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.enEVRAVIK_LAYOUT_ORIENTATION_LANDSCAPE)
		{
			inRotateType = wcm(inRotateType, EVRAVIK_ROTATE_TYPE.enDegree90, true);
		}
		onp(self, inRotateType, outWidth, outHeight, outResolutionX, outResolutionY);
	}

	/// <summary>
	/// Works in two stages. The first stage adjusts for page direction: landscape with faced-down
	/// goes through wcm with 270, and portrait with faced-up goes through wcm with 90. The second
	/// stage applies the landscape 90 step from onq on top of the first stage's result. A landscape
	/// faced-down call therefore passes through wcm twice.
	/// </summary>
	internal unsafe static void onr(CmImageInfo* self, EVRAVIK_ROTATE_TYPE inRotateType, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation, EVRAVIK_PAGEDIRECTION inPageDirection, uint* outWidth, uint* outHeight, double* outResolutionX, double* outResolutionY)
	{
		if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.enEVRAVIK_LAYOUT_ORIENTATION_LANDSCAPE)
		{
			if (inPageDirection == EVRAVIK_PAGEDIRECTION.enEVRAVIK_PAGEDIRECTION_FACEDDOWN)
			{
				inRotateType = wcm(inRotateType, EVRAVIK_ROTATE_TYPE.enDegree270, true);
			}
		}
		else if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.enEVRAVIK_LAYOUT_ORIENTATION_PORTRAIT && inPageDirection == EVRAVIK_PAGEDIRECTION.enEVRAVIK_PAGEDIRECTION_FACEDUP)
		{
			inRotateType = wcm(inRotateType, EVRAVIK_ROTATE_TYPE.enDegree90, true);
		}
		// Only the local copy gets the landscape step, but it starts from the
		// page-direction-adjusted rotation, so both adjustments reach onp.
		EVRAVIK_ROTATE_TYPE tmpRotateType = inRotateType;
		if (inOrientation == tagEVRAVIK_LAYOUT_ORIENTATION.enEVRAVIK_LAYOUT_ORIENTATION_LANDSCAPE)
		{
			tmpRotateType = wcm(inRotateType, EVRAVIK_ROTATE_TYPE.enDegree90, true);
		}
		onp(self, tmpRotateType, outWidth, outHeight, outResolutionX, outResolutionY);
	}

	internal unsafe static arh* onu(arh* self, arh* source)
	{
		ora((std.arj*)((byte*)self + 4), (std.arj*)((byte*)source + 4));
		jqj((std.pf*)((byte*)self + 20), (std.pf*)((byte*)source + 20));
		return self;
	}

	/// <summary>
	/// Copies the same two fields as onu, then the byte at 40 and four more members. ooa reuses
	/// this for the first 112 bytes of the trimming manager.
	/// </summary>
	internal unsafe static ari* onx(ari* self, ari* source)
	{
		ora((std.arj*)((byte*)self + 4), (std.arj*)((byte*)source + 4));
		jqj((std.pf*)((byte*)self + 20), (std.pf*)((byte*)source + 20));
		*((byte*)self + 40) = *((byte*)source + 40);
		wxv((std.tr1.ih*)((byte*)self + 44), (std.tr1.ih*)((byte*)source + 44));
		jlh((std.tr1.ig*)((byte*)self + 52), (std.tr1.ig*)((byte*)source + 52));
		jqo((std.tr1.pi*)((byte*)self + 64), (std.tr1.pi*)((byte*)source + 64));
		jqq((std.tr1.pj*)((byte*)self + 88), (std.tr1.pj*)((byte*)source + 88));
		return self;
	}

	/// <summary>
	/// Copies the ari part first, then the manager's own fields from 112 to 308, including the
	/// current (152), initial (172), base (192), extra (216) and saved (264) rectangles. The flags
	/// at 148, 212 and 244 and the modes at 248 and 308 are also copied, so a copy keeps any
	/// pending restore.
	/// </summary>
	internal unsafe static ARUITrimmingWindowManager* ooa(ARUITrimmingWindowManager* self, ARUITrimmingWindowManager* source)
	{
		byte* destination = (byte*)self;
		byte* origin = (byte*)source;
		onx((ari*)self, (ari*)source);
		jlp((std.tr1.jq*)(destination + 112), (std.tr1.jq*)(origin + 112));
		jjs((std.tr1.bw*)(destination + 120), (std.tr1.bw*)(origin + 120));
		iyo((std.tr1.ak*)(destination + 128), (std.tr1.ak*)(origin + 128));
		*(int*)(destination + 136) = *(int*)(origin + 136);
		*(int*)(destination + 140) = *(int*)(origin + 140);
		*(int*)(destination + 144) = *(int*)(origin + 144);
		destination[148] = origin[148];
		CopyRect(destination + 152, origin + 152);
		CopyRect(destination + 172, origin + 172);
		CopyRect(destination + 192, origin + 192);
		destination[212] = origin[212];
		CopyRect(destination + 216, origin + 216);
		*(int*)(destination + 236) = *(int*)(origin + 236);
		*(int*)(destination + 240) = *(int*)(origin + 240);
		destination[244] = origin[244];
		*(int*)(destination + 248) = *(int*)(origin + 248);
		*(int*)(destination + 256) = *(int*)(origin + 256);
		*(int*)(destination + 260) = *(int*)(origin + 260);
		CopyRect(destination + 264, origin + 264);
		*(int*)(destination + 288) = *(int*)(origin + 288);
		*(int*)(destination + 292) = *(int*)(origin + 292);
		*(int*)(destination + 300) = *(int*)(origin + 300);
		*(int*)(destination + 304) = *(int*)(origin + 304);
		*(int*)(destination + 308) = *(int*)(origin + 308);
		return self;
	}

	internal unsafe static void ooc(std.arj* self)
	{
		orb((std.arl*)self);
	}

	/// <summary>
	/// The slot keeps its rectangle at offset 8, so the incoming coordinates land at 12..24. The ID
	/// at 4 is left unchanged.
	/// </summary>
	internal unsafe static void ood(CmPreviewSlot* self, ap* inRect)
	{
		*(int*)((byte*)self + 8 + 4) = *(int*)((byte*)inRect + 4);
		*(int*)((byte*)self + 8 + 8) = *(int*)((byte*)inRect + 8);
		*(int*)((byte*)self + 8 + 12) = *(int*)((byte*)inRect + 12);
		*(int*)((byte*)self + 8 + 16) = *(int*)((byte*)inRect + 16);
	}

	internal unsafe static void ooe(CmPreviewImageSlot* self, EVRAVIK_ROTATE_TYPE inRotateType)
	{
		*(int*)((byte*)self + 36) = (int)inRotateType;
	}

	internal unsafe static void ooi(CmPreviewImageSlot* self, int inWidth)
	{
		*(int*)((byte*)self + 88) = inWidth;
	}

	internal unsafe static void ooj(CmPreviewImageSlot* self, int inHeight)
	{
		*(int*)((byte*)self + 92) = inHeight;
	}

	/// <summary>
	/// Always returns the same post type, whatever the object holds.
	/// </summary>
	internal unsafe static tagEVRAVIK_POSTDATATYPE ooo(ARTrimmingToMainPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.enEVRAVIK_POSTDATATYPE_TRIMMING_TO_MAIN;
	}

	internal unsafe static uint oop(ARTrimmingToMainPostData* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ooq(ARTrimmingToMainPostData* self)
	{
		return *((byte*)self + 8) != 0;
	}

	internal unsafe static void oos(ARTrimmingToMainPostData* self, uint inImageIndex)
	{
		*(int*)((byte*)self + 4) = (int)inImageIndex;
	}

	internal unsafe static void oot(ARTrimmingToMainPostData* self, [MarshalAs(UnmanagedType.U1)] bool inTrimOn)
	{
		*(bool*)((byte*)self + 8) = inTrimOn;
	}

	/// <summary>
	/// Copies the image index, the trim flag and the rectangle at 12, and returns self so calls can
	/// be chained like an assignment.
	/// </summary>
	internal unsafe static ARTrimmingToMainPostData* oov(ARTrimmingToMainPostData* self, ARTrimmingToMainPostData* source)
	{
		*(int*)((byte*)self + 4) = *(int*)((byte*)source + 4);
		*((byte*)self + 8) = *((byte*)source + 8);
		*(int*)((byte*)self + 12 + 4) = *(int*)((byte*)source + 12 + 4);
		*(int*)((byte*)self + 12 + 8) = *(int*)((byte*)source + 12 + 8);
		*(int*)((byte*)self + 12 + 12) = *(int*)((byte*)source + 12 + 12);
		*(int*)((byte*)self + 12 + 16) = *(int*)((byte*)source + 12 + 16);
		return self;
	}

	internal unsafe static void opc(ARUITrimmingWindowManager* self, tagEVRAVIKWindowType inCurActiveWindowType)
	{
	}

	internal unsafe static void opd(ARUITrimmingWindowManager* self)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool opj(ARUITrimmingWindowManager* self)
	{
		return *((byte*)self + 208) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool opk(ARUITrimmingWindowManager* self)
	{
		byte* trim = (byte*)self + 152;
		// Returns false as soon as either difference is zero. Otherwise the byte at 112 decides.
		if (*(int*)(trim + 12) - *(int*)(trim + 4) != 0 && *(int*)(trim + 16) - *(int*)(trim + 8) != 0)
		{
			return *((byte*)self + 112) != 0;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool opm(ARUITrimmingWindowManager* self)
	{
		return *((byte*)self + 176) != 0;
	}

	internal unsafe static tagEVRAVIK_TRIM_APPENDMODE opp(ARUITrimmingWindowManager* self)
	{
		return (tagEVRAVIK_TRIM_APPENDMODE)(*(int*)((byte*)self + 212));
	}

	internal unsafe static tagEVRAVIK_TRIM_LINETYPE opq(ARUITrimmingWindowManager* self)
	{
		byte* trim = (byte*)self + 116;
		// Both extents must be at least 1000 and the int at 212 must not be 1 to count as normal.
		// Example: 1200 by 999 gives WARNING.
		if (*(int*)(trim + 12) - *(int*)(trim + 4) >= 1000 && *(int*)(trim + 16) - *(int*)(trim + 8) >= 1000 && *(int*)((byte*)self + 212) != 1)
		{
			return tagEVRAVIK_TRIM_LINETYPE.enEVRAVIK_TRIM_LINETYPE_NORMAL;
		}
		return tagEVRAVIK_TRIM_LINETYPE.enEVRAVIK_TRIM_LINETYPE_WARNING;
	}

	/// <summary>
	/// The preview is refreshed only when the stored flag actually changes, but oqb runs on every
	/// call. A stored byte other than 0 or 1 always counts as a change.
	/// </summary>
	internal unsafe static void opr(ARUITrimmingWindowManager* self, [MarshalAs(UnmanagedType.U1)] bool inUseRuleOfThirds)
	{
		if (*((byte*)self + 244) != (inUseRuleOfThirds ? 1 : 0))
		{
			*(bool*)((byte*)self + 244) = inUseRuleOfThirds;
			oqy((arh*)self, tabEVRAVIKCallBackType.enEVRAVIKCallBackType_UpDateTrimPreview, true);
		}
		oqb(self, true);
	}

	/// <summary>
	/// Acts only while the flag at 148 is set; opz sets it for state 2. It restores the current
	/// rectangle from the one at 172 and clears the flag, so a second call refreshes nothing.
	/// </summary>
	internal unsafe static void ops(ARUITrimmingWindowManager* self)
	{
		if (*((byte*)self + 148) != 0)
		{
			CopyRect((byte*)self + 152, (byte*)self + 172);
			*((byte*)self + 148) = 0;
			oqy((arh*)self, tabEVRAVIKCallBackType.enEVRAVIKCallBackType_UpDateTrimPreview, true);
		}
		oqb(self, true);
	}

	internal unsafe static void opt(ARUITrimmingWindowManager* self)
	{
		byte* baseRect = (byte*)self + 192;
		// Nothing happens, not even oqb, while the base rectangle at 192 has a zero extent.
		if (*(int*)(baseRect + 12) - *(int*)(baseRect + 4) != 0 && *(int*)(baseRect + 16) - *(int*)(baseRect + 8) != 0)
		{
			byte* current = (byte*)self + 152;
			byte* initial = (byte*)self + 172;
			// The copy and the refresh happen only when jud returns false for the two rectangles;
			// oqb still runs either way.
			if (!jud((ap*)initial, (ap*)current))
			{
				CopyRect(current, initial);
				oqy((arh*)self, tabEVRAVIKCallBackType.enEVRAVIKCallBackType_UpDateTrimPreview, true);
			}
			oqb(self, true);
		}
	}

	/// <summary>
	/// Puts back the rectangle saved at 264 when the mode at 308 is in 1..8 and the current
	/// rectangle has become smaller than 1000 in either extent. Example: mode 3 with a current
	/// extent of 800 restores the saved rectangle. Afterwards the mode and saved rectangle are
	/// always cleared, so a later call cannot restore anything.
	/// </summary>
	internal unsafe static void opw(ARUITrimmingWindowManager* self)
	{
		byte* current = (byte*)self + 152;
		byte* saved = (byte*)self + 264;
		int mode = *(int*)((byte*)self + 308);
		if (mode >= 1 && mode <= 8)
		{
			if (*(int*)(current + 12) - *(int*)(current + 4) < 1000 || *(int*)(current + 16) - *(int*)(current + 8) < 1000)
			{
				CopyRect(current, saved);
				oqy((arh*)self, tabEVRAVIKCallBackType.enEVRAVIKCallBackType_UpDateTrimPreview, true);
			}
		}
		*(int*)((byte*)self + 308) = 0;
		*(int*)(saved + 4) = 0;
		*(int*)(saved + 8) = 0;
		*(int*)(saved + 12) = 0;
		*(int*)(saved + 16) = 0;
	}

	/// <summary>
	/// A state of 0 at 248 does nothing. State 2 only sets the flag at 148, deferring the copy to
	/// ops. Any other nonzero state copies the rectangle at 172 into the current one at once. Both
	/// branches then clear the state and notify.
	/// </summary>
	internal unsafe static void opz(ARUITrimmingWindowManager* self)
	{
		int num = *(int*)((byte*)self + 248);
		if (num != 0)
		{
			if (num == 2)
			{
				*((byte*)self + 148) = 1;
			}
			else
			{
				*(int*)((byte*)self + 152 + 4) = *(int*)((byte*)self + 172 + 4);
				*(int*)((byte*)self + 152 + 8) = *(int*)((byte*)self + 172 + 8);
				*(int*)((byte*)self + 152 + 12) = *(int*)((byte*)self + 172 + 12);
				*(int*)((byte*)self + 152 + 16) = *(int*)((byte*)self + 172 + 16);
			}
			*(int*)((byte*)self + 248) = 0;
			oqy((arh*)self, tabEVRAVIKCallBackType.enEVRAVIKCallBackType_UpDateTrimPreview, true);
			oqb(self, true);
		}
	}

	internal unsafe static void oqd(ARUITrimmingWindowManager* self)
	{
		oqy((arh*)self, tabEVRAVIKCallBackType.enEVRAVIKCallBackType_OnChangedViewSizeRelation, true);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool oqj(ari* self)
	{
		return *((byte*)self + 4) != 0;
	}

	internal unsafe static void oqt(ari* self)
	{
	}

	/// <summary>
	/// Both ord and ore return the first int of the holder as the pointer, so they give the same
	/// result.
	/// </summary>
	internal unsafe static CmDrawingContext* ord(std.tr1.jq* self)
	{
		return (CmDrawingContext*)(*(int*)self);
	}

	internal unsafe static CmDrawingContext* ore(std.tr1.jq* self)
	{
		return (CmDrawingContext*)(*(int*)self);
	}

	internal unsafe static CmPreviewImageSlot* orf(std.tr1.jo* self)
	{
		return (CmPreviewImageSlot*)(*(int*)self);
	}

	internal unsafe static void org(std.tr1.aro* self)
	{
		oro((std.tr1.arv*)self);
	}

	internal unsafe static void orh(std.tr1.arp* self)
	{
		orp((std.tr1.arw*)self);
	}

	internal unsafe static std.tr1.js* jlt(std.tr1.js* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal unsafe static void ori(std.arq* self)
	{
		orj((std.arr*)self);
	}

	internal unsafe static void orn(std.art* self)
	{
		delete((void*)(*(int*)((byte*)self + 4)));
	}

	/// <summary>
	/// Reads the pointer at +4 and returns the address 4 bytes into the object it points to.
	/// </summary>
	internal unsafe static std.asb._Node** ort(std.arl* self)
	{
		return (std.asb._Node**)(*(int*)((byte*)self + 4) + 4);
	}

	/// <summary>
	/// orw and orx return addresses of single bytes at 48 and 49 of a node; ory, orz and osa return
	/// addresses of the pointer slots at 0, 4 and 8; osb returns the address of the value at 16.
	/// </summary>
	internal unsafe static sbyte* orw(std.asb._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 48);
	}

	internal unsafe static sbyte* orx(std.asb._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 49);
	}

	internal unsafe static std.asb._Node** ory(std.asb._Node* _Pnode)
	{
		return (std.asb._Node**)_Pnode;
	}

	internal unsafe static std.asb._Node** orz(std.asb._Node* _Pnode)
	{
		return (std.asb._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.asb._Node** osa(std.asb._Node* _Pnode)
	{
		return (std.asb._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static std.ary* osb(std.asb._Node* _Pnode)
	{
		return (std.ary*)((byte*)_Pnode + 16);
	}

	internal unsafe static void ose(std.asc* self, std.asb._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void osj(ap* self)
	{
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		*(int*)((byte*)self + 16) = 0;
	}

	internal unsafe static void osk(aq* self, int inX, int inY)
	{
		*(int*)((byte*)self + 4) = inX;
		*(int*)((byte*)self + 8) = inY;
	}

	/// <summary>
	/// Zeroes both words before osy runs, so osy starts from an empty holder. oso does the same
	/// before ota.
	/// </summary>
	internal unsafe static std.tr1.jo* osl(std.tr1.jo* self, CmPreviewImageSlot* _Px)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		osy(self, _Px);
		return self;
	}

	internal unsafe static std.tr1.arp* oso(std.tr1.arp* self, CmWinXPSContext* _Px)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		ota(self, _Px);
		return self;
	}

	internal unsafe static std.ary* osr(std.ary* _Val)
	{
		return _Val;
	}

	internal unsafe static void oss(std.asa* _Alval, std.ary* _Pdest)
	{
		ote((std.asf*)_Pdest);
	}

	/// <summary>
	/// The flag becomes true only after the copy finishes, so the finally block deletes the
	/// destination only when the copy threw; the exception still propagates. A null destination
	/// copies nothing and counts as constructed.
	/// </summary>
	internal unsafe static void otc(std.asa* _Alval, std.ary* _Pdest, std.ary* _Src)
	{
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				osf((std.tr1.arx*)((byte*)_Pdest + 8), (std.tr1.arx*)((byte*)_Src + 8));
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Pdest, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Works like otc, but otx fills the member at +8 from an arq source.
	/// </summary>
	internal unsafe static void otu(std.asa* _Alval, std.ary* _Pdest, std.arq* _Src)
	{
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				otx((std.tr1.arx*)((byte*)_Pdest + 8), (std.tr1.arx*)((byte*)_Src + 8));
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Pdest, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// The four names sit 32 bytes apart: printer at 4, media at 36, quality at 68 and color mode
	/// at 100. Each is stored through vyw.
	/// </summary>
	internal unsafe static void ouh(ARMainWindowDescriptionManager* self, CmString* inPrinterName)
	{
		vyw((CmString*)((byte*)self + 4), inPrinterName);
	}

	internal unsafe static void oui(ARMainWindowDescriptionManager* self, CmString* inMediaName)
	{
		vyw((CmString*)((byte*)self + 36), inMediaName);
	}

	internal unsafe static void ouj(ARMainWindowDescriptionManager* self, CmString* inQualityName)
	{
		vyw((CmString*)((byte*)self + 68), inQualityName);
	}

	internal unsafe static void ouk(ARMainWindowDescriptionManager* self, CmString* inColorModeName)
	{
		vyw((CmString*)((byte*)self + 100), inColorModeName);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool kmb(CmColor* self, CmColor* other)
	{
		return *((byte*)self + 4) == *((byte*)other + 4) && *((byte*)self + 5) == *((byte*)other + 5) && *((byte*)self + 6) == *((byte*)other + 6) && *((byte*)self + 7) == *((byte*)other + 7);
	}

	internal unsafe static ARPhotoColorType ouq(CmImageInfo* self)
	{
		return (ARPhotoColorType)(*(int*)((byte*)self + 108));
	}

	internal unsafe static void our(CmImageInfo* self, [MarshalAs(UnmanagedType.U1)] bool inIsInvalidImage)
	{
		*(bool*)((byte*)self + 156) = inIsInvalidImage;
	}

	internal unsafe static uint ous(CmPreviewSlot* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}

	internal unsafe static void ouv(CmPreviewSlot* self, uint inID)
	{
		*(int*)((byte*)self + 4) = (int)inID;
	}

	/// <summary>
	/// Width at 4 and height at 8 are read by ouw and oux. The margins at 12 and 16 are read by ouy
	/// and ouz; the setters below write the same offsets.
	/// </summary>
	internal unsafe static int ouw(CmPrintSizeData* self)
	{
		return *(int*)((byte*)self + 4);
	}

	internal unsafe static int oux(CmPrintSizeData* self)
	{
		return *(int*)((byte*)self + 8);
	}

	internal unsafe static int ouy(CmPrintSizeData* self)
	{
		return *(int*)((byte*)self + 12);
	}

	internal unsafe static int ouz(CmPrintSizeData* self)
	{
		return *(int*)((byte*)self + 16);
	}

	internal unsafe static void ovb(CmPrintSizeData* self, int inWidth)
	{
		*(int*)((byte*)self + 4) = inWidth;
	}

	internal unsafe static void ovc(CmPrintSizeData* self, int inHeight)
	{
		*(int*)((byte*)self + 8) = inHeight;
	}

	internal unsafe static void ovd(CmPrintSizeData* self, int inMarginX)
	{
		*(int*)((byte*)self + 12) = inMarginX;
	}

	internal unsafe static void ove(CmPrintSizeData* self, int inMarginY)
	{
		*(int*)((byte*)self + 16) = inMarginY;
	}

	/// <summary>
	/// The edge values sit at left 24, top 28, right 32 and bottom 36, matching the +4..+16 order
	/// of the rectangles. Offset 20 is not touched here.
	/// </summary>
	internal unsafe static void ovg(CmPrintSizeData* self, int inTop)
	{
		*(int*)((byte*)self + 28) = inTop;
	}

	internal unsafe static void ovh(CmPrintSizeData* self, int inLeft)
	{
		*(int*)((byte*)self + 24) = inLeft;
	}

	internal unsafe static void ovi(CmPrintSizeData* self, int inBottom)
	{
		*(int*)((byte*)self + 36) = inBottom;
	}

	internal unsafe static void ovj(CmPrintSizeData* self, int inRight)
	{
		*(int*)((byte*)self + 32) = inRight;
	}

	/// <summary>
	/// Hands out the print size data at 96 through xab, together with the rotation stored at 80.
	/// </summary>
	internal unsafe static void ovl(CmPreviewImageInfo* self, std.tr1.bt* outBasePrintSizeData, EVRAVIK_ROTATE_TYPE* outBasePrintSizeRotate)
	{
		xab(outBasePrintSizeData, (std.tr1.bt*)((byte*)self + 96));
		*(int*)outBasePrintSizeRotate = *(int*)((byte*)self + 80);
	}

	internal unsafe static tagEVRAVIK_PHOTOINFO_POSTYPE ovn(CmPreviewImageInfo* self)
	{
		return (tagEVRAVIK_PHOTOINFO_POSTYPE)(*(int*)((byte*)self + 112));
	}

	internal unsafe static double ovp(CmPreviewImageInfo* self)
	{
		return *(double*)((byte*)self + 128);
	}

	internal unsafe static void ovs(CmPreviewImageInfo* self, EVRAVIK_ROTATE_TYPE inRotate)
	{
		*(int*)((byte*)self + 12) = (int)inRotate;
	}

	internal unsafe static void ovt(CmPreviewImageInfo* self, [MarshalAs(UnmanagedType.U1)] bool inFlag)
	{
		*(bool*)((byte*)self + 20) = inFlag;
	}

	/// <summary>
	/// The trim rectangle's coordinates go to 28..40 of the info.
	/// </summary>
	internal unsafe static void ovu(CmPreviewImageInfo* self, ap* inTrim)
	{
		*(int*)((byte*)self + 24 + 4) = *(int*)((byte*)inTrim + 4);
		*(int*)((byte*)self + 24 + 8) = *(int*)((byte*)inTrim + 8);
		*(int*)((byte*)self + 24 + 12) = *(int*)((byte*)inTrim + 12);
		*(int*)((byte*)self + 24 + 16) = *(int*)((byte*)inTrim + 16);
	}

	/// <summary>
	/// Stores the base rectangle at 44 together with the rotation at 64 and orientation at 68 in
	/// one call, so the three stay consistent.
	/// </summary>
	internal unsafe static void ovv(CmPreviewImageInfo* self, ap* inTrimBase, EVRAVIK_ROTATE_TYPE inRotateType, tagEVRAVIK_LAYOUT_ORIENTATION inOrientation)
	{
		*(int*)((byte*)self + 44 + 4) = *(int*)((byte*)inTrimBase + 4);
		*(int*)((byte*)self + 44 + 8) = *(int*)((byte*)inTrimBase + 8);
		*(int*)((byte*)self + 44 + 12) = *(int*)((byte*)inTrimBase + 12);
		*(int*)((byte*)self + 44 + 16) = *(int*)((byte*)inTrimBase + 16);
		*(int*)((byte*)self + 64) = (int)inRotateType;
		*(int*)((byte*)self + 68) = (int)inOrientation;
	}

	internal unsafe static void ovw(CmPreviewImageInfo* self, int inSlotW, int inSlotH)
	{
		*(int*)((byte*)self + 72) = inSlotW;
		*(int*)((byte*)self + 76) = inSlotH;
	}

	/// <summary>
	/// Writes the double that ovp reads back.
	/// </summary>
	internal unsafe static void owc(CmPreviewImageInfo* self, double inScaleForNoFit)
	{
		*(double*)((byte*)self + 128) = inScaleForNoFit;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool owe(CmPreviewImageSlot* self)
	{
		return *((byte*)self + 40) != 0;
	}

	/// <summary>
	/// owh and owi read back what ooi and ooj wrote, at 88 and 92.
	/// </summary>
	internal unsafe static int owh(CmPreviewImageSlot* self)
	{
		return *(int*)((byte*)self + 88);
	}

	internal unsafe static int owi(CmPreviewImageSlot* self)
	{
		return *(int*)((byte*)self + 92);
	}

	internal unsafe static void owj(CmPreviewImageSlot* self, uint inImageIndex)
	{
		*(int*)((byte*)self + 64) = (int)inImageIndex;
	}

	internal unsafe static void owl(CmPreviewImageSlot* self, double inScaleForNoFit)
	{
		*(double*)((byte*)self + 112) = inScaleForNoFit;
	}

	/// <summary>
	/// The four cell helpers share one pattern: a zero from wbv, wbu, wbt or wbs returns 0 without
	/// reading the factor. Otherwise the value is multiplied by its double at 8, 16, 24 or 32 and
	/// rounded away from zero. Example: 101 times 0.5 is 50.5, which gives 51.
	/// </summary>
	internal unsafe static int own(CmIndexCellData* self)
	{
		if (wbv(self) == 0)
		{
			return 0;
		}
		return (int)Math.Round((double)wbv(self) * *(double*)((byte*)self + 8), MidpointRounding.AwayFromZero);
	}

	internal unsafe static int owo(CmIndexCellData* self)
	{
		if (wbu(self) == 0)
		{
			return 0;
		}
		return (int)Math.Round((double)wbu(self) * *(double*)((byte*)self + 16), MidpointRounding.AwayFromZero);
	}

	internal unsafe static int owp(CmIndexCellData* self)
	{
		if (wbt(self) == 0)
		{
			return 0;
		}
		return (int)Math.Round((double)wbt(self) * *(double*)((byte*)self + 24), MidpointRounding.AwayFromZero);
	}

	internal unsafe static int owq(CmIndexCellData* self)
	{
		if (wbs(self) == 0)
		{
			return 0;
		}
		return (int)Math.Round((double)wbs(self) * *(double*)((byte*)self + 32), MidpointRounding.AwayFromZero);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool owy(CmLayoutData* self)
	{
		return *((byte*)self + 88) != 0;
	}

	/// <summary>
	/// The layout margins are ordered top 92, bottom 96, left 100, right 104, unlike the edge order
	/// in CmPrintSizeData.
	/// </summary>
	internal unsafe static void owz(CmLayoutData* self, int inMarginTop)
	{
		*(int*)((byte*)self + 92) = inMarginTop;
	}

	internal unsafe static void oxa(CmLayoutData* self, int inMarginBottom)
	{
		*(int*)((byte*)self + 96) = inMarginBottom;
	}

	internal unsafe static void oxb(CmLayoutData* self, int inMarginLeft)
	{
		*(int*)((byte*)self + 100) = inMarginLeft;
	}

	internal unsafe static void oxc(CmLayoutData* self, int inMarginRight)
	{
		*(int*)((byte*)self + 104) = inMarginRight;
	}

	/// <summary>
	/// When the int at 72 is 1, the values at 80 and 84 are used, and an int of 1 at 116 swaps
	/// which one is returned. Example: with 80 holding 500 and 84 holding 700, oxf returns 700 and
	/// oxg returns 500 when 116 is 1. Otherwise the result comes from the cell object at 120
	/// through wbt.
	/// </summary>
	internal unsafe static int oxf(CmLayoutData* self)
	{
		if (*(int*)((byte*)self + 72) == 1)
		{
			if (*(int*)((byte*)self + 116) == 1)
			{
				return *(int*)((byte*)self + 84);
			}
			return *(int*)((byte*)self + 80);
		}
		return wbt(*(CmIndexCellData**)((byte*)self + 120));
	}

	/// <summary>
	/// Mirror of oxf: the same swap rule applies, but it falls back to wbs on the cell object.
	/// </summary>
	internal unsafe static int oxg(CmLayoutData* self)
	{
		if (*(int*)((byte*)self + 72) == 1)
		{
			if (*(int*)((byte*)self + 116) == 1)
			{
				return *(int*)((byte*)self + 80);
			}
			return *(int*)((byte*)self + 84);
		}
		return wbs(*(CmIndexCellData**)((byte*)self + 120));
	}

	/// <summary>
	/// Repeats own through the cell pointer at 120: a zero returns 0, otherwise the value is scaled
	/// by the double at 8 and rounded away from zero. oxi, oxj and oxk follow owo, owp and owq in
	/// the same way.
	/// </summary>
	internal unsafe static int oxh(CmLayoutData* self)
	{
		CmIndexCellData* ptr = *(CmIndexCellData**)((byte*)self + 120);
		if (wbv(ptr) == 0)
		{
			return 0;
		}
		return (int)Math.Round((double)wbv(ptr) * *(double*)((byte*)ptr + 8), MidpointRounding.AwayFromZero);
	}

	internal unsafe static int oxi(CmLayoutData* self)
	{
		CmIndexCellData* ptr = *(CmIndexCellData**)((byte*)self + 120);
		if (wbu(ptr) == 0)
		{
			return 0;
		}
		return (int)Math.Round((double)wbu(ptr) * *(double*)((byte*)ptr + 16), MidpointRounding.AwayFromZero);
	}

	internal unsafe static int oxj(CmLayoutData* self)
	{
		CmIndexCellData* ptr = *(CmIndexCellData**)((byte*)self + 120);
		if (wbt(ptr) == 0)
		{
			return 0;
		}
		return (int)Math.Round((double)wbt(ptr) * *(double*)((byte*)ptr + 24), MidpointRounding.AwayFromZero);
	}

	internal unsafe static int oxk(CmLayoutData* self)
	{
		CmIndexCellData* ptr = *(CmIndexCellData**)((byte*)self + 120);
		if (wbs(ptr) == 0)
		{
			return 0;
		}
		return (int)Math.Round((double)wbs(ptr) * *(double*)((byte*)ptr + 32), MidpointRounding.AwayFromZero);
	}

	/// <summary>
	/// Returns the int at 4 reinterpreted as unsigned.
	/// </summary>
	internal unsafe static uint oxl(CmPreviewSlotFrameData* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}
}
