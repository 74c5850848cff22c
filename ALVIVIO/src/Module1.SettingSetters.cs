/*
 * Reads and writes fields of native print-setting records at fixed byte offsets, and manages the
 * two-word shared-reference pairs that point at those records. Each pair holds the record address
 * in its first four-byte word and its count block in the second, so these helpers assume 32-bit
 * pointers. ConstructFrom clears a pair and then hands it to a helper that binds the target.
 * MoveSharedPtr and MoveFrom carry both words over and leave the source empty, while CopySharedPtr
 * and CopyFrom leave the source intact and bind a second pair only when the count block passes
 * jii. Get and Dereference read the first word back as a typed record pointer.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Zeroes both words, the record address and the count block, giving the empty state that
	/// InitEmpty, ConstructFrom and the copy helpers start from; anything the pair held is dropped
	/// without release.
	/// </summary>
	private static void ClearPair(void* pair)
	{
		((int*)pair)[0] = 0;
		((int*)pair)[1] = 0;
	}

	/// <summary>
	/// Empties the target, then swaps it with the source, so the target ends with the source's
	/// address and count block and the source ends with zeros; no count is raised or lowered.
	/// Whatever the target held before is overwritten, not released, so the target should hold
	/// nothing of its own.
	/// </summary>
	private static void MoveIntoEmpty(void* target, void* source)
	{
		int* left = (int*)target;
		int* right = (int*)source;
		left[0] = 0;
		left[1] = 0;
		// When target and source are the same pair, the swap is skipped and the pair stays cleared
		// by the two writes above.
		if (left != right)
		{
			// Because left is already zero, swapping word 1 and then word 0 leaves right zeroed;
			// for example right = (A, C) becomes left = (A, C) and right = (0, 0).
			int count = left[1];
			left[1] = right[1];
			right[1] = count;
			int stored = left[0];
			left[0] = right[0];
			right[0] = stored;
		}
	}

	/// <summary>
	/// Copies address and count block from source to target, then zeroes the source, which matches
	/// MoveIntoEmpty for two distinct pairs but uses no swap; it lets the MoveFrom helpers move
	/// between different pair types, and the target's old contents are overwritten without release.
	/// </summary>
	private static void TakePair(void* target, void* source)
	{
		int* left = (int*)target;
		int* right = (int*)source;
		left[0] = right[0];
		left[1] = right[1];
		right[0] = 0;
		right[1] = 0;
	}

	/// <summary>
	/// The profile string sits at offset 8 and the path string at offset 40 of the
	/// colour-management record; both are embedded string objects, so each is passed with the new
	/// value to vyw instead of being written as a plain integer.
	/// </summary>
	internal static void SetPrinterProfile(CmColorManagementSetting* setting, CmString* printerProfile)
	{
		vyw((CmString*)((byte*)setting + 8), printerProfile);
	}

	internal static void SetPrinterProfilePath(CmColorManagementSetting* setting, CmString* printerProfilePath)
	{
		vyw((CmString*)((byte*)setting + 40), printerProfilePath);
	}

	/// <summary>
	/// Correction record layout used here and by ResetCorrection: grayscale ID at 4, mono contrast
	/// ID at 8, tone-curve channel at 12, C/M/Y at 16/20/24, contrast 28, brightness 32, highlight
	/// 36, shadow 40, colour cast 44, monochrome X/Y at 48/52, and a one-byte flag at 56; values
	/// are stored as given with no range check.
	/// </summary>
	internal static void SetBrightness(CmCorrectionSetting* setting, int brightness)
	{
		*(int*)((byte*)setting + 32) = brightness;
	}

	internal static void SetHighlight(CmCorrectionSetting* setting, int highlight)
	{
		*(int*)((byte*)setting + 36) = highlight;
	}

	internal static void SetShadow(CmCorrectionSetting* setting, int shadow)
	{
		*(int*)((byte*)setting + 40) = shadow;
	}

	internal static void SetColorC(CmCorrectionSetting* setting, int colorC)
	{
		*(int*)((byte*)setting + 16) = colorC;
	}

	/// <summary>
	/// Enum arguments are stored as their underlying int value.
	/// </summary>
	internal static void SetColorCast(CmCorrectionSetting* setting, ColorCastID colorCast)
	{
		*(int*)((byte*)setting + 44) = (int)colorCast;
	}

	internal static void SetColorM(CmCorrectionSetting* setting, int colorM)
	{
		*(int*)((byte*)setting + 20) = colorM;
	}

	internal static void SetColorY(CmCorrectionSetting* setting, int colorY)
	{
		*(int*)((byte*)setting + 24) = colorY;
	}

	internal static void SetContrast(CmCorrectionSetting* setting, int contrast)
	{
		*(int*)((byte*)setting + 28) = contrast;
	}

	internal static void SetGrayScale(CmCorrectionSetting* setting, MonochromeID grayScaleID)
	{
		*(int*)((byte*)setting + 4) = (int)grayScaleID;
	}

	internal static void SetMonoContrasty(CmCorrectionSetting* setting, MonochromeContrastyID monoContrastyID)
	{
		*(int*)((byte*)setting + 8) = (int)monoContrastyID;
	}

	internal static void SetToneCurveChannel(CmCorrectionSetting* setting, ToneCurveChannelID toneCurveChannelID)
	{
		*(int*)((byte*)setting + 12) = (int)toneCurveChannelID;
	}

	internal static void SetMonochromeX(CmCorrectionSetting* setting, int monochromeX)
	{
		*(int*)((byte*)setting + 48) = monochromeX;
	}

	internal static void SetMonochromeY(CmCorrectionSetting* setting, int monochromeY)
	{
		*(int*)((byte*)setting + 52) = monochromeY;
	}

	/// <summary>
	/// The flag occupies a single byte at 56, and the U1 marshalling keeps the bool one byte wide
	/// at the managed boundary to match.
	/// </summary>
	internal static void SetUseColorCast(CmCorrectionSetting* setting, [MarshalAs(UnmanagedType.U1)] bool useColorCast)
	{
		*(bool*)((byte*)setting + 56) = useColorCast;
	}

	/// <summary>
	/// The three text-container flags are single bytes at 28, 40 and 52, twelve bytes apart.
	/// </summary>
	internal static void SetUsePageNumber(CmTextSettingsContainer* container, [MarshalAs(UnmanagedType.U1)] bool usePageNumber)
	{
		*(bool*)((byte*)container + 28) = usePageNumber;
	}

	internal static void SetUseCopyRight(CmTextSettingsContainer* container, [MarshalAs(UnmanagedType.U1)] bool useCopyRight)
	{
		*(bool*)((byte*)container + 40) = useCopyRight;
	}

	internal static void SetUsePhotoInfo(CmTextSettingsContainer* container, [MarshalAs(UnmanagedType.U1)] bool usePhotoInfo)
	{
		*(bool*)((byte*)container + 52) = usePhotoInfo;
	}

	/// <summary>
	/// Layout option record: one-byte value at 4, margin alignment int at 8.
	/// </summary>
	internal static void SetOptionValue(CmLayoutOptionData* option, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		*(bool*)((byte*)option + 4) = value;
	}

	internal static void SetMarginAlignment(CmLayoutOptionData* option, tagEVRAVIK_MARGIN_ALIGNMENT marginAlignment)
	{
		*(int*)((byte*)option + 8) = (int)marginAlignment;
	}

	/// <summary>
	/// Layout record: ID at 4, timestamp string at 8, name string at 40, type 72, template type 76,
	/// paper width/height 80/84, edge-to-edge byte 88, roll-paper byte 89, margins 92 to 104, rows
	/// 108, columns 112, orientation 116.
	/// </summary>
	internal static void SetPaperWidth(CmLayoutData* layout, int paperWidth)
	{
		*(int*)((byte*)layout + 80) = paperWidth;
	}

	internal static void SetPaperHeight(CmLayoutData* layout, int paperHeight)
	{
		*(int*)((byte*)layout + 84) = paperHeight;
	}

	internal static void SetEdgeToEdge(CmLayoutData* layout, [MarshalAs(UnmanagedType.U1)] bool edgeToEdge)
	{
		*(bool*)((byte*)layout + 88) = edgeToEdge;
	}

	internal static void SetLayoutID(CmLayoutData* layout, uint layoutID)
	{
		*(uint*)((byte*)layout + 4) = layoutID;
	}

	internal static void SetLayoutName(CmLayoutData* layout, CmString* layoutName)
	{
		vyw((CmString*)((byte*)layout + 40), layoutName);
	}

	internal static void SetTimeStamp(CmLayoutData* layout, CmString* timeStamp)
	{
		vyw((CmString*)((byte*)layout + 8), timeStamp);
	}

	internal static void SetLayoutType(CmLayoutData* layout, tagEVRAVIK_LAYOUT_TYPE layoutType)
	{
		*(int*)((byte*)layout + 72) = (int)layoutType;
	}

	internal static void SetLayoutTemplateType(CmLayoutData* layout, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE layoutTemplateType)
	{
		*(int*)((byte*)layout + 76) = (int)layoutTemplateType;
	}

	internal static void SetNumOfCol(CmLayoutData* layout, int numOfCol)
	{
		*(int*)((byte*)layout + 112) = numOfCol;
	}

	internal static void SetNumOfRow(CmLayoutData* layout, int numOfRow)
	{
		*(int*)((byte*)layout + 108) = numOfRow;
	}

	/// <summary>
	/// Parameters arrive as left, top, right, bottom, but the record stores top, bottom, left,
	/// right at 92, 96, 100, 104; SetMargin(1, 2, 3, 4) writes 2, 4, 1, 3 in that order.
	/// </summary>
	internal static void SetMargin(CmLayoutData* layout, int marginLeft, int marginTop, int marginRight, int marginBottom)
	{
		*(int*)((byte*)layout + 92) = marginTop;
		*(int*)((byte*)layout + 96) = marginBottom;
		*(int*)((byte*)layout + 100) = marginLeft;
		*(int*)((byte*)layout + 104) = marginRight;
	}

	internal static void SetOrientation(CmLayoutData* layout, tagEVRAVIK_LAYOUT_ORIENTATION orientation)
	{
		*(int*)((byte*)layout + 116) = (int)orientation;
	}

	/// <summary>
	/// CmAreaInfo keeps its resolutions at 84 and 88, unlike CmCipeAreaInfo, so the two record
	/// types can't share offsets.
	/// </summary>
	internal static void SetResolutionX(CmAreaInfo* area, int resolutionX)
	{
		*(int*)((byte*)area + 84) = resolutionX;
	}

	internal static void SetResolutionY(CmAreaInfo* area, int resolutionY)
	{
		*(int*)((byte*)area + 88) = resolutionY;
	}

	/// <summary>
	/// Version at offset 4 and old version at offset 8 are separate words; setting one leaves the
	/// other unchanged.
	/// </summary>
	internal static void SetVersion(CmUserApplicationSettingData* data, uint version)
	{
		*(uint*)((byte*)data + 4) = version;
	}

	internal static void SetOldVersion(CmUserApplicationSettingData* data, uint oldVersion)
	{
		*(uint*)((byte*)data + 8) = oldVersion;
	}

	/// <summary>
	/// Bits are ORed into the int at 200, so results accumulate and are never cleared here; with 1
	/// stored, AddPrintResult(4) gives 5, and adding 4 again still gives 5.
	/// </summary>
	internal static void AddPrintResult(CmFavoriteAndHistoryCommonData* data, int printResult)
	{
		*(int*)((byte*)data + 200) |= printResult;
	}

	/// <summary>
	/// Favourite record: index at 208 (shared by GetIndex and SetIndex), data type at 212,
	/// user-setting name string at 216.
	/// </summary>
	internal static uint GetIndex(CmFavoriteSettingData* data)
	{
		return *(uint*)((byte*)data + 208);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDataType5(CmFavoriteSettingData* data)
	{
		// True only when the data type at 212, as written by SetDataType, equals 5.
		return *(int*)((byte*)data + 212) == 5;
	}

	internal static CmString* GetUserSettingName(CmFavoriteSettingData* data)
	{
		// Returns the address of the string embedded in the record, not a copy, so it is valid
		// only while the record lives and reflects later SetUserSettingName calls.
		return (CmString*)((byte*)data + 216);
	}

	internal static void SetIndex(CmFavoriteSettingData* data, uint index)
	{
		*(uint*)((byte*)data + 208) = index;
	}

	internal static void SetDataType(CmFavoriteSettingData* data, tagEVRAVIK_FAVORITEDATATYPE dataType)
	{
		*(int*)((byte*)data + 212) = (int)dataType;
	}

	internal static void SetUserSettingName(CmFavoriteSettingData* data, CmString* userSettingName)
	{
		vyw((CmString*)((byte*)data + 216), userSettingName);
	}

	/// <summary>
	/// CmCipeAreaInfo keeps its resolutions at 140 and 144, the same fields AreaEquals compares
	/// last.
	/// </summary>
	internal static int GetResolutionX(CmCipeAreaInfo* area)
	{
		return *(int*)((byte*)area + 140);
	}

	internal static int GetResolutionY(CmCipeAreaInfo* area)
	{
		return *(int*)((byte*)area + 144);
	}

	internal static CmString* GetProfileName(CmProfileData* profile)
	{
		// Returns the address of the embedded name string at offset 4, not a copy.
		return (CmString*)((byte*)profile + 4);
	}

	internal static void ChangeIndex(ARUIMainWindowManager* manager, int index, [MarshalAs(UnmanagedType.U1)] bool isInitialize)
	{
	}

	internal static void ApplyFavorite(ARUIMainWindowManager* manager, int favoriteIndex)
	{
	}

	internal static void RefreshView(ARUIMainWindowManager* manager)
	{
	}

	internal static void RefreshSettings(ARUIMainWindowManager* manager)
	{
	}

	/// <summary>
	/// Every MoveSharedPtr overload differs only in pair type: it moves right into pointer through
	/// MoveIntoEmpty and returns the target pointer.
	/// </summary>
	internal static std.tr1.av* MoveSharedPtr(std.tr1.av* pointer, std.tr1.av* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static std.tr1.aw* MoveSharedPtr(std.tr1.aw* pointer, std.tr1.aw* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmPrintSettingOptionData* Get(std.tr1.aw* pointer)
	{
		// Reads word 0 as the record address; Get and Dereference are identical and yield null for
		// an empty pair, since ClearPair stores zero there.
		return (CmPrintSettingOptionData*)*(int*)pointer;
	}

	internal static CmPrintSettingOptionData* Dereference(std.tr1.aw* pointer)
	{
		return (CmPrintSettingOptionData*)*(int*)pointer;
	}

	internal static std.tr1.bz* MoveSharedPtr(std.tr1.bz* pointer, std.tr1.bz* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmPrintSetting* Get(std.tr1.bz* pointer)
	{
		return (CmPrintSetting*)*(int*)pointer;
	}

	internal static CmPrintSetting* Dereference(std.tr1.bz* pointer)
	{
		return (CmPrintSetting*)*(int*)pointer;
	}

	internal static std.tr1.at* MoveSharedPtr(std.tr1.at* pointer, std.tr1.at* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmColorManagementSetting* Get(std.tr1.at* pointer)
	{
		return (CmColorManagementSetting*)*(int*)pointer;
	}

	/// <summary>
	/// Puts the pair into the empty state without touching any count block it held.
	/// </summary>
	internal static std.tr1.au* InitEmpty(std.tr1.au* pointer)
	{
		ClearPair(pointer);
		return pointer;
	}

	internal static std.tr1.au* MoveSharedPtr(std.tr1.au* pointer, std.tr1.au* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmCorrectionSetting* Get(std.tr1.au* pointer)
	{
		return (CmCorrectionSetting*)*(int*)pointer;
	}

	internal static CmColorSetting* Get(std.tr1.bw* pointer)
	{
		return (CmColorSetting*)*(int*)pointer;
	}

	internal static std.tr1.hl* MoveSharedPtr(std.tr1.hl* pointer, std.tr1.hl* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmIndexCellData* Get(std.tr1.hl* pointer)
	{
		return (CmIndexCellData*)*(int*)pointer;
	}

	internal static CmIndexCellData* Dereference(std.tr1.hl* pointer)
	{
		return (CmIndexCellData*)*(int*)pointer;
	}

	internal static CmTextSettingsContainer* Get(std.tr1.hs* pointer)
	{
		return (CmTextSettingsContainer*)*(int*)pointer;
	}

	internal static CmTextSettingsContainer* Dereference(std.tr1.hs* pointer)
	{
		return (CmTextSettingsContainer*)*(int*)pointer;
	}

	internal static std.tr1.hu* MoveSharedPtr(std.tr1.hu* pointer, std.tr1.hu* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmLayoutData* Get(std.tr1.hu* pointer)
	{
		return (CmLayoutData*)*(int*)pointer;
	}

	internal static CmLayoutData* Dereference(std.tr1.hu* pointer)
	{
		return (CmLayoutData*)*(int*)pointer;
	}

	internal static std.tr1.hx* MoveSharedPtr(std.tr1.hx* pointer, std.tr1.hx* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmAreaInfo* Get(std.tr1.hx* pointer)
	{
		return (CmAreaInfo*)*(int*)pointer;
	}

	internal static CmAreaInfo* Dereference(std.tr1.hx* pointer)
	{
		return (CmAreaInfo*)*(int*)pointer;
	}

	internal static CmRollPaperWidthInfo* Get(std.tr1.hy* pointer)
	{
		return (CmRollPaperWidthInfo*)*(int*)pointer;
	}

	internal static CmRollPaperWidthInfo* Dereference(std.tr1.hy* pointer)
	{
		return (CmRollPaperWidthInfo*)*(int*)pointer;
	}

	internal static std.tr1.ia* MoveSharedPtr(std.tr1.ia* pointer, std.tr1.ia* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmCustomSizeLimit* Get(std.tr1.ia* pointer)
	{
		return (CmCustomSizeLimit*)*(int*)pointer;
	}

	internal static CmCustomSizeLimit* Dereference(std.tr1.ia* pointer)
	{
		return (CmCustomSizeLimit*)*(int*)pointer;
	}

	internal static std.tr1.ip* MoveSharedPtr(std.tr1.ip* pointer, std.tr1.ip* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static std.tr1.iq* MoveSharedPtr(std.tr1.iq* pointer, std.tr1.iq* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	internal static CmFavoriteSettingData* Get(std.tr1.iq* pointer)
	{
		return (CmFavoriteSettingData*)*(int*)pointer;
	}

	/// <summary>
	/// Starts pointer empty, reads other's count block from word 1 and address from word 0, and
	/// binds pointer to the same record through mfj only when the block is non-null and jii returns
	/// true; otherwise pointer stays empty. other is never changed here.
	/// </summary>
	internal static std.tr1.jj* CopySharedPtr(std.tr1.jj* pointer, std.tr1.jj* other)
	{
		ClearPair(pointer);
		std.tr1._Ref_count_base* counter = (std.tr1._Ref_count_base*)*(int*)((byte*)other + 4);
		CmPrintHistoryDetailData* target = (CmPrintHistoryDetailData*)*(int*)other;
		if (counter != null && jii(counter))
		{
			mfj((std.tr1.lr*)pointer, target, counter);
		}
		return pointer;
	}

	internal static void Release(std.tr1.jj* pointer)
	{
		// Hands the pair to meo under its std.tr1.lr view.
		meo((std.tr1.lr*)pointer);
	}

	internal static CmPrintHistoryDetailData* Get(std.tr1.jj* pointer)
	{
		return (CmPrintHistoryDetailData*)*(int*)pointer;
	}

	internal static std.tr1.ar* ConstructFrom(std.tr1.ar* pointer, CmCIPEIDItem* target)
	{
		// Every ConstructFrom overload clears the pair first so its binding helper, mfk here,
		// starts from the empty state with the raw record address, then returns the same pointer.
		ClearPair(pointer);
		mfk(pointer, target);
		return pointer;
	}

	internal static std.tr1.av* ConstructFrom(std.tr1.av* pointer, CmCIPEMediaItem* target)
	{
		ClearPair(pointer);
		mfl(pointer, target);
		return pointer;
	}

	internal static std.tr1.aw* ConstructFrom(std.tr1.aw* pointer, CmPrintSettingOptionData* target)
	{
		ClearPair(pointer);
		mfm(pointer, target);
		return pointer;
	}

	internal static std.tr1.bz* ConstructFrom(std.tr1.bz* pointer, CmPrintSetting* target)
	{
		ClearPair(pointer);
		mfn(pointer, target);
		return pointer;
	}

	internal static std.tr1.au* ConstructFrom(std.tr1.au* pointer, CmCorrectionSetting* target)
	{
		ClearPair(pointer);
		mfp(pointer, target);
		return pointer;
	}

	internal static std.tr1.bw* ConstructFrom(std.tr1.bw* pointer, CmColorSetting* target)
	{
		ClearPair(pointer);
		mfq(pointer, target);
		return pointer;
	}

	internal static std.tr1.hm* ConstructFrom(std.tr1.hm* pointer, CmHeaderTextSettings* target)
	{
		ClearPair(pointer);
		mfs(pointer, target);
		return pointer;
	}

	internal static std.tr1.hn* ConstructFrom(std.tr1.hn* pointer, CmFooterTextSettings* target)
	{
		ClearPair(pointer);
		mft(pointer, target);
		return pointer;
	}

	internal static std.tr1.ho* ConstructFrom(std.tr1.ho* pointer, CmPageTextSettings* target)
	{
		ClearPair(pointer);
		mfu(pointer, target);
		return pointer;
	}

	internal static std.tr1.hp* ConstructFrom(std.tr1.hp* pointer, CmCopyrightTextSettings* target)
	{
		ClearPair(pointer);
		mfv(pointer, target);
		return pointer;
	}

	internal static std.tr1.hr* ConstructFrom(std.tr1.hr* pointer, CmPhotoInformationTextSettings* target)
	{
		ClearPair(pointer);
		mfw(pointer, target);
		return pointer;
	}

	internal static std.tr1.hs* ConstructFrom(std.tr1.hs* pointer, CmTextSettingsContainer* target)
	{
		ClearPair(pointer);
		mfx(pointer, target);
		return pointer;
	}

	internal static std.tr1.hu* ConstructFrom(std.tr1.hu* pointer, CmLayoutData* target)
	{
		ClearPair(pointer);
		mfz(pointer, target);
		return pointer;
	}

	internal static std.tr1.hx* ConstructFrom(std.tr1.hx* pointer, CmAreaInfo* target)
	{
		ClearPair(pointer);
		mga(pointer, target);
		return pointer;
	}

	internal static std.tr1.ib* MoveFrom(std.tr1.ib* pointer, std.tr1.hu* right, void** tag)
	{
		// Converts a hu pair into an ib pair by taking both words as they are and emptying right,
		// so both pair types share the address-then-count layout.
		TakePair(pointer, right);
		return pointer;
	}

	internal static std.tr1.iq* ConstructFrom(std.tr1.iq* pointer, CmFavoriteSettingData* target)
	{
		ClearPair(pointer);
		mgf(pointer, target);
		return pointer;
	}

	internal static std.tr1.jj* ConstructFrom(std.tr1.jj* pointer, CmPrintHistoryDetailData* target)
	{
		ClearPair(pointer);
		mgg(pointer, target);
		return pointer;
	}

	internal static std.tr1.ip* MoveFrom(std.tr1.ip* pointer, std.tr1.jj* right, void** tag)
	{
		TakePair(pointer, right);
		return pointer;
	}

	internal static std.tr1.ax* ConstructFrom(std.tr1.ax* pointer, CmPrinterInfo* target)
	{
		ClearPair(pointer);
		mjt(pointer, target);
		return pointer;
	}

	internal static CmPrinterInfo* Get(std.tr1.ax* pointer)
	{
		return (CmPrinterInfo*)*(int*)pointer;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSingleCell(CmLayoutData* layout)
	{
		// Multiplies the column count at 112 by the row count at 108 and is true only for a
		// product of 1: 1x1 gives true, 2x1 gives 2 and false, and a zero count in either gives
		// false.
		return *(int*)((byte*)layout + 112) * *(int*)((byte*)layout + 108) == 1;
	}

	internal static int GetPaperWidth(CmLayoutData* layout)
	{
		return *(int*)((byte*)layout + 80);
	}

	internal static int GetPaperHeight(CmLayoutData* layout)
	{
		return *(int*)((byte*)layout + 84);
	}

	/// <summary>
	/// The roll-paper byte at 89 sits directly after the edge-to-edge byte at 88, so each flag
	/// takes exactly one byte.
	/// </summary>
	internal static void SetRollPaper(CmLayoutData* layout, [MarshalAs(UnmanagedType.U1)] bool rollPaper)
	{
		*(bool*)((byte*)layout + 89) = rollPaper;
	}

	internal static std.tr1.hu* InitEmpty(std.tr1.hu* pointer)
	{
		ClearPair(pointer);
		return pointer;
	}

	internal static CmLayoutData* Get(std.tr1.ib* pointer)
	{
		return (CmLayoutData*)*(int*)pointer;
	}

	/// <summary>
	/// Same pattern as the jj overload: pointer starts empty and is bound through mna only when
	/// other's count block is non-null and passes jii; other keeps its reference.
	/// </summary>
	internal static std.tr1.xy* CopySharedPtr(std.tr1.xy* pointer, std.tr1.xy* other)
	{
		ClearPair(pointer);
		std.tr1._Ref_count_base* counter = (std.tr1._Ref_count_base*)*(int*)((byte*)other + 4);
		CmUILayoutData* target = (CmUILayoutData*)*(int*)other;
		if (counter != null && jii(counter))
		{
			mna((std.tr1.zx*)pointer, target, counter);
		}
		return pointer;
	}

	internal static void Release(std.tr1.xy* pointer)
	{
		// Hands the pair to mmv under its std.tr1.zx view.
		mmv((std.tr1.zx*)pointer);
	}

	internal static uint GetSize(pp* container)
	{
		// Returns the uint at offset 4 of the container as stored, with no null check.
		return *(uint*)((byte*)container + 4);
	}

	internal static std.tr1.xk* MoveSharedPtr(std.tr1.xk* pointer, std.tr1.xk* right)
	{
		MoveIntoEmpty(pointer, right);
		return pointer;
	}

	/// <summary>
	/// Clears only the first word, since std.xx is handled as one pointer-sized value rather than a
	/// two-word pair.
	/// </summary>
	internal static std.xx* InitNull(std.xx* pointer)
	{
		*(int*)pointer = 0;
		return pointer;
	}

	internal static void Destroy(std.tr1.afo* pointer)
	{
		// Hands the pair to mmw under its afq view; the afp overload below goes to mmx instead.
		mmw((std.tr1.afq*)pointer);
	}

	internal static void Destroy(std.tr1.afp* pointer)
	{
		mmx((std.tr1.afr*)pointer);
	}

	/// <summary>
	/// Writes the four coordinates at offsets 4, 8, 12 and 16 in the order given, leaves offset 0
	/// alone and enforces no ordering between x1 and x2.
	/// </summary>
	internal static void SetRect(ap* rect, int x1, int y1, int x2, int y2)
	{
		*(int*)((byte*)rect + 4) = x1;
		*(int*)((byte*)rect + 8) = y1;
		*(int*)((byte*)rect + 12) = x2;
		*(int*)((byte*)rect + 16) = y2;
	}

	/// <summary>
	/// Like CopySharedPtr but turns a hu pair into an ib pair bound through jnp; unlike MoveFrom,
	/// other keeps its reference, and pointer stays empty when the count block is null or fails
	/// jii.
	/// </summary>
	internal static std.tr1.ib* CopyFrom(std.tr1.ib* pointer, std.tr1.hu* other, void** tag)
	{
		ClearPair(pointer);
		std.tr1._Ref_count_base* counter = (std.tr1._Ref_count_base*)*(int*)((byte*)other + 4);
		CmLayoutData* target = (CmLayoutData*)*(int*)other;
		if (counter != null && jii(counter))
		{
			jnp((std.tr1.kq*)pointer, target, counter);
		}
		return pointer;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDialogDisplayed(CmDialogDisplaySetting* setting)
	{
		// Only the byte at offset 7 is read, and any nonzero value counts as displayed.
		return *((byte*)setting + 7) != 0;
	}

	internal static void ChangePage(ARUIMainWindowManager* manager, int page)
	{
	}

	internal static std.tr1.pk* MoveFrom(std.tr1.pk* pointer, std.tr1.ui* right, void** tag)
	{
		TakePair(pointer, right);
		return pointer;
	}

	internal static void* GetStorage(std.tr1.agv* holder)
	{
		// Each GetStorage returns the address eight bytes past the holder's start and reads
		// nothing from the holder.
		return (byte*)holder + 8;
	}

	internal static void* GetStorage(std.tr1.agw* holder)
	{
		return (byte*)holder + 8;
	}

	internal static void* GetStorage(std.tr1.agx* holder)
	{
		return (byte*)holder + 8;
	}

	internal static void Invoke(std.tr1.agp* binder, std.tr1.jq* argument0, uint* argument1)
	{
		// Copies the c.agf value at the start of the binder and passes it to mpq together with the
		// address of the manager pointer stored at offset 8 and both arguments.
		mpq(*(c.agf*)binder, (ARUIMainWindowManager**)((byte*)binder + 8), argument0, argument1);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsFirstOptionEnabled(CmPrintSetting* setting)
	{
		// Reads the byte at 44 of the print setting, and IsSecondOptionEnabled the byte at 88; any
		// nonzero byte counts as enabled.
		return *((byte*)setting + 44) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSecondOptionEnabled(CmPrintSetting* setting)
	{
		return *((byte*)setting + 88) != 0;
	}

	internal static void ResetCorrection(CmCorrectionSetting* setting)
	{
		// Writes 2 to the grayscale ID at 4 and the colour cast at 44, zero to every other numeric
		// field up to 52, and clears the one-byte flag at 56; offset 0 and the tone-curve channel
		// at 12 keep their values.
		byte* data = (byte*)setting;
		*(int*)(data + 4) = 2;
		*(int*)(data + 8) = 0;
		*(int*)(data + 16) = 0;
		*(int*)(data + 20) = 0;
		*(int*)(data + 24) = 0;
		*(int*)(data + 28) = 0;
		*(int*)(data + 32) = 0;
		*(int*)(data + 36) = 0;
		*(int*)(data + 40) = 0;
		*(int*)(data + 44) = 2;
		*(int*)(data + 48) = 0;
		*(int*)(data + 52) = 0;
		*(sbyte*)(data + 56) = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AreaEquals(CmCipeAreaInfo* area, CmCipeAreaInfo* other)
	{
		byte* left = (byte*)area;
		byte* right = (byte*)other;
		// Compares the ints from 8 to 20 and 28 to 40, the two ap rectangles at 44 and 64 through
		// jud, and the resolutions at 140 and 144, stopping at the first difference; offsets 0, 4
		// and 24 and the bytes from 84 to 139 are not compared, so records differing only there
		// count as equal.
		return *(int*)(left + 8) == *(int*)(right + 8)
			&& *(int*)(left + 12) == *(int*)(right + 12)
			&& *(int*)(left + 16) == *(int*)(right + 16)
			&& *(int*)(left + 20) == *(int*)(right + 20)
			&& *(int*)(left + 28) == *(int*)(right + 28)
			&& *(int*)(left + 32) == *(int*)(right + 32)
			&& *(int*)(left + 36) == *(int*)(right + 36)
			&& *(int*)(left + 40) == *(int*)(right + 40)
			&& jud((ap*)(left + 44), (ap*)(right + 44))
			&& jud((ap*)(left + 64), (ap*)(right + 64))
			&& *(int*)(left + 140) == *(int*)(right + 140)
			&& *(int*)(left + 144) == *(int*)(right + 144);
	}

	internal static void SetDescriptionPath(CmProfileData* profile, CmString* descriptionPath)
	{
		// The description path string sits at offset 68 of the profile record and, like the other
		// embedded strings, goes through vyw.
		vyw((CmString*)((byte*)profile + 68), descriptionPath);
	}

	internal static int GetPaperWidth(CmCustomPaperSizeItem* item)
	{
		// The custom-paper item keeps width and height at 80 and 84, the same offsets as
		// CmLayoutData, but it is a separate record type.
		return *(int*)((byte*)item + 80);
	}

	internal static int GetPaperHeight(CmCustomPaperSizeItem* item)
	{
		return *(int*)((byte*)item + 84);
	}

	internal static void InitializeView(ARUIMainWindowManager* manager, [MarshalAs(UnmanagedType.U1)] bool isInitialize)
	{
	}
}
