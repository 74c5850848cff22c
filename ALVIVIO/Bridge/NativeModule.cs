/*
 * Declares the native core's entry points behind the Win* data classes whose mpNative points to a
 * NativeModule block (custom paper size, control guide, index cell, layout data, photo info flags,
 * print history detail): allocation and release, construction and teardown, and one reader or
 * writer per value the program reads or sets. Each routine takes the block as the view its Dispose
 * already passes (a SizedBlock16_nn, or NativeControlGuideBase for the control guide). Text comes
 * back as UTF-16 owned by the block and goes in as a pinned pointer valid only for the call. The
 * native core is the host of the bridge and is not in this repository; nothing here has a body.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal static unsafe class NativeModule
{
    /// <summary>
    /// Native allocation of size bytes; the block is released with Delete (or Module1.delete).
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* New(ulong size);

    /// <summary>
    /// Releases a block from New, after its Destroy routine has run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Delete(void* memory);

    /// <summary>
    /// Tears down a ControlGuide block through its base class; the storage is then released with Delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyControlGuide(NativeControlGuideBase* self);

    /// <summary>
    /// Reads the ControlGraphicType of a ControlGuide.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetControlGuideControlGraphicType(NativeControlGuideBase* self);

    /// <summary>
    /// Reads the ControlGuideType of a ControlGuide.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetControlGuideControlGuideType(NativeControlGuideBase* self);

    /// <summary>
    /// Writes the GuideLineEnd of a ControlGuide to x and y.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GetControlGuideGuideLineEnd(NativeControlGuideBase* self, double* x, double* y);

    /// <summary>
    /// Writes the GuideLineStart of a ControlGuide to x and y.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GetControlGuideGuideLineStart(NativeControlGuideBase* self, double* x, double* y);

    /// <summary>
    /// Writes the GuideRect of a ControlGuide to x, y, width and height.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void GetControlGuideGuideRect(NativeControlGuideBase* self, double* x, double* y, double* width, double* height);

    /// <summary>
    /// Constructs a CustomPaperSizeItem in a block from NativeModule.New; DestroyCustomPaperSizeItem tears it down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CreateCustomPaperSizeItem(SizedBlock16_03* self);

    /// <summary>
    /// Tears down a CustomPaperSizeItem block; the storage is then released with Delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyCustomPaperSizeItem(SizedBlock16_03* self);

    /// <summary>
    /// Writes the ID of a CustomPaperSizeItem.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetCustomPaperSizeItemID(SizedBlock16_03* self, int value);

    /// <summary>
    /// Tears down a IndexCellData block; the storage is then released with Delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyIndexCellData(SizedBlock16_11* self);

    /// <summary>
    /// Tears down a LayoutData block; the storage is then released with Delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyLayoutData(SizedBlock16_13* self);

    /// <summary>
    /// Reads the CellHeight of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataCellHeight(SizedBlock16_13* self);

    /// <summary>
    /// Reads the CellWidth of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataCellWidth(SizedBlock16_13* self);

    /// <summary>
    /// Reads the HorizontalGap of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataHorizontalGap(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MaxCellHeight of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMaxCellHeight(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MaxCellWidth of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMaxCellWidth(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MaxColumns of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMaxColumns(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MaxHorizonGap of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMaxHorizonGap(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MaxRows of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMaxRows(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MaxVerticalGap of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMaxVerticalGap(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MinCellHeight of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMinCellHeight(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MinCellWidth of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMinCellWidth(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MinColumns of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMinColumns(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MinHorizonGap of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMinHorizonGap(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MinRows of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMinRows(SizedBlock16_13* self);

    /// <summary>
    /// Reads the MinVerticalGap of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataMinVerticalGap(SizedBlock16_13* self);

    /// <summary>
    /// Reads the NumOfCol of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataNumOfCol(SizedBlock16_13* self);

    /// <summary>
    /// Reads the NumOfRow of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataNumOfRow(SizedBlock16_13* self);

    /// <summary>
    /// Reads the VerticalGap of a LayoutData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetLayoutDataVerticalGap(SizedBlock16_13* self);

    /// <summary>
    /// Tears down a PhotoInfoFlags block; the storage is then released with Delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyPhotoInfoFlags(SizedBlock16_42* self);

    /// <summary>
    /// Reads the Checked of a PhotoInfoFlags.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool GetPhotoInfoFlagsChecked(SizedBlock16_42* self);

    /// <summary>
    /// Returns the Name of a PhotoInfoFlags as null-terminated UTF-16 text owned by the block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* GetPhotoInfoFlagsName(SizedBlock16_42* self);

    /// <summary>
    /// Reads the PhotoInfoType of a PhotoInfoFlags.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetPhotoInfoFlagsPhotoInfoType(SizedBlock16_42* self);

    /// <summary>
    /// Constructs a PrintHistoryDetailData in a block from NativeModule.New; DestroyPrintHistoryDetailData tears it down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CreatePrintHistoryDetailData(SizedBlock16_22* self);

    /// <summary>
    /// Tears down a PrintHistoryDetailData block; the storage is then released with Delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DestroyPrintHistoryDetailData(SizedBlock16_22* self);

    /// <summary>
    /// Writes the ApplyPrintHistory of a PrintHistoryDetailData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetPrintHistoryDetailDataApplyPrintHistory(SizedBlock16_22* self, [MarshalAs(UnmanagedType.U1)] bool value);

    /// <summary>
    /// Returns the Comment of a PrintHistoryDetailData as null-terminated UTF-16 text owned by the block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* GetPrintHistoryDetailDataComment(SizedBlock16_22* self);

    /// <summary>
    /// Copies null-terminated UTF-16 text into the Comment of a PrintHistoryDetailData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetPrintHistoryDetailDataComment(SizedBlock16_22* self, char* value);

    /// <summary>
    /// Returns the Date of a PrintHistoryDetailData as null-terminated UTF-16 text owned by the block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* GetPrintHistoryDetailDataDate(SizedBlock16_22* self);

    /// <summary>
    /// Reads the ExternalFavorite of a PrintHistoryDetailData.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool GetPrintHistoryDetailDataExternalFavorite(SizedBlock16_22* self);

    /// <summary>
    /// Returns the Filename of a PrintHistoryDetailData as null-terminated UTF-16 text owned by the block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* GetPrintHistoryDetailDataFilename(SizedBlock16_22* self);

    /// <summary>
    /// Returns the Name of a PrintHistoryDetailData as null-terminated UTF-16 text owned by the block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern char* GetPrintHistoryDetailDataName(SizedBlock16_22* self);

    /// <summary>
    /// Copies null-terminated UTF-16 text into the Name of a PrintHistoryDetailData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetPrintHistoryDetailDataName(SizedBlock16_22* self, char* value);

    /// <summary>
    /// Copies null-terminated UTF-16 text into the PrintHistoryNameForNewFavorite of a PrintHistoryDetailData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetPrintHistoryDetailDataPrintHistoryNameForNewFavorite(SizedBlock16_22* self, char* value);

    /// <summary>
    /// Reads the PrintResult of a PrintHistoryDetailData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetPrintHistoryDetailDataPrintResult(SizedBlock16_22* self);
}
