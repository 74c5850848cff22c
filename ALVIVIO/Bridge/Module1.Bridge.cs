/*
 * Adds to the native core's Module1 the entry points behind the Win* data classes whose mpNative
 * points to a std.tr1 block (ID and string item, layout option data, preview page data, sample
 * print info): construction and teardown, and one reader or writer per value the program reads or
 * sets, each taking the block as the Block16Partnn view the class's Dispose already passes. Text
 * comes back as UTF-16 owned by the block and goes in as a pinned pointer valid only for the call.
 * The native core is the host of the bridge; nothing here has a body.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Constructs a IDStringItem in a block from NativeModule.New; ReleaseIDStringItem tears it down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ConstructIDStringItem(Block16Part18* self);

    /// <summary>
    /// Tears down a IDStringItem block; the storage is then released with delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseIDStringItem(Block16Part18* self);

    /// <summary>
    /// Reads the ID of a IDStringItem.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetIDStringItemID(Block16Part18* self);

    /// <summary>
    /// Writes the ID of a IDStringItem.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetIDStringItemID(Block16Part18* self, int value);

    /// <summary>
    /// Returns the String of a IDStringItem as null-terminated UTF-16 text owned by the block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char* GetIDStringItemString(Block16Part18* self);

    /// <summary>
    /// Copies null-terminated UTF-16 text into the String of a IDStringItem.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetIDStringItemString(Block16Part18* self, char* value);

    /// <summary>
    /// Constructs a LayoutOptionData in a block from NativeModule.New; ReleaseLayoutOptionData tears it down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ConstructLayoutOptionData(Block16Part24* self);

    /// <summary>
    /// Tears down a LayoutOptionData block; the storage is then released with delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseLayoutOptionData(Block16Part24* self);

    /// <summary>
    /// Reads the BackgroundBlack of a LayoutOptionData.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern bool GetLayoutOptionDataBackgroundBlack(Block16Part24* self);

    /// <summary>
    /// Writes the BackgroundBlack of a LayoutOptionData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetLayoutOptionDataBackgroundBlack(Block16Part24* self, [MarshalAs(UnmanagedType.U1)] bool value);

    /// <summary>
    /// Reads the MarginAlignment of a LayoutOptionData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetLayoutOptionDataMarginAlignment(Block16Part24* self);

    /// <summary>
    /// Writes the MarginAlignment of a LayoutOptionData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetLayoutOptionDataMarginAlignment(Block16Part24* self, int value);

    /// <summary>
    /// Reads the PaperSizeFit of a LayoutOptionData.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern bool GetLayoutOptionDataPaperSizeFit(Block16Part24* self);

    /// <summary>
    /// Writes the PaperSizeFit of a LayoutOptionData.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetLayoutOptionDataPaperSizeFit(Block16Part24* self, [MarshalAs(UnmanagedType.U1)] bool value);

    /// <summary>
    /// Tears down a PreviewPageData block; the storage is then released with delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleasePreviewPageData(Block16Part33* self);

    /// <summary>
    /// Constructs a SamplePrintInfo in a block from NativeModule.New; ReleaseSamplePrintInfo tears it down.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ConstructSamplePrintInfo(Block16Part40* self);

    /// <summary>
    /// Tears down a SamplePrintInfo block; the storage is then released with delete.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ReleaseSamplePrintInfo(Block16Part40* self);

    /// <summary>
    /// Reads the ColorBalanceType of a SamplePrintInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetSamplePrintInfoColorBalanceType(Block16Part40* self);

    /// <summary>
    /// Writes the ColorBalanceType of a SamplePrintInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetSamplePrintInfoColorBalanceType(Block16Part40* self, int value);

    /// <summary>
    /// Reads the CorrectionType of a SamplePrintInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetSamplePrintInfoCorrectionType(Block16Part40* self);

    /// <summary>
    /// Writes the CorrectionType of a SamplePrintInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetSamplePrintInfoCorrectionType(Block16Part40* self, int value);

    /// <summary>
    /// Reads the ParameterSize of a SamplePrintInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetSamplePrintInfoParameterSize(Block16Part40* self);

    /// <summary>
    /// Writes the ParameterSize of a SamplePrintInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetSamplePrintInfoParameterSize(Block16Part40* self, int value);

    /// <summary>
    /// Reads the PatternSize of a SamplePrintInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetSamplePrintInfoPatternSize(Block16Part40* self);

    /// <summary>
    /// Writes the PatternSize of a SamplePrintInfo.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetSamplePrintInfoPatternSize(Block16Part40* self, int value);
}
