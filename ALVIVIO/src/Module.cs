/*
 * Reads, writes and copies fields of native objects at fixed byte offsets. The objects are
 * messages passed between the main window and its sub-windows, the main window manager's preview
 * and thumbnail state, two-word reference-counted pointer pairs, a growable array of 8-byte
 * elements and a GCHandle slot. Each accessor reinterprets the object pointer and works on the
 * word at one offset, so a getter and a setter for the same field must agree on that offset. Each
 * Assign method copies exactly the words listed for its layout, hands embedded pairs or objects to
 * a helper, and returns self. A pointer pair keeps the object address in its first word and the
 * count-block address in its second, and it is empty when both are zero.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Copies the int words at indexes 2 to 12 from other into self, then passes the field at byte
	/// 52 of both objects to jlp. Words 0 and 1 of self are left untouched.
	/// </summary>
	internal unsafe static ARTextSlotDataCreator* TextSlotDataCreator_Assign(ARTextSlotDataCreator* self, ARTextSlotDataCreator* other)
	{
		int* target = (int*)self;
		int* source = (int*)other;
		// Indexes 2 to 12 inclusive cover 11 words, or 44 bytes, from byte 8 up to byte 51. That
		// ends exactly where the field at byte 52 (12 * 4 + 4) begins.
		for (int i = 2; i <= 12; i++)
		{
			target[i] = source[i];
		}
		jlp((std.tr1.jq*)((byte*)self + 52), (std.tr1.jq*)((byte*)other + 52));
		return self;
	}

	/// <summary>
	/// Same scheme for a 32-byte object. Words 2 to 5 (bytes 8 to 23) are copied directly and the
	/// pair at byte 24 goes through jlp, so 24 + 8 = 32 matches the size allocated in
	/// MainWindowManager_OnActiveWindowChanged.
	/// </summary>
	internal unsafe static ARRollPaperPreviewManager* RollPaperPreviewManager_Assign(ARRollPaperPreviewManager* self, ARRollPaperPreviewManager* other)
	{
		int* target = (int*)self;
		int* source = (int*)other;
		for (int i = 2; i <= 5; i++)
		{
			target[i] = source[i];
		}
		jlp((std.tr1.jq*)((byte*)self + 24), (std.tr1.jq*)((byte*)other + 24));
		return self;
	}

	/// <summary>
	/// Returns a constant tag and never reads self, so the tag depends only on which method is
	/// called. The other GetPostDataType methods work the same way.
	/// </summary>
	internal unsafe static tagEVRAVIK_POSTDATATYPE MainToSamplePrint_GetPostDataType(ARMainToSamplePrintPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_MAIN_TO_SAMPLEPRINT;
	}

	/// <summary>
	/// Copies three fields at bytes 4, 12 and 20 through iyo, jjs and kzj. The word at byte 0 is
	/// not copied.
	/// </summary>
	internal unsafe static ARMainToSamplePrintPostData* MainToSamplePrint_Assign(ARMainToSamplePrintPostData* self, ARMainToSamplePrintPostData* other)
	{
		iyo((std.tr1.ak*)((byte*)self + 4), (std.tr1.ak*)((byte*)other + 4));
		jjs((std.tr1.bw*)((byte*)self + 12), (std.tr1.bw*)((byte*)other + 12));
		kzj((std.tr1.bz*)((byte*)self + 20), (std.tr1.bz*)((byte*)other + 20));
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE SamplePrintToMain_GetPostDataType(ARSamplePrintToMainPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_SAMPLEPRINT_TO_MAIN;
	}

	/// <summary>
	/// Only the field at byte 4 is copied, through jjs, the same helper MainToSamplePrint_Assign
	/// and MainToTrimming_Assign use at that offset.
	/// </summary>
	internal unsafe static ARSamplePrintToMainPostData* SamplePrintToMain_Assign(ARSamplePrintToMainPostData* self, ARSamplePrintToMainPostData* other)
	{
		jjs((std.tr1.bw*)((byte*)self + 4), (std.tr1.bw*)((byte*)other + 4));
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE MainToTrimming_GetPostDataType(ARMainToTrimmingPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_MAIN_TO_TRIMMING;
	}

	/// <summary>
	/// Writes the flag byte at offset 60 to outNeedsEdgeOver. It then copies the four int words at
	/// bytes 68, 72, 76 and 80 into bytes 4 to 16 of outEdgeOverSlotRect. The word at byte 64 and
	/// the first word of the output are neither read nor written. There is no null check on either
	/// output pointer.
	/// </summary>
	internal unsafe static void MainToTrimming_GetEdgeOver(ARMainToTrimmingPostData* @this, bool* outNeedsEdgeOver, ap* outEdgeOverSlotRect)
	{
		void* ptr = (byte*)@this + 60;
		bool* ptr2 = (bool*)outNeedsEdgeOver;
		*ptr2 = (*(bool*)ptr);
		byte* ptr3 = (byte*)outEdgeOverSlotRect;
		byte* ptr4 = (byte*)@this + 64;
		*(int*)((nint)ptr3 + 4) = *(int*)((nint)ptr4 + 4);
		*(int*)((nint)ptr3 + 8) = *(int*)((nint)ptr4 + 8);
		*(int*)((nint)ptr3 + 12) = *(int*)((nint)ptr4 + 12);
		*(int*)((nint)ptr3 + 16) = *(int*)((nint)ptr4 + 16);
	}

	/// <summary>
	/// Int index 21 is byte 84 (21 * 4), the field MainToTrimming_SetLayoutOrientation writes. The
	/// int is reinterpreted as the enum without any range check, so whatever was stored comes back
	/// unchanged.
	/// </summary>
	internal unsafe static tagEVRAVIK_LAYOUT_ORIENTATION MainToTrimming_GetLayoutOrientation(ARMainToTrimmingPostData* @this)
	{
		int num = *(int*)((int*)@this + 21);
		return *(tagEVRAVIK_LAYOUT_ORIENTATION*)(&num);
	}

	/// <summary>
	/// Int index 22 is byte 88, the field written by MainToTrimming_SetPageDirection.
	/// </summary>
	internal unsafe static EVRAVIK_PAGEDIRECTION MainToTrimming_GetPageDirection(ARMainToTrimmingPostData* @this)
	{
		int num = *(int*)((int*)@this + 22);
		return *(EVRAVIK_PAGEDIRECTION*)(&num);
	}

	/// <summary>
	/// Int index 23 is byte 92, the field written by MainToTrimming_SetPaperWidth. No unit or range
	/// check is applied.
	/// </summary>
	internal unsafe static int MainToTrimming_GetPaperWidth(ARMainToTrimmingPostData* @this)
	{
		int num = *(int*)((int*)@this + 23);
		return *(int*)(&num);
	}

	/// <summary>
	/// Int index 24 is byte 96, the field written by MainToTrimming_SetPaperHeight.
	/// </summary>
	internal unsafe static int MainToTrimming_GetPaperHeight(ARMainToTrimmingPostData* @this)
	{
		int num = *(int*)((int*)@this + 24);
		return *(int*)(&num);
	}

	/// <summary>
	/// Stores the enum's int value at byte 84 with no range check, so an undefined enum value
	/// round-trips through the getter.
	/// </summary>
	internal unsafe static void MainToTrimming_SetLayoutOrientation(ARMainToTrimmingPostData* self, tagEVRAVIK_LAYOUT_ORIENTATION inLayoutOrientation)
	{
		void* ptr = (byte*)self + 84;
		int* ptr2 = (int*)ptr;
		*ptr2 = ((int)inLayoutOrientation);
	}

	internal unsafe static void MainToTrimming_SetPageDirection(ARMainToTrimmingPostData* self, EVRAVIK_PAGEDIRECTION inDirection)
	{
		void* ptr = (byte*)self + 88;
		int* ptr2 = (int*)ptr;
		*ptr2 = ((int)inDirection);
	}

	/// <summary>
	/// Any int is accepted, including zero and negative widths. The same holds for the height
	/// setter below.
	/// </summary>
	internal unsafe static void MainToTrimming_SetPaperWidth(ARMainToTrimmingPostData* self, int inPaperWidth)
	{
		void* ptr = (byte*)self + 92;
		int* ptr2 = (int*)ptr;
		*ptr2 = inPaperWidth;
	}

	internal unsafe static void MainToTrimming_SetPaperHeight(ARMainToTrimmingPostData* self, int inPaperHeight)
	{
		void* ptr = (byte*)self + 96;
		int* ptr2 = (int*)ptr;
		*ptr2 = inPaperHeight;
	}

	/// <summary>
	/// First copies the fields at bytes 4 and 12 through jjs and lfa. It then copies the int words
	/// and the single byte listed below; words 10 and 16 (bytes 40 and 64) are not copied here.
	/// </summary>
	internal unsafe static ARMainToTrimmingPostData* MainToTrimming_Assign(ARMainToTrimmingPostData* self, ARMainToTrimmingPostData* other)
	{
		jjs((std.tr1.bw*)((byte*)self + 4), (std.tr1.bw*)((byte*)other + 4));
		lfa((std.tr1.xg*)((byte*)self + 12), (std.tr1.xg*)((byte*)other + 12));
		int* target = (int*)self;
		int* source = (int*)other;
		// Words 6 to 9 are bytes 24 to 39.
		for (int i = 6; i <= 9; i++)
		{
			target[i] = source[i];
		}
		// Words 11 to 14 are bytes 44 to 59, stopping just before the flag byte at 60 that
		// MainToTrimming_GetEdgeOver reads. That flag is copied as a single byte, so the three
		// bytes after it are skipped.
		for (int i = 11; i <= 14; i++)
		{
			target[i] = source[i];
		}
		*((byte*)self + 60) = *((byte*)other + 60);
		// Words 17 to 24 are bytes 68 to 99. Words 17 to 20 are the four rectangle words read by
		// MainToTrimming_GetEdgeOver. Words 21 to 24 are the orientation, direction, width and
		// height fields at 84, 88, 92 and 96.
		for (int i = 17; i <= 24; i++)
		{
			target[i] = source[i];
		}
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE MainToText_GetPostDataType(ARMainToTextPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_MAIN_TO_TEXT;
	}

	/// <summary>
	/// Reads the uint at byte 12 and casts it through int to the enum. A stored value above
	/// int.MaxValue therefore comes back as a negative enum value.
	/// </summary>
	internal unsafe static tagEVRAVIK_LAYOUT_TYPE MainToText_GetLayoutType(ARMainToTextPostData* self)
	{
		return (tagEVRAVIK_LAYOUT_TYPE)(int)(*(uint*)((byte*)self + 12));
	}

	/// <summary>
	/// Stores at the same byte 12 the getter reads, as a uint.
	/// </summary>
	internal unsafe static void MainToText_SetLayoutType(ARMainToTextPostData* self, tagEVRAVIK_LAYOUT_TYPE inLayoutType)
	{
		*(uint*)((byte*)self + 12) = (uint)inLayoutType;
	}

	/// <summary>
	/// The template type lives at byte 16. Its setter below uses the same offset and the same uint
	/// cast.
	/// </summary>
	internal unsafe static tagEVRAVIK_LAYOUT_TEMPLATE_TYPE MainToText_GetLayoutTemplateType(ARMainToTextPostData* self)
	{
		return (tagEVRAVIK_LAYOUT_TEMPLATE_TYPE)(int)(*(uint*)((byte*)self + 16));
	}

	internal unsafe static void MainToText_SetLayoutTemplateType(ARMainToTextPostData* self, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE inLayoutTemplateType)
	{
		*(uint*)((byte*)self + 16) = (uint)inLayoutTemplateType;
	}

	/// <summary>
	/// The layout ID is a raw uint at byte 20. It is returned and stored without any check.
	/// </summary>
	internal unsafe static uint MainToText_GetLayoutID(ARMainToTextPostData* self)
	{
		return *(uint*)((byte*)self + 20);
	}

	internal unsafe static void MainToText_SetLayoutID(ARMainToTextPostData* self, uint inLayoutID)
	{
		*(uint*)((byte*)self + 20) = inLayoutID;
	}

	/// <summary>
	/// The flag is the single byte at offset 24. Any nonzero byte reads as true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MainToText_NeedsDrawBackgroundBlack(ARMainToTextPostData* self)
	{
		return *((byte*)self + 24) != 0;
	}

	internal unsafe static void MainToText_SetNeedsDrawBackgroundBlack(ARMainToTextPostData* self, [MarshalAs(UnmanagedType.U1)] bool inNeedsDrawBackgroundBlack)
	{
		*(bool*)((byte*)self + 24) = inNeedsDrawBackgroundBlack;
	}

	/// <summary>
	/// Copies the field at byte 4 through kzr and the object at byte 28 through lfa. In between, it
	/// copies the three uint fields at 12, 16 and 20 and the flag byte at 24 with plain stores, so
	/// bytes 25 to 27 are not copied.
	/// </summary>
	internal unsafe static ARMainToTextPostData* MainToText_Assign(ARMainToTextPostData* self, ARMainToTextPostData* other)
	{
		kzr((std.tr1.hs*)((byte*)self + 4), (std.tr1.hs*)((byte*)other + 4));
		*(int*)((byte*)self + 12) = *(int*)((byte*)other + 12);
		*(int*)((byte*)self + 16) = *(int*)((byte*)other + 16);
		*(int*)((byte*)self + 20) = *(int*)((byte*)other + 20);
		*((byte*)self + 24) = *((byte*)other + 24);
		lfa((std.tr1.xg*)((byte*)self + 28), (std.tr1.xg*)((byte*)other + 28));
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE TextToMain_GetPostDataType(ARTextToMainPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_TEXT_TO_MAIN;
	}

	/// <summary>
	/// Same offsets as the layout template type and layout ID of the main-to-text message (bytes 12
	/// and 16). The object through lfa sits at byte 20 here instead of 28.
	/// </summary>
	internal unsafe static tagEVRAVIK_LAYOUT_TEMPLATE_TYPE TextToMain_GetOldLayoutTemplateType(ARTextToMainPostData* self)
	{
		return (tagEVRAVIK_LAYOUT_TEMPLATE_TYPE)(int)(*(uint*)((byte*)self + 12));
	}

	internal unsafe static void TextToMain_SetOldLayoutTemplateType(ARTextToMainPostData* self, tagEVRAVIK_LAYOUT_TEMPLATE_TYPE inOldLayoutTemplateType)
	{
		*(uint*)((byte*)self + 12) = (uint)inOldLayoutTemplateType;
	}

	internal unsafe static uint TextToMain_GetOldLayoutID(ARTextToMainPostData* self)
	{
		return *(uint*)((byte*)self + 16);
	}

	internal unsafe static void TextToMain_SetOldLayoutID(ARTextToMainPostData* self, uint inOldLayoutID)
	{
		*(uint*)((byte*)self + 16) = inOldLayoutID;
	}

	/// <summary>
	/// Follows the MainToText_Assign pattern: kzr at byte 4, the two uint fields by plain store,
	/// then lfa at byte 20.
	/// </summary>
	internal unsafe static ARTextToMainPostData* TextToMain_Assign(ARTextToMainPostData* self, ARTextToMainPostData* other)
	{
		kzr((std.tr1.hs*)((byte*)self + 4), (std.tr1.hs*)((byte*)other + 4));
		*(int*)((byte*)self + 12) = *(int*)((byte*)other + 12);
		*(int*)((byte*)self + 16) = *(int*)((byte*)other + 16);
		lfa((std.tr1.xg*)((byte*)self + 20), (std.tr1.xg*)((byte*)other + 20));
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE PrintOptionToMain_GetPostDataType(ARPrintOptionToMainPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_PRINTOPTION_TO_MAIN;
	}

	/// <summary>
	/// The edge-over flag is byte 4 and the print-quality flag is byte 5. The two flags share one
	/// word but are read and written independently.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PrintOptionToMain_NeedsUpdateEdgeOver(ARPrintOptionToMainPostData* self)
	{
		return *((byte*)self + 4) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PrintOptionToMain_NeedsUpdatePrintQuality(ARPrintOptionToMainPostData* self)
	{
		return *((byte*)self + 5) != 0;
	}

	internal unsafe static void PrintOptionToMain_SetNeedsUpdateEdgeOver(ARPrintOptionToMainPostData* self, [MarshalAs(UnmanagedType.U1)] bool inNeedsUpdateEdgeOver)
	{
		*(bool*)((byte*)self + 4) = inNeedsUpdateEdgeOver;
	}

	internal unsafe static void PrintOptionToMain_SetNeedsUpdatePrintQuality(ARPrintOptionToMainPostData* self, [MarshalAs(UnmanagedType.U1)] bool inNeedsUpdatePrintQuality)
	{
		*(bool*)((byte*)self + 5) = inNeedsUpdatePrintQuality;
	}

	/// <summary>
	/// Copies only the two flag bytes. Bytes 0 to 3 and anything after byte 5 are not touched.
	/// </summary>
	internal unsafe static ARPrintOptionToMainPostData* PrintOptionToMain_Assign(ARPrintOptionToMainPostData* self, ARPrintOptionToMainPostData* other)
	{
		*((byte*)self + 4) = *((byte*)other + 4);
		*((byte*)self + 5) = *((byte*)other + 5);
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE MainToPrintHistory_GetPostDataType(ARMainToPrintHistoryPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_MAIN_TO_PRINTHISTORY;
	}

	/// <summary>
	/// Both fields at bytes 4 and 12 go through lex. PrintHistoryToMain_Assign starts with the same
	/// two calls at the same offsets, so the first 20 bytes of both messages line up.
	/// </summary>
	internal unsafe static ARMainToPrintHistoryPostData* MainToPrintHistory_Assign(ARMainToPrintHistoryPostData* self, ARMainToPrintHistoryPostData* other)
	{
		lex((std.tr1.xh*)((byte*)self + 4), (std.tr1.xh*)((byte*)other + 4));
		lex((std.tr1.xh*)((byte*)self + 12), (std.tr1.xh*)((byte*)other + 12));
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE PrintHistoryToMain_GetPostDataType(ARPrintHistoryToMainPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_PRINTHISTORY_TO_MAIN;
	}

	/// <summary>
	/// The refresh flag is the byte at offset 20. Any nonzero byte reads as true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool PrintHistoryToMain_IsRefresh(ARPrintHistoryToMainPostData* @this)
	{
		return *((byte*)@this + 20) != 0;
	}

	internal unsafe static void PrintHistoryToMain_SetRefresh(ARPrintHistoryToMainPostData* @this, [MarshalAs(UnmanagedType.U1)] bool inRefresh)
	{
		*(bool*)((byte*)@this + 20) = inRefresh;
	}

	/// <summary>
	/// The index is a signed int at byte 24. It is stored and returned with no range check, so
	/// negative values pass through as given.
	/// </summary>
	internal unsafe static int PrintHistoryToMain_GetIndex(ARPrintHistoryToMainPostData* @this)
	{
		return *(int*)((byte*)@this + 24);
	}

	internal unsafe static void PrintHistoryToMain_SetIndex(ARPrintHistoryToMainPostData* @this, int inIndex)
	{
		*(int*)((byte*)@this + 24) = inIndex;
	}

	/// <summary>
	/// Copies the two lex fields, the refresh byte at 20 and the index at 24 by plain store, then
	/// the CmString at byte 28 through vyw.
	/// </summary>
	internal unsafe static ARPrintHistoryToMainPostData* PrintHistoryToMain_Assign(ARPrintHistoryToMainPostData* self, ARPrintHistoryToMainPostData* other)
	{
		lex((std.tr1.xh*)((byte*)self + 4), (std.tr1.xh*)((byte*)other + 4));
		lex((std.tr1.xh*)((byte*)self + 12), (std.tr1.xh*)((byte*)other + 12));
		*((byte*)self + 20) = *((byte*)other + 20);
		*(int*)((byte*)self + 24) = *(int*)((byte*)other + 24);
		vyw((CmString*)((byte*)self + 28), (CmString*)((byte*)other + 28));
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE MainToRollPaperOption_GetPostDataType(ARMainToRollPaperOptionPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_MAIN_TO_ROLLPAPEROPTION;
	}

	/// <summary>
	/// The only field is at byte 4, copied through kzg. For that pair type, SharedPtr_Get returns a
	/// CmRollPaperOptionSetting. The reverse-direction message below has the same layout.
	/// </summary>
	internal unsafe static ARMainToRollPaperOptionPostData* MainToRollPaperOption_Assign(ARMainToRollPaperOptionPostData* self, ARMainToRollPaperOptionPostData* other)
	{
		kzg((std.tr1.ay*)((byte*)self + 4), (std.tr1.ay*)((byte*)other + 4));
		return self;
	}

	internal unsafe static tagEVRAVIK_POSTDATATYPE RollPaperOptionToMain_GetPostDataType(ARRollPaperOptionToMainPostData* self)
	{
		return tagEVRAVIK_POSTDATATYPE.EVRAVIK_POSTDATATYPE_ROLLPAPEROPTION_TO_MAIN;
	}

	internal unsafe static ARRollPaperOptionToMainPostData* RollPaperOptionToMain_Assign(ARRollPaperOptionToMainPostData* self, ARRollPaperOptionToMainPostData* other)
	{
		kzg((std.tr1.ay*)((byte*)self + 4), (std.tr1.ay*)((byte*)other + 4));
		return self;
	}

	/// <summary>
	/// Only the field at byte 4 is copied, through jlh.
	/// </summary>
	internal unsafe static ARUIMainWindowUIState* MainWindowUIState_Assign(ARUIMainWindowUIState* self, ARUIMainWindowUIState* other)
	{
		jlh((std.tr1.ig*)((byte*)self + 4), (std.tr1.ig*)((byte*)other + 4));
		return self;
	}

	/// <summary>
	/// Returns false for every product ID and reads neither the manager nor inProductID.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CIPEManager_IsSupportedProduct(ARCIPEManager* @this, int inProductID)
	{
		return false;
	}

	/// <summary>
	/// Both option getters always report false, and both setters ignore value. A set followed by a
	/// get therefore still returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WinCIPEManager_IsFirstOptionOn(ARWinCIPEManager* @this)
	{
		return false;
	}

	internal unsafe static void WinCIPEManager_SetFirstOption(ARWinCIPEManager* @this, int value) {}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool WinCIPEManager_IsSecondOptionOn(ARWinCIPEManager* @this)
	{
		return false;
	}

	internal unsafe static void WinCIPEManager_SetSecondOption(ARWinCIPEManager* @this, int value) {}

	/// <summary>
	/// Passes the message pointer, reinterpreted, to jcj. The manager pointer is never read, so the
	/// result does not depend on manager state.
	/// </summary>
	internal unsafe static void MainWindowManager_ReceivePostData(ARUIMainWindowManager* @this, std.tr1.be* inPostData)
	{
		jcj((std.tr1.dh*)inPostData);
	}

	/// <summary>
	/// Only a window type of 0 changes anything; every other type returns at once. For 0, it
	/// allocates 32 bytes, passes them to kri and stores the returned pointer in the slot at byte
	/// 264.
	/// </summary>
	internal unsafe static void MainWindowManager_OnActiveWindowChanged(ARUIMainWindowManager* self, tagEVRAVIKWindowType inCurActiveWindowType)
	{
		if (inCurActiveWindowType == 0)
		{
			ARRollPaperPreviewManager* handle = (ARRollPaperPreviewManager*)@new(32u);
			// flag stays false only if kri throws. The finally block then deletes the raw 32 bytes
			// before the exception leaves the method, and the slot at 264 is never written.
			bool flag = false;
			ARRollPaperPreviewManager* value;
			try
			{
				if (handle != null)
				{
					value = kri(handle);
					flag = true;
				}
				else
				{
					// When allocation returns null, kri is skipped and the slot receives null.
					value = null;
					flag = true;
				}
			}
			finally
			{
				if (!flag)
				{
					delete((void*)handle);
				}
			}
			*(ARRollPaperPreviewManager**)((byte*)self + 264) = value;
		}
	}

	/// <summary>
	/// These handlers have empty bodies, so calling them has no effect in any state.
	/// </summary>
	internal unsafe static void MainWindowManager_EmptyHandlerA(ARUIMainWindowManager* self) {}

	internal unsafe static void MainWindowManager_EmptyHandlerB(ARUIMainWindowManager* self) {}

	internal unsafe static void MainWindowManager_EmptyHandlerC(ARUIMainWindowManager* self) {}

	internal unsafe static void MainWindowManager_EmptyHandlerD(ARUIMainWindowManager* self) {}

	/// <summary>
	/// Always returns false without reading the manager.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool MainWindowManager_CheckCondition(ARUIMainWindowManager* self)
	{
		return false;
	}

	/// <summary>
	/// Reads the enum stored directly at byte 212 of the manager. No range check is applied.
	/// </summary>
	internal unsafe static tagEVRAVIK_PREVIEW_ZOOM_PRESET MainWindowManager_GetPreviewZoomPreset(ARUIMainWindowManager* @this)
	{
		return *(tagEVRAVIK_PREVIEW_ZOOM_PRESET*)((byte*)@this + 212);
	}

	/// <summary>
	/// Reads the enum stored directly at byte 100.
	/// </summary>
	internal unsafe static tagEVRAVIK_PREVIEW_TYPE MainWindowManager_GetPreviewType(ARUIMainWindowManager* @this)
	{
		return *(tagEVRAVIK_PREVIEW_TYPE*)((byte*)@this + 100);
	}

	/// <summary>
	/// Forwards to ixz with the ARThumbnailListManager embedded at byte 152 of the main window
	/// manager. inThumbnailIndex is passed unchanged, with no range check here.
	/// </summary>
	internal unsafe static void MainWindowManager_SetUseThumbnail(ARUIMainWindowManager* self, int inThumbnailIndex, [MarshalAs(UnmanagedType.U1)] bool inUseThumbnail)
	{
		ixz((ARThumbnailListManager*)((byte*)self + 152), inThumbnailIndex, inUseThumbnail);
	}

	/// <summary>
	/// Passes the same embedded list manager at byte 152, and the order unchanged, to iyb.
	/// </summary>
	internal unsafe static void MainWindowManager_SetSortPrintOrder(ARUIMainWindowManager* self, tagEVRAVIK_SORTPRINTRDER inOrder)
	{
		iyb((ARThumbnailListManager*)((byte*)self + 152), inOrder);
	}

	internal unsafe static void MainWindowManager_EmptyHandlerE(ARUIMainWindowManager* self) {}

	/// <summary>
	/// Zeroes both words, which is the empty state with no object and no count block. Every
	/// SharedPtr_Construct that takes no source does the same.
	/// </summary>
	internal unsafe static std.tr1.pk* SharedPtr_Construct(std.tr1.pk* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		return @this;
	}

	/// <summary>
	/// Returns word 0, the object pointer, without touching the count block in word 1. An empty
	/// pair yields null. The other Get overloads differ only in the pointee type.
	/// </summary>
	internal unsafe static CmCIPEPaperSizeItem* SharedPtr_Get(std.tr1.bx* @this)
	{
		return *(CmCIPEPaperSizeItem**)@this;
	}

	internal unsafe static CmCIPEMediaItem* SharedPtr_Get(std.tr1.av* @this)
	{
		return *(CmCIPEMediaItem**)@this;
	}

	internal unsafe static CmRollPaperOptionSetting* SharedPtr_Get(std.tr1.ay* @this)
	{
		return *(CmRollPaperOptionSetting**)@this;
	}

	internal unsafe static CmRollPaperPrintSetting* SharedPtr_Get(std.tr1.az* @this)
	{
		return *(CmRollPaperPrintSetting**)@this;
	}

	internal unsafe static std.tr1.bz* SharedPtr_Construct(std.tr1.bz* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		return @this;
	}

	internal unsafe static CmPrintSetting* SharedPtr_Get(std.tr1.bz* @this)
	{
		return *(CmPrintSetting**)@this;
	}

	internal unsafe static CmColorManagementSetting* SharedPtr_Get(std.tr1.at* @this)
	{
		return *(CmColorManagementSetting**)@this;
	}

	/// <summary>
	/// Forwards the pair, reinterpreted, to lgq. The other Destroy overloads likewise forward to a
	/// single helper and do nothing else.
	/// </summary>
	internal unsafe static void SharedPtr_Destroy(std.tr1.bu* @this)
	{
		lgq((std.tr1.cw*)@this);
	}

	internal unsafe static CmCorrectionSetting* SharedPtr_Get(std.tr1.au* @this)
	{
		return *(CmCorrectionSetting**)@this;
	}

	/// <summary>
	/// Returns the same word as SharedPtr_Get, with no null check. An empty pair gives null, so the
	/// caller must know the pair is filled before dereferencing.
	/// </summary>
	internal unsafe static CmCorrectionSetting* SharedPtr_Arrow(std.tr1.au* @this)
	{
		return *(CmCorrectionSetting**)@this;
	}

	internal unsafe static std.tr1.bw* SharedPtr_Construct(std.tr1.bw* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		return @this;
	}

	/// <summary>
	/// Zeroes self, then, unless both pointers are the same, swaps both words with _Right. The
	/// count block is never touched, so no count changes. Example: with _Right holding (A, C), self
	/// ends as (A, C) and _Right as (0, 0).
	/// </summary>
	internal unsafe static std.tr1.bw* SharedPtr_Move(std.tr1.bw* @this, std.tr1.bw* _Right)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		if ((nint)@this != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)@this + 4);
			*(std.tr1._Ref_count_base**)((byte*)@this + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
			*(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
			CmColorSetting* pointer = *(CmColorSetting**)@this;
			*(CmColorSetting**)@this = *(CmColorSetting**)_Right;
			*(CmColorSetting**)_Right = pointer;
		}
		return @this;
	}

	internal unsafe static CmColorSetting* SharedPtr_Get(std.tr1.bw* @this)
	{
		return *(CmColorSetting**)@this;
	}

	internal unsafe static CmColorSetting* SharedPtr_Arrow(std.tr1.bw* @this)
	{
		return *(CmColorSetting**)@this;
	}

	/// <summary>
	/// Same move as the CmColorSetting overload, applied to a pair holding a
	/// CmTextSettingsContainer.
	/// </summary>
	internal unsafe static std.tr1.hs* SharedPtr_Move(std.tr1.hs* @this, std.tr1.hs* _Right)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		if ((nint)@this != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)@this + 4);
			*(std.tr1._Ref_count_base**)((byte*)@this + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
			*(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
			CmTextSettingsContainer* pointer = *(CmTextSettingsContainer**)@this;
			*(CmTextSettingsContainer**)@this = *(CmTextSettingsContainer**)_Right;
			*(CmTextSettingsContainer**)_Right = pointer;
		}
		return @this;
	}

	/// <summary>
	/// Same move, for a CmLayoutOptionData pair.
	/// </summary>
	internal unsafe static std.tr1.ht* SharedPtr_Move(std.tr1.ht* @this, std.tr1.ht* _Right)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		if ((nint)@this != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)@this + 4);
			*(std.tr1._Ref_count_base**)((byte*)@this + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
			*(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
			CmLayoutOptionData* pointer = *(CmLayoutOptionData**)@this;
			*(CmLayoutOptionData**)@this = *(CmLayoutOptionData**)_Right;
			*(CmLayoutOptionData**)_Right = pointer;
		}
		return @this;
	}

	internal unsafe static CmLayoutOptionData* SharedPtr_Get(std.tr1.ht* @this)
	{
		return *(CmLayoutOptionData**)@this;
	}

	internal unsafe static CmLayoutOptionData* SharedPtr_Arrow(std.tr1.ht* @this)
	{
		return *(CmLayoutOptionData**)@this;
	}

	internal unsafe static CmLayoutData* SharedPtr_Get(std.tr1.hu* @this)
	{
		return *(CmLayoutData**)@this;
	}

	/// <summary>
	/// Same move, for a CmLayoutData pair.
	/// </summary>
	internal unsafe static std.tr1.ib* SharedPtr_Move(std.tr1.ib* @this, std.tr1.ib* _Right)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		if ((nint)@this != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)@this + 4);
			*(std.tr1._Ref_count_base**)((byte*)@this + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
			*(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
			CmLayoutData* pointer = *(CmLayoutData**)@this;
			*(CmLayoutData**)@this = *(CmLayoutData**)_Right;
			*(CmLayoutData**)_Right = pointer;
		}
		return @this;
	}

	internal unsafe static CmLayoutData* SharedPtr_Get(std.tr1.ib* @this)
	{
		return *(CmLayoutData**)@this;
	}

	internal unsafe static CmLayoutData* SharedPtr_Arrow(std.tr1.ib* @this)
	{
		return *(CmLayoutData**)@this;
	}

	/// <summary>
	/// Starts empty, then reads the source's object pointer and count block. Only when the count
	/// block is non-null and jii returns true are both handed to loy. An empty source, or one jii
	/// rejects, leaves this pair empty. _Other is not written here.
	/// </summary>
	[SpecialName]
	internal unsafe static std.tr1.ip* SharedPtr_Construct(std.tr1.ip* @this, std.tr1.ip* _Other)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		CmUserApplicationSettingData* ptr = *(CmUserApplicationSettingData**)_Other;
		std.tr1._Ref_count_base* ptr2 = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
		// The null test runs first, so jii is never called with a null count block.
		if (ptr2 != null && jii(ptr2))
		{
			loy((std.tr1.kz*)@this, ptr, ptr2);
		}
		return @this;
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.ip* @this)
	{
		lgs((std.tr1.kz*)@this);
	}

	internal unsafe static std.tr1.iq* SharedPtr_Construct(std.tr1.iq* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		return @this;
	}

	/// <summary>
	/// Same copy pattern as the CmUserApplicationSettingData overload, for a CmFavoriteSettingData
	/// pair, with loz doing the fill.
	/// </summary>
	[SpecialName]
	internal unsafe static std.tr1.iq* SharedPtr_Construct(std.tr1.iq* @this, std.tr1.iq* _Other)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		CmFavoriteSettingData* ptr = *(CmFavoriteSettingData**)_Other;
		std.tr1._Ref_count_base* ptr2 = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
		if (ptr2 != null && jii(ptr2))
		{
			loz((std.tr1.la*)@this, ptr, ptr2);
		}
		return @this;
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.iq* @this)
	{
		lgt((std.tr1.la*)@this);
	}

	internal unsafe static std.tr1.ir* SharedPtr_Construct(std.tr1.ir* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		return @this;
	}

	/// <summary>
	/// Same move as the other SharedPtr_Move overloads, for a CmCipeAreaInfo pair.
	/// </summary>
	internal unsafe static std.tr1.ir* SharedPtr_Move(std.tr1.ir* @this, std.tr1.ir* _Right)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		if ((nint)@this != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)@this + 4);
			*(std.tr1._Ref_count_base**)((byte*)@this + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
			*(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
			CmCipeAreaInfo* pointer = *(CmCipeAreaInfo**)@this;
			*(CmCipeAreaInfo**)@this = *(CmCipeAreaInfo**)_Right;
			*(CmCipeAreaInfo**)_Right = pointer;
		}
		return @this;
	}

	internal unsafe static CmCipeAreaInfo* SharedPtr_Get(std.tr1.ir* @this)
	{
		return *(CmCipeAreaInfo**)@this;
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.jd* @this)
	{
		lgv((std.tr1.lm*)@this);
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.je* @this)
	{
		lgw((std.tr1.ln*)@this);
	}

	internal unsafe static std.tr1.jg* SharedPtr_Construct(std.tr1.jg* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		return @this;
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.jg* @this)
	{
		lgx((std.tr1.lp*)@this);
	}

	internal unsafe static std.jh* SharedPtr_Get(std.tr1.jg* @this)
	{
		return *(std.jh**)@this;
	}

	internal unsafe static std.jh* SharedPtr_Arrow(std.tr1.jg* @this)
	{
		return *(std.jh**)@this;
	}

	internal unsafe static std.tr1.ji* SharedPtr_Construct(std.tr1.ji* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		return @this;
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.ji* @this)
	{
		lgy((std.tr1.lq*)@this);
	}

	internal unsafe static CmSettingInfo* SharedPtr_Get(std.tr1.ji* @this)
	{
		return *(CmSettingInfo**)@this;
	}

	/// <summary>
	/// Zeroes three words that Vector_PushBack reads as begin, end and capacity end. A new array is
	/// empty with no storage, so the first push always goes through lha, because end 0 equals
	/// capacity end 0.
	/// </summary>
	internal unsafe static std.jh* Vector_Construct(std.jh* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		*(int*)((byte*)@this + 8) = 0;
		return @this;
	}

	/// <summary>
	/// Appends one 8-byte element built from _Val at the current end. It grows first through lha
	/// when end equals capacity end, then advances end by 8.
	/// </summary>
	internal unsafe static void Vector_PushBack(std.jh* @this, std.tr1.ji* _Val)
	{
		uint num = (uint)(*(int*)((byte*)@this + 4));
		int num2;
		// True when _Val lies in the range from begin up to but not including end, that is, when
		// the value being pushed already sits in this array.
		if ((nuint)(nint)_Val < num && (uint)(*(int*)@this) <= (nuint)(nint)_Val)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		bool flag = num2 != 0;
		if (flag)
		{
			// The element index is taken before growing, because lha may move the storage. The
			// source address is then recomputed as begin + index * 8. Example: begin 0x1000 and
			// _Val 0x1010 give index 2; if storage moves to 0x2000, the address passed on is
			// 0x2010.
			uint num3 = (uint)(int)((nint)_Val - *(int*)@this >> 3);
			if ((int)num == *(int*)((byte*)@this + 8))
			{
				lha(@this, 1u);
			}
			// The field at byte 12 of the array is passed to lnl together with the end address and
			// the recomputed source address.
			lnl((std.mh*)((byte*)@this + 12), *(int*)((byte*)@this + 4), (int)(num3 * 8u) + *(int*)@this);
			*(int*)((byte*)@this + 4) = *(int*)((byte*)@this + 4) + 8;
		}
		else
		{
			if ((int)num == *(int*)((byte*)@this + 8))
			{
				lha(@this, 1u);
			}
			// A value outside the array needs no recomputing, so lqz receives the end address and
			// _Val unchanged.
			lqz(*(int*)((byte*)@this + 4), _Val);
			*(int*)((byte*)@this + 4) = *(int*)((byte*)@this + 4) + 8;
		}
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.jk* @this)
	{
		lhc((std.tr1.ls*)@this);
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.jm* @this)
	{
		lhf((std.tr1.lt*)@this);
	}

	internal unsafe static CmDialogDisplaySetting* SharedPtr_Get(std.tr1.jm* @this)
	{
		return *(CmDialogDisplaySetting**)@this;
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.bj* @this)
	{
		lhg((std.tr1.cm*)@this);
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.bt* @this)
	{
		lhh((std.tr1.ct*)@this);
	}

	internal unsafe static std.tr1.bg* SharedPtr_Construct(std.tr1.bg* @this)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		return @this;
	}

	/// <summary>
	/// Same copy pattern as the other two-argument constructors, for a CmDIBData pair, with lpb
	/// doing the fill.
	/// </summary>
	[SpecialName]
	internal unsafe static std.tr1.bg* SharedPtr_Construct(std.tr1.bg* @this, std.tr1.bg* _Other)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		CmDIBData* ptr = *(CmDIBData**)_Other;
		std.tr1._Ref_count_base* ptr2 = *(std.tr1._Ref_count_base**)((byte*)_Other + 4);
		if (ptr2 != null && jii(ptr2))
		{
			lpb((std.tr1.dp*)@this, ptr, ptr2);
		}
		return @this;
	}

	internal unsafe static std.tr1.bg* SharedPtr_Move(std.tr1.bg* @this, std.tr1.bg* _Right)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		if ((nint)@this != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)@this + 4);
			*(std.tr1._Ref_count_base**)((byte*)@this + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
			*(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
			CmDIBData* pointer = *(CmDIBData**)@this;
			*(CmDIBData**)@this = *(CmDIBData**)_Right;
			*(CmDIBData**)_Right = pointer;
		}
		return @this;
	}

	internal unsafe static CmDIBData* SharedPtr_Get(std.tr1.bg* @this)
	{
		return *(CmDIBData**)@this;
	}

	/// <summary>
	/// Same move, for a CmDrawingContext pair. TextSlotDataCreator_Assign and
	/// RollPaperPreviewManager_Assign pass fields of this pair type to jlp.
	/// </summary>
	internal unsafe static std.tr1.jq* SharedPtr_Move(std.tr1.jq* @this, std.tr1.jq* _Right)
	{
		*(int*)@this = 0;
		*(int*)((byte*)@this + 4) = 0;
		if ((nint)@this != (nint)_Right)
		{
			std.tr1._Ref_count_base* refCount = *(std.tr1._Ref_count_base**)((byte*)@this + 4);
			*(std.tr1._Ref_count_base**)((byte*)@this + 4) = *(std.tr1._Ref_count_base**)((byte*)_Right + 4);
			*(std.tr1._Ref_count_base**)((byte*)_Right + 4) = refCount;
			CmDrawingContext* pointer = *(CmDrawingContext**)@this;
			*(CmDrawingContext**)@this = *(CmDrawingContext**)_Right;
			*(CmDrawingContext**)_Right = pointer;
		}
		return @this;
	}

	internal unsafe static void SharedPtr_Destroy(std.tr1.qa* @this)
	{
		lhi((std.tr1.qr*)@this);
	}

	internal unsafe static std.xl* SharedPtr_Get(std.tr1.qa* @this)
	{
		return *(std.xl**)@this;
	}

	/// <summary>
	/// Reads the handle value stored as an int at _Ptr and frees the GCHandle it names. It then
	/// zeroes the slot so it no longer holds the freed value. GCHandle.Free throws
	/// InvalidOperationException for a handle that is not allocated, and a zero slot is such a
	/// handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void GCHandle_Free(jx* _Ptr)
	{
		IntPtr intPtr = new IntPtr(*(int*)_Ptr);
		((GCHandle)intPtr).Free();
		*(int*)_Ptr = 0;
	}
}
