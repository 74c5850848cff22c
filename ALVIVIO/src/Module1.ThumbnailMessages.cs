/*
 * Reads and writes fields of native image records, window messages and container structures at
 * fixed byte offsets, where every pointer and count is stored as a 32-bit int. Getters such as
 * iuu–iux, ivr and iwm read single fields, and the assignment routines (ivx, iwq, ixc) copy
 * message fields and hand their embedded members to iyy, wws and jah. The many two-word handle
 * builders (iyh through jap, jdt) zero the new handle and then bind it to the source's pointee and
 * _Ref_count_base, but only when that count exists and jii accepts it. Growable arrays of 8-byte
 * handles (std.bl, std.cg) keep begin, end and capacity in their first three words, and jaj, wwz
 * and jbk append to them, growing through jci or jcq when full. Node helpers expose link words and
 * flag bytes of std.dv._Node, and jdj frees a subtree recursively.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Returns the address of the field at offset 8 inside the record, not a copy, so writes
	/// through the result change the CmImageInfo itself.
	/// </summary>
	internal static unsafe CmString* iuu(CmImageInfo* self)
	{
		return (CmString*)((byte*)self + 8);
	}

	/// <summary>
	/// Reads the 32-bit word at offset 92 and reinterprets it as unsigned; a stored -1 comes back
	/// as 4294967295.
	/// </summary>
	internal static unsafe uint iuv(CmImageInfo* self)
	{
		return (uint)(*(int*)((byte*)self + 92));
	}

	/// <summary>
	/// Same reinterpretation as iuv, for the word at offset 4.
	/// </summary>
	internal static unsafe uint iuw(CmImageInfo* self)
	{
		return (uint)(*(int*)((byte*)self + 4));
	}

	/// <summary>
	/// Same reinterpretation as iuv, for the word at offset 88.
	/// </summary>
	internal static unsafe uint iux(CmImageInfo* self)
	{
		return (uint)(*(int*)((byte*)self + 88));
	}

	/// <summary>
	/// Only the member at offset 4 is copied, by iyv; self is returned so assignments can be
	/// chained.
	/// </summary>
	internal static unsafe ARUIState* ive(ARUIState* self, ARUIState* other)
	{
		iyv((std.am*)((byte*)self + 4), (std.am*)((byte*)other + 4));
		return self;
	}

	/// <summary>
	/// Returns self without touching either record, so this assignment copies no data.
	/// </summary>
	internal static unsafe ARPostData* ivi(ARPostData* self, ARPostData* other)
	{
		return self;
	}

	/// <summary>
	/// Like ivi, no field is copied.
	/// </summary>
	internal static unsafe ARThumbnailSubPostData* ivm(ARThumbnailSubPostData* self, ARThumbnailSubPostData* other)
	{
		return self;
	}

	/// <summary>
	/// Ignores the record and always returns ThumbnailToMain, the tag that tells a receiver which
	/// message layout it holds.
	/// </summary>
	internal static unsafe tagEVRAVIK_POSTDATATYPE ivq(ARThumbnailToMainPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.ThumbnailToMain;
	}

	/// <summary>
	/// The reason lives at offset 4, the same slot ivu writes, so a value stored by ivu reads back
	/// unchanged here.
	/// </summary>
	internal static unsafe tagEVRAVIK_CHANGETHUMBLIST_REASON ivr(ARThumbnailToMainPostData* self)
	{
		return (tagEVRAVIK_CHANGETHUMBLIST_REASON)(*(int*)((byte*)self + 4));
	}

	internal static unsafe void ivu(ARThumbnailToMainPostData* self, tagEVRAVIK_CHANGETHUMBLIST_REASON inReason)
	{
		*(int*)((byte*)self + 4) = (int)inReason;
	}

	/// <summary>
	/// Copies the reason word at offset 4 directly, then the members at offsets 8 and 16 through
	/// iyy and wws, which manage their own counts.
	/// </summary>
	internal static unsafe ARThumbnailToMainPostData* ivx(ARThumbnailToMainPostData* self, ARThumbnailToMainPostData* other)
	{
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		iyy((std.tr1.an*)((byte*)self + 8), (std.tr1.an*)((byte*)other + 8));
		wws((std.tr1.ao*)((byte*)self + 16), (std.tr1.ao*)((byte*)other + 16));
		return self;
	}

	internal static unsafe void iwe(CmToneCurvePoint* self)
	{
	}

	/// <summary>
	/// Returns self; nothing is copied.
	/// </summary>
	internal static unsafe ARMainToThumbSubPostData* iwh(ARMainToThumbSubPostData* self, ARMainToThumbSubPostData* other)
	{
		return self;
	}

	/// <summary>
	/// Always returns MainToThumbnail, whatever the record holds.
	/// </summary>
	internal static unsafe tagEVRAVIK_POSTDATATYPE iwl(ARMainToThumbnailPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.MainToThumbnail;
	}

	/// <summary>
	/// Reads the reason from offset 4, the slot iwo writes.
	/// </summary>
	internal static unsafe tagEVRAVIK_POSTTOTHUMB_CHANGED_REASON iwm(ARMainToThumbnailPostData* self)
	{
		return (tagEVRAVIK_POSTTOTHUMB_CHANGED_REASON)(*(int*)((byte*)self + 4));
	}

	internal static unsafe void iwo(ARMainToThumbnailPostData* self, tagEVRAVIK_POSTTOTHUMB_CHANGED_REASON inReason)
	{
		*(int*)((byte*)self + 4) = (int)inReason;
	}

	/// <summary>
	/// Copies the reason word, then passes the member at offset 8 of both records to jah.
	/// </summary>
	internal static unsafe ARMainToThumbnailPostData* iwq(ARMainToThumbnailPostData* self, ARMainToThumbnailPostData* other)
	{
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		jah((std.tr1.ba*)((byte*)self + 8), (std.tr1.ba*)((byte*)other + 8));
		return self;
	}

	/// <summary>
	/// The member at offset 4 is a std.tr1.al handle; iyt copies it from other to self.
	/// </summary>
	internal static unsafe ARThumbnailSubPostDataUsingFlagChanged* iww(ARThumbnailSubPostDataUsingFlagChanged* self, ARThumbnailSubPostDataUsingFlagChanged* other)
	{
		iyt((std.tr1.al*)((byte*)self + 4), (std.tr1.al*)((byte*)other + 4));
		return self;
	}

	/// <summary>
	/// Writes the two stored indices to the caller's outputs; neither pointer is checked, so both
	/// must be valid and writable.
	/// </summary>
	internal static unsafe void ixa(ARMainToThumbSubPostDataImageSwapped* self, uint* outImageIndexA, uint* outImageIndexB)
	{
		*(int*)outImageIndexA = *(int*)((byte*)self + 4);
		*(int*)outImageIndexB = *(int*)((byte*)self + 8);
	}

	/// <summary>
	/// Stores A at offset 4 and B at offset 8, the order ixa reads them, so ixb(3, 7) followed by
	/// ixa yields A = 3 and B = 7.
	/// </summary>
	internal static unsafe void ixb(ARMainToThumbSubPostDataImageSwapped* self, uint inImageIndexA, uint inImageIndexB)
	{
		*(int*)((byte*)self + 4) = (int)inImageIndexA;
		*(int*)((byte*)self + 8) = (int)inImageIndexB;
	}

	/// <summary>
	/// Copies both index words, so the copy reports the same swapped pair.
	/// </summary>
	internal static unsafe ARMainToThumbSubPostDataImageSwapped* ixc(ARMainToThumbSubPostDataImageSwapped* self, ARMainToThumbSubPostDataImageSwapped* other)
	{
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)other + 8);
		return self;
	}

	/// <summary>
	/// Returns self; no state is copied.
	/// </summary>
	internal static unsafe IARUIWindowManager* ixg(IARUIWindowManager* self, IARUIWindowManager* other)
	{
		return self;
	}

	/// <summary>
	/// Returns self; no state is copied.
	/// </summary>
	internal static unsafe ARManager* ixj(ARManager* self, ARManager* other)
	{
		return self;
	}

	internal static unsafe void ixu(ARThumbnailListManager* self)
	{
	}

	/// <summary>
	/// When a buffer pointer is present at offset 0 it is handed to vyk and then deleted; all three
	/// words are then zeroed, so a later call finds a null pointer and frees nothing twice.
	/// </summary>
	internal static unsafe void iyg(std.bh* self)
	{
		if (*(int*)self != 0)
		{
			vyk((std._Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// Builds a new handle from _Other: both words are cleared first, so if _Other has no count
	/// word the result is an empty {0, 0} handle even when its pointee is set.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.ax* iyh(std.tr1.ax* self, std.tr1.ax* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		// The handle keeps its _Ref_count_base pointer in the second word and the pointee in the
		// first.
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmPrinterInfo* pointee = (CmPrinterInfo*)*(int*)_Other;
		// Binding through jio happens only when a count exists and jii accepts it; otherwise self
		// stays empty.
		if (refCount != null && jii(refCount))
		{
			jio((std.tr1.ea*)self, pointee, refCount);
		}
		return self;
	}

	/// <summary>
	/// Same handle-building pattern as iyh, for CmExifData, binding through jem.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.aj* iyi(std.tr1.aj* self, std.tr1.aj* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmExifData* pointee = (CmExifData*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jem((std.tr1.cl*)self, pointee, refCount);
		}
		return self;
	}

	/// <summary>
	/// Hands the handle to jbo for release.
	/// </summary>
	internal static unsafe void iyj(std.tr1.aj* self)
	{
		jbo((std.tr1.cl*)self);
	}

	/// <summary>
	/// Returns the raw pointee without touching the count, so the handle must stay alive while the
	/// pointer is used.
	/// </summary>
	internal static unsafe CmExifData* iyk(std.tr1.aj* self)
	{
		return (CmExifData*)*(int*)self;
	}

	/// <summary>
	/// Same pattern as iyh for CmProfileDataInfo, binding through jen.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.bj* iyl(std.tr1.bj* self, std.tr1.bj* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmProfileDataInfo* pointee = (CmProfileDataInfo*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jen((std.tr1.cm*)self, pointee, refCount);
		}
		return self;
	}

	/// <summary>
	/// Same pattern as iyh for CmImageInfo, binding through jeo; the result can be read with iyp or
	/// iyq.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.ak* iym(std.tr1.ak* self, std.tr1.ak* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmImageInfo* pointee = (CmImageInfo*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jeo((std.tr1.cn*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void iyn(std.tr1.ak* self)
	{
		jbp((std.tr1.cn*)self);
	}

	/// <summary>
	/// iyp and iyq both return the first word unchanged, with no count change.
	/// </summary>
	internal static unsafe CmImageInfo* iyp(std.tr1.ak* self)
	{
		return (CmImageInfo*)*(int*)self;
	}

	internal static unsafe CmImageInfo* iyq(std.tr1.ak* self)
	{
		return (CmImageInfo*)*(int*)self;
	}

	/// <summary>
	/// Same pattern as iyh for CmThumbnailInfo, binding through jep; jeb and jfr use that same call
	/// when copying these handles into arrays.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.al* iyr(std.tr1.al* self, std.tr1.al* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmThumbnailInfo* pointee = (CmThumbnailInfo*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jep((std.tr1.co*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void iys(std.tr1.al* self)
	{
		jbq((std.tr1.co*)self);
	}

	internal static unsafe CmThumbnailInfo* iyu(std.tr1.al* self)
	{
		return (CmThumbnailInfo*)*(int*)self;
	}

	/// <summary>
	/// Hands the handle to jbu for release.
	/// </summary>
	internal static unsafe void iyx(std.tr1.an* self)
	{
		jbu((std.tr1.cq*)self);
	}

	/// <summary>
	/// Here the pointee is itself a std.bl array, so the resulting handle shares a whole array
	/// rather than one record.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.ao* iyz(std.tr1.ao* self, std.tr1.ao* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		std.bl* pointee = (std.bl*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jer((std.tr1.cr*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void izb(std.tr1.ao* self)
	{
		jbv((std.tr1.cr*)self);
	}

	/// <summary>
	/// izc and izd both return the array pointer from the first word.
	/// </summary>
	internal static unsafe std.bl* izc(std.tr1.ao* self)
	{
		return (std.bl*)*(int*)self;
	}

	internal static unsafe std.bl* izd(std.tr1.ao* self)
	{
		return (std.bl*)*(int*)self;
	}

	/// <summary>
	/// Copies the first word of self into result and returns result, so the call can be used
	/// directly as an expression.
	/// </summary>
	internal static unsafe std.bn* ize(std.bm* self, std.bn* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	/// <summary>
	/// Compares only the first words, so two values differ exactly when their stored pointers
	/// differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool izf(std.m* self, std.m* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	/// <summary>
	/// Clears only the word at offset 16; every other word of the record is left as it was.
	/// </summary>
	internal static unsafe std.tr1.bd* izk(std.tr1.bd* self, int value)
	{
		*(int*)((byte*)self + 16) = 0;
		return self;
	}

	/// <summary>
	/// Same pattern as iyh for std.bs, binding through jes.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.br* izp(std.tr1.br* self, std.tr1.br* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		std.bs* pointee = (std.bs*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jes((std.tr1.cs*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void izq(std.tr1.br* self)
	{
		jby((std.tr1.cs*)self);
	}

	/// <summary>
	/// Same pattern as iyh for CmPrintSizeData, binding through jet.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.bt* izr(std.tr1.bt* self, std.tr1.bt* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmPrintSizeData* pointee = (CmPrintSizeData*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jet((std.tr1.ct*)self, pointee, refCount);
		}
		return self;
	}

	/// <summary>
	/// Same pattern as iyh for CmCIPEIDItem, binding through jeu.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.ar* izs(std.tr1.ar* self, std.tr1.ar* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmCIPEIDItem* pointee = (CmCIPEIDItem*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jeu((std.tr1.cu*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void izt(std.tr1.ar* self)
	{
		jbz((std.tr1.cu*)self);
	}

	/// <summary>
	/// Same pattern as iyh for CmColorManagementSetting, binding through jev.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.at* izu(std.tr1.at* self, std.tr1.at* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmColorManagementSetting* pointee = (CmColorManagementSetting*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jev((std.tr1.cv*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void izv(std.tr1.at* self)
	{
		jca((std.tr1.cv*)self);
	}

	/// <summary>
	/// Same pattern as iyh for CmCorrectionSetting, binding through jew.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.au* izw(std.tr1.au* self, std.tr1.au* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmCorrectionSetting* pointee = (CmCorrectionSetting*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jew((std.tr1.cx*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void izx(std.tr1.au* self)
	{
		jcb((std.tr1.cx*)self);
	}

	/// <summary>
	/// Same pattern as iyh for CmCIPEMediaItem, binding through jex.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.av* izy(std.tr1.av* self, std.tr1.av* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmCIPEMediaItem* pointee = (CmCIPEMediaItem*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jex((std.tr1.da*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void izz(std.tr1.av* self)
	{
		jcc((std.tr1.da*)self);
	}

	/// <summary>
	/// Same pattern as iyh for CmPrintSettingOptionData, binding through jey.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.aw* jaa(std.tr1.aw* self, std.tr1.aw* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmPrintSettingOptionData* pointee = (CmPrintSettingOptionData*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jey((std.tr1.db*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void jab(std.tr1.aw* self)
	{
		jcd((std.tr1.db*)self);
	}

	/// <summary>
	/// Same pattern as iyh for CmRollPaperOptionSetting, binding through jez.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.ay* jac(std.tr1.ay* self, std.tr1.ay* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmRollPaperOptionSetting* pointee = (CmRollPaperOptionSetting*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jez((std.tr1.dc*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void jad(std.tr1.ay* self)
	{
		jce((std.tr1.dc*)self);
	}

	/// <summary>
	/// Same pattern as iyh for CmRollPaperPrintSetting, binding through jfa.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.az* jae(std.tr1.az* self, std.tr1.az* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		CmRollPaperPrintSetting* pointee = (CmRollPaperPrintSetting*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jfa((std.tr1.dd*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void jaf(std.tr1.az* self)
	{
		jcf((std.tr1.dd*)self);
	}

	internal static unsafe void jag(std.tr1.ba* self)
	{
		jcg((std.tr1.df*)self);
	}

	internal static unsafe void jai(std.tr1.bb* self)
	{
		jch((std.tr1.dg*)self);
	}

	/// <summary>
	/// Appends _Val to the array by moving it: the new slot takes _Val's two words and _Val is left
	/// holding zeros, so ownership moves without jii or jep being called. The array keeps begin,
	/// end and capacity at offsets 0, 4 and 8, and each element is 8 bytes.
	/// </summary>
	internal static unsafe void jaj(std.bl* self, std.tr1.al* _Val)
	{
		uint last = (uint)(*(int*)((byte*)self + 4));
		// _Val counts as inside only in the range [begin, end); an address equal to end is
		// outside.
		bool insideVector = (uint)_Val < last && (uint)(*(int*)self) <= (uint)_Val;
		if (insideVector)
		{
			// The index is saved before any growth because jci may move the buffer; for example,
			// begin 0x1000 and _Val 0x1010 give index (0x10 >> 3) = 2.
			uint index = (uint)(((int)_Val - *(int*)self) >> 3);
			// When end equals capacity there is no free slot, so jci is asked for room for one
			// more element.
			if ((int)last == *(int*)((byte*)self + 8))
			{
				jci(self, 1u);
			}
			// The source is recomputed as begin + index * 8 from the possibly new begin, then
			// moved into the slot at end by jea.
			jea((std.ci*)((byte*)self + 12), (std.tr1.al*)*(int*)((byte*)self + 4), (std.tr1.al*)((int)(index * 8u) + *(int*)self));
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 8;
		}
		else
		{
			if ((int)last == *(int*)((byte*)self + 8))
			{
				jci(self, 1u);
			}
			std.tr1.al* target = (std.tr1.al*)*(int*)((byte*)self + 4);
			bool constructed = false;
			try
			{
				if (target != null)
				{
					*(int*)target = 0;
					*(int*)((byte*)target + 4) = 0;
					// After the slot is zeroed the words are swapped with _Val, which leaves _Val
					// empty; when the slot and _Val are the same address the swap is skipped.
					if (target != _Val)
					{
						int refCount = *(int*)((byte*)target + 4);
						*(int*)((byte*)target + 4) = *(int*)((byte*)_Val + 4);
						*(int*)((byte*)_Val + 4) = refCount;
						int pointee = *(int*)target;
						*(int*)target = *(int*)_Val;
						*(int*)_Val = pointee;
					}
				}
				constructed = true;
			}
			finally
			{
				// The slot is released only if the block above did not finish.
				if (!constructed)
				{
					delete((void*)target, (void*)target);
				}
			}
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 8;
		}
	}

	/// <summary>
	/// jak yields begin and jal yields end, as single-word values.
	/// </summary>
	internal static unsafe std.aa* jak(std.bl* self, std.aa* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.aa* jal(std.bl* self, std.aa* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	/// <summary>
	/// Element count is (end - begin) &gt;&gt; 3 because each element is 8 bytes; begin 0x2000 and
	/// end 0x2018 give 3.
	/// </summary>
	internal static unsafe uint jam(std.bl* self)
	{
		return (uint)((*(int*)((byte*)self + 4) - *(int*)self) >> 3);
	}

	/// <summary>
	/// Appends a copy of _Val, leaving _Val unchanged: jeb (source inside the array) and jfr
	/// (source outside) bind a new handle to the source's count instead of swapping. The index is
	/// saved before jci for the same reason as in jaj.
	/// </summary>
	internal static unsafe void wwz(std.bl* self, std.tr1.al* _Val)
	{
		uint last = (uint)(*(int*)((byte*)self + 4));
		bool insideVector = (uint)_Val < last && (uint)(*(int*)self) <= (uint)_Val;
		if (insideVector)
		{
			uint index = (uint)(((int)_Val - *(int*)self) >> 3);
			if ((int)last == *(int*)((byte*)self + 8))
			{
				jci(self, 1u);
			}
			jeb((std.ci*)((byte*)self + 12), (std.tr1.al*)*(int*)((byte*)self + 4), (std.tr1.al*)((int)(index * 8u) + *(int*)self));
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 8;
		}
		else
		{
			if ((int)last == *(int*)((byte*)self + 8))
			{
				jci(self, 1u);
			}
			jfr((std.tr1.al*)*(int*)((byte*)self + 4), _Val);
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 8;
		}
	}

	/// <summary>
	/// Same pattern as iyh for ARPostData, binding through jfc.
	/// </summary>
	[SpecialName()]
	internal static unsafe std.tr1.be* jap(std.tr1.be* self, std.tr1.be* _Other)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		ARPostData* pointee = (ARPostData*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jfc((std.tr1.dh*)self, pointee, refCount);
		}
		return self;
	}

	internal static unsafe void jaq(std.tr1.be* self)
	{
		jcj((std.tr1.dh*)self);
	}

	/// <summary>
	/// Returns the raw ARPostData pointer; ivq or iwl on the right concrete record tells which
	/// message layout it is.
	/// </summary>
	internal static unsafe ARPostData* jar(std.tr1.be* self)
	{
		return (ARPostData*)*(int*)self;
	}

	/// <summary>
	/// jas and the similar releases below each pass the handle to their own release routine.
	/// </summary>
	internal static unsafe void jas(std.tr1.cb* self)
	{
		jck((std.tr1.di*)self);
	}

	/// <summary>
	/// Returns the MainToThumbnail message pointer, ready for iwm and iwq.
	/// </summary>
	internal static unsafe ARMainToThumbnailPostData* jat(std.tr1.cb* self)
	{
		return (ARMainToThumbnailPostData*)*(int*)self;
	}

	internal static unsafe void jau(std.tr1.cc* self)
	{
		jcl((std.tr1.dj*)self);
	}

	/// <summary>
	/// Returns the ImageSwapped record pointer, whose indices are read with ixa.
	/// </summary>
	internal static unsafe ARMainToThumbSubPostDataImageSwapped* jav(std.tr1.cc* self)
	{
		return (ARMainToThumbSubPostDataImageSwapped*)*(int*)self;
	}

	internal static unsafe void jaw(std.tr1.cd* self)
	{
		jcm((std.tr1.dk*)self);
	}

	/// <summary>
	/// Returns the pointer whose offset-4 handle iww copies.
	/// </summary>
	internal static unsafe ARThumbnailSubPostDataUsingFlagChanged* jax(std.tr1.cd* self)
	{
		return (ARThumbnailSubPostDataUsingFlagChanged*)*(int*)self;
	}

	internal static unsafe void jay(std.tr1.ce* self)
	{
		jcn((std.tr1.dl*)self);
	}

	/// <summary>
	/// Returns the ThumbnailToMain message pointer, ready for ivr and ivx.
	/// </summary>
	internal static unsafe ARThumbnailToMainPostData* jaz(std.tr1.ce* self)
	{
		return (ARThumbnailToMainPostData*)*(int*)self;
	}

	internal static unsafe void jba(std.tr1.bf* self)
	{
		jco((std.tr1.dm*)self);
	}

	/// <summary>
	/// Returns the std.bm pointer; ize then reads its first word.
	/// </summary>
	internal static unsafe std.bm* jbb(std.tr1.bf* self)
	{
		return (std.bm*)*(int*)self;
	}

	/// <summary>
	/// jbc and jbd reset the single stored pointer to null and return the same value.
	/// </summary>
	internal static unsafe std.bn* jbc(std.bn* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal static unsafe std.aa* jbd(std.aa* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Returns the element pointer the value holds, with no bounds check.
	/// </summary>
	internal static unsafe std.tr1.al* jbe(std.aa* self)
	{
		return (std.tr1.al*)*(int*)self;
	}

	/// <summary>
	/// jbf and jbg compare only the stored pointer word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jbf(std.ac* self, std.ac* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool jbg(std.ac* self, std.ac* _Right)
	{
		return *(int*)self != *(int*)_Right;
	}

	internal static unsafe void jbh(std.tr1.cf* self)
	{
		jcp((std.tr1.dn*)self);
	}

	/// <summary>
	/// jbi yields begin (offset 0) and jbj yields end (offset 4) of the std.cg array.
	/// </summary>
	internal static unsafe std.ad* jbi(std.cg* self, std.ad* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	internal static unsafe std.ad* jbj(std.cg* self, std.ad* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	/// <summary>
	/// Appends a copy of _Val to an array of 8-byte std.tr1.bb handles, following the same steps as
	/// wwz but growing through jcq and copying through jec or jfs.
	/// </summary>
	internal static unsafe void jbk(std.cg* self, std.tr1.bb* _Val)
	{
		uint last = (uint)(*(int*)((byte*)self + 4));
		bool insideVector = (uint)_Val < last && (uint)(*(int*)self) <= (uint)_Val;
		if (insideVector)
		{
			uint index = (uint)(((int)_Val - *(int*)self) >> 3);
			if ((int)last == *(int*)((byte*)self + 8))
			{
				jcq(self, 1u);
			}
			jec((std.cj*)((byte*)self + 12), (std.tr1.bb*)*(int*)((byte*)self + 4), (std.tr1.bb*)((int)(index * 8u) + *(int*)self));
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 8;
		}
		else
		{
			if ((int)last == *(int*)((byte*)self + 8))
			{
				jcq(self, 1u);
			}
			jfs((std.tr1.bb*)*(int*)((byte*)self + 4), _Val);
			*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 8;
		}
	}

	internal static unsafe void jbl(std.tr1.bg* self)
	{
		jcr((std.tr1.dp*)self);
	}

	/// <summary>
	/// Same steps as iyg: free the buffer if present, then zero all three words.
	/// </summary>
	internal static unsafe void jbn(std.bh* self)
	{
		if (*(int*)self != 0)
		{
			vyk((std._Container_base0*)self);
			delete((void*)*(int*)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	/// <summary>
	/// Deletes the block whose pointer is stored at offset 4.
	/// </summary>
	internal static unsafe void jbt(std.cp* self)
	{
		delete((void*)*(int*)((byte*)self + 4));
	}

	/// <summary>
	/// Frees the whole node block in one delete.
	/// </summary>
	internal static unsafe void jcv(std.du* self, std.dv._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Reads the head node pointer from offset 4 and returns the address of that head's link word
	/// at offset 4, so writing through the result relinks the head.
	/// </summary>
	internal static unsafe std.dv._Node** jcz(std.bk* self)
	{
		int head = *(int*)((byte*)self + 4);
		return (std.dv._Node**)(head + 4);
	}

	/// <summary>
	/// Returns the address of the flag byte at offset 20 of the node.
	/// </summary>
	internal static unsafe sbyte* jda(std.dv._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 20);
	}

	/// <summary>
	/// Returns the address of the flag byte at offset 21, the byte jdj tests to decide where to
	/// stop.
	/// </summary>
	internal static unsafe sbyte* jdb(std.dv._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 21);
	}

	/// <summary>
	/// jdc, jdd and jde return the addresses of the link words at offsets 0, 4 and 8, so callers
	/// can change links in place.
	/// </summary>
	internal static unsafe std.dv._Node** jdc(std.dv._Node* _Pnode)
	{
		return (std.dv._Node**)_Pnode;
	}

	internal static unsafe std.dv._Node** jdd(std.dv._Node* _Pnode)
	{
		return (std.dv._Node**)((byte*)_Pnode + 4);
	}

	internal static unsafe std.dv._Node** jde(std.dv._Node* _Pnode)
	{
		return (std.dv._Node**)((byte*)_Pnode + 8);
	}

	/// <summary>
	/// jdh and jdi free an element buffer in one delete.
	/// </summary>
	internal static unsafe void jdh(std.ci* self, std.tr1.al* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void jdi(std.cj* self, std.tr1.bb* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Frees a subtree: while the current node's byte 21 is zero, it recursively frees the subtree
	/// linked at offset 8, steps to the node at offset 0, then deletes the node it left. A node
	/// whose byte 21 is nonzero ends the walk and is never freed. For example, with A -&gt; B -&gt;
	/// S along offset 0 and only S flagged, A's offset-8 subtree is freed, then A, then B's
	/// offset-8 subtree and B, and S is kept.
	/// </summary>
	internal static unsafe void jdj(std.bk* self, std.dv._Node* _Rootnode)
	{
		std.dv._Node* node = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 21) == 0)
		{
			do
			{
				jdj(self, (std.dv._Node*)*(int*)((byte*)node + 8));
				node = (std.dv._Node*)*(int*)node;
				delete((void*)_Rootnode);
				_Rootnode = node;
			}
			while (*(sbyte*)((byte*)node + 21) == 0);
		}
	}

	/// <summary>
	/// Builds an ARPostData handle from a ThumbnailToMain handle by reading the same pointee word
	/// as an ARPostData pointer and binding it to the same count through jfc.
	/// </summary>
	internal static unsafe std.tr1.be* jdt(std.tr1.be* self, std.tr1.ce* _Other, void** unused)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Other + 4);
		ARPostData* pointee = (ARPostData*)*(int*)_Other;
		if (refCount != null && jii(refCount))
		{
			jfc((std.tr1.dh*)self, pointee, refCount);
		}
		return self;
	}

	/// <summary>
	/// Forwards the range copy to jhf together with the member at offset 12 of the container.
	/// </summary>
	internal static unsafe sbyte* jdz(std.bh* self, std.ae _First, std.ae _Last, sbyte* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return jhf(_First, _Last, _Ptr, (std.ck*)((byte*)self + 12), tag);
	}

	/// <summary>
	/// Constructs the slot at _Pdest by moving: it zeroes the slot and then swaps words with _Src,
	/// so _Src ends empty and the count is not changed. A null _Pdest is skipped.
	/// </summary>
	internal static unsafe void jea(std.ci* _Alval, std.tr1.al* _Pdest, std.tr1.al* _Src)
	{
		std.tr1.al* target = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = 0;
				*(int*)((byte*)_Pdest + 4) = 0;
				if (_Pdest != _Src)
				{
					int refCount = *(int*)((byte*)_Pdest + 4);
					*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
					*(int*)((byte*)_Src + 4) = refCount;
					int pointee = *(int*)_Pdest;
					*(int*)_Pdest = *(int*)_Src;
					*(int*)_Src = pointee;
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
	/// Constructs the slot at _Pdest as a copy of _Src, bound through jep when _Src has a count
	/// that jii accepts; _Src is left unchanged.
	/// </summary>
	internal static unsafe void jeb(std.ci* _Alval, std.tr1.al* _Pdest, std.tr1.al* _Src)
	{
		std.tr1.al* target = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = 0;
				*(int*)((byte*)_Pdest + 4) = 0;
				std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Src + 4);
				CmThumbnailInfo* pointee = (CmThumbnailInfo*)*(int*)_Src;
				if (refCount != null && jii(refCount))
				{
					jep((std.tr1.co*)_Pdest, pointee, refCount);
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
	/// Copy-constructs an ARThumbnailSortParameter handle at _Pdest following the jeb steps,
	/// binding through jhi.
	/// </summary>
	internal static unsafe void jec(std.cj* _Alval, std.tr1.bb* _Pdest, std.tr1.bb* _Src)
	{
		std.tr1.bb* target = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = 0;
				*(int*)((byte*)_Pdest + 4) = 0;
				std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Src + 4);
				ARThumbnailSortParameter* pointee = (ARThumbnailSortParameter*)*(int*)_Src;
				if (refCount != null && jii(refCount))
				{
					jhi((std.tr1.dg*)_Pdest, pointee, refCount);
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
	/// jed and jee forward range copies to jhg or jhh, passing the member at offset 12 of the
	/// array.
	/// </summary>
	internal static unsafe std.tr1.al* jed(std.bl* self, std.tr1.al* _First, std.tr1.al* _Last, std.tr1.al* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return jhg(_First, _Last, _Ptr, (std.ci*)((byte*)self + 12), 0, tag);
	}

	internal static unsafe std.tr1.bb* jee(std.cg* self, std.tr1.bb* _First, std.tr1.bb* _Last, std.tr1.bb* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		return jhh(_First, _Last, _Ptr, (std.cj*)((byte*)self + 12), 0, tag);
	}

	/// <summary>
	/// Swaps the two bytes through a temporary.
	/// </summary>
	internal static unsafe void jef(sbyte* _Left, sbyte* _Right)
	{
		sbyte value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	/// <summary>
	/// Reverses 8-byte handles in place by stepping _Last back, swapping both words of the pair and
	/// moving _First forward until they meet. With 4 elements it swaps 0↔3 and 1↔2; with 3 it swaps
	/// 0↔2 and leaves the middle one where it is. An empty range does nothing.
	/// </summary>
	internal static unsafe void jfl(std.tr1.al* _First, std.tr1.al* _Last, std.bidirectional_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				_Last = (std.tr1.al*)((byte*)_Last - 8);
				if (_First == _Last)
				{
					break;
				}
				int refCount = *(int*)((byte*)_First + 4);
				*(int*)((byte*)_First + 4) = *(int*)((byte*)_Last + 4);
				*(int*)((byte*)_Last + 4) = refCount;
				int pointee = *(int*)_First;
				*(int*)_First = *(int*)_Last;
				*(int*)_Last = pointee;
				_First = (std.tr1.al*)((byte*)_First + 8);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Copies both words of _Src into _Pdest when _Pdest is non-null; no count is touched.
	/// </summary>
	internal static unsafe void jfp(std.ds* _Alval, std.dw* _Pdest, std.dw* _Src)
	{
		std.dw* target = _Pdest;
		bool constructed = false;
		try
		{
			if (_Pdest != null)
			{
				*(int*)_Pdest = *(int*)_Src;
				*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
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
	/// Copy-constructs a CmThumbnailInfo handle at _Ptr from _Val, binding through jep. wwz uses it
	/// when _Val lies outside the array, so _Val keeps its own reference.
	/// </summary>
	internal static unsafe void jfr(std.tr1.al* _Ptr, std.tr1.al* _Val)
	{
		void* place = (void*)_Ptr;
		std.tr1.al* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*(int*)_Ptr = 0;
				*(int*)((byte*)_Ptr + 4) = 0;
				std.tr1._Ref_count_base* refCount = (std.tr1._Ref_count_base*)*(int*)((byte*)_Val + 4);
				CmThumbnailInfo* pointee = (CmThumbnailInfo*)*(int*)_Val;
				if (refCount != null && jii(refCount))
				{
					jep((std.tr1.co*)_Ptr, pointee, refCount);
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
}
