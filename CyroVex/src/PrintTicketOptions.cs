/*
 * Holds the rest of the shared vocabulary beside PrintTicketHelper.2.cs: the option enums whose
 * members are the option names of the ticket XML (FeatureOption.ParseAndSet parses the text after
 * the prefix by exact name, and a written Option goes back to the delta ticket as the member's
 * name), the ParameterDef enums, the interfaces of the media size and duplex margin features, and
 * the result codes the print engine reports. As in the other enums, 255 is Unknown, the value a
 * feature takes when its option name is none of the members. The media size and media type ids
 * are plain ints, so their Unknown values are the ids the lookup tables leave free.
 */
using System.ComponentModel;

namespace CyroVex
{
    public enum InputBinOption
    {
        AutoFeed = 0,
        MPTray = 1,
        Vertical1 = 2,
        Vertical2 = 3,
        Tray2 = 4,
        Tray3 = 5,
        LargeCapacityTray = 6,
        LargeCapacity2Tray = 7,
        LargeCapacity3Tray = 8,
        Upper1stCassette = 9,
        Upper2ndCassette = 10,
        Lower1stCassette = 11,
        Lower2ndCassette = 12,
        Cardboard = 13,
        UseFormSetting = 14,
        MPTray_Large = 15,
        MPTray_Small = 16,
        SideFeed = 17,
        TransparentFilm = 18,
        Glossy = 19,
        Tray_360_120 = 20,
        Tray1_360_120 = 21,
        Tray2_360_120 = 22,
        LastUsed360_120 = 23,
        Unknown = 255,
    }

    public enum JobBannerPrintingOption
    {
        NoBannerPrinting = 0,
        HasBannerPrinting = 1,
        Unknown = 255,
    }

    /// <summary>
    /// Default leaves the spaces, NoSpacesTopBottom removes them at the top and bottom.
    /// </summary>
    public enum JobConservePaperOption
    {
        Default = 0,
        NoSpacesTopBottom = 1,
        Unknown = 255,
    }

    public enum JobFineZoomOption
    {
        Standard = 0,
        Standard2 = 1,
        High = 2,
        Unknown = 255,
    }

    /// <summary>
    /// The N-up options carry their count in the PagesPerSheet scored property, not in their name,
    /// so every option parses to Unknown and is told apart by OptionName.
    /// </summary>
    public enum JobNUpOption
    {
        Unknown = 255,
    }

    public enum JobPaperCutOption
    {
        ScoredOrUncutOrNone = 0,
        FullAndHalfCut = 1,
        PerforationCut = 2,
        Unknown = 255,
    }

    public enum JobPrintCenteredOption
    {
        Off = 0,
        On = 1,
        Unknown = 255,
    }

    /// <summary>
    /// Each member names a roll width by the paper size it fits; the width itself is the option's
    /// Width scored property.
    /// </summary>
    public enum JobRollWidthOption
    {
        User = 0,
        Csa = 1,
        IsoA3 = 2,
        IsoA4 = 3,
        IsoA5 = 4,
        IsoA6 = 5,
        IsoAv2 = 6,
        IsoB5 = 7,
        IsoB6 = 8,
        JisA5 = 9,
        JisB5 = 10,
        JisB6 = 11,
        HagakiPostcard = 12,
        HagakiPostcardTwo = 13,
        Ax2DoubleGate = 14,
        Csa6_5x9 = 15,
        Csa8_5x11 = 16,
        Csa8_5x13 = 17,
        Csa8_5x14 = 18,
        Csa9x12 = 19,
        Csa10x12 = 20,
        Csa10x14 = 21,
        Csa11x17 = 22,
        Csa15x15 = 23,
        Unknown = 255,
    }

    public enum JobRotate90Option
    {
        NoRotate = 0,
        Rotate = 1,
        Unknown = 255,
    }

    public enum LCPrintModeOption
    {
        Off = 0,
        On = 1,
        Unknown = 255,
    }

    public enum LCPrintModeTypeOption
    {
        Off = 0,
        On = 1,
        Storage = 2,
        Unknown = 255,
    }

    /// <summary>
    /// The psf:Mandatory value of a ParameterDef, parsed without its psk: prefix and ignoring case;
    /// a value that is none of these reads as Optional.
    /// </summary>
    public enum Mandatory
    {
        Unconditional = 0,
        Conditional = 1,
        Optional = 2,
    }

    public enum MarginAdjustmentOption
    {
        Unknown = 255,
    }

    public enum NUpBorderOption
    {
        NotPrinting = 0,
        Printing = 1,
        Unknown = 255,
    }

    public enum OneBPPModeOption
    {
        Unknown = 255,
    }

    /// <summary>
    /// An option outside these names is an extended one: it parses to Unknown and is handled by
    /// its OptionName.
    /// </summary>
    public enum OperationOfICCProfileTypeOption
    {
        OPTION_optimization = 0,
        OPTION_photolab = 1,
        OPTION_mono = 2,
        Unknown = 255,
    }

    /// <summary>
    /// Not parsed from the ticket: PrintCapabilities and PrintTicket build it from PageOrientation,
    /// PageRotate90Left and JobHoldApplicationRotate90. LandscapeR90 turns the page clockwise,
    /// LandscapeL90 counter-clockwise, and LandscapeNotSpecified leaves the direction to the
    /// driver. The values are the orientation codes of the print engine.
    /// </summary>
    public enum OrientationExOption
    {
        Portrait = 1,
        LandscapeNotSpecified = 2,
        LandscapeR90 = 5,
        LandscapeL90 = 6,
        Unknown = 255,
    }

    /// <summary>
    /// The psk:PageOrientation options used here.
    /// </summary>
    public enum OrientationOption
    {
        Portrait = 0,
        Landscape = 1,
        Unknown = 255,
    }

    /// <summary>
    /// The psk:PageOutputColor options used here; any other option parses to Unknown.
    /// </summary>
    public enum OutputColorOption
    {
        Color = 0,
        Grayscale = 1,
        Unknown = 255,
    }

    /// <summary>
    /// The values are the quality ids of the print engine. HasQualityMapping reads the same names.
    /// </summary>
    public enum OutputQualityOption
    {
        Photo = 0,
        Premium = 1,
        Fine1 = 2,
        Draft = 3,
        Standard = 4,
        Fine2 = 5,
        Fine3 = 6,
        GPreview1 = 7,
        GPreview2 = 8,
        Unknown = 255,
    }

    public enum PatternPrintAmountOption
    {
        Unknown = 255,
    }

    public enum PatternPrintModeOption
    {
        Unknown = 255,
    }

    public enum PatternPrintOption
    {
        Off = 0,
        On = 1,
        Unknown = 255,
    }

    public enum PatternPrintVariationOption
    {
        Unknown = 255,
    }

    public enum PosterOption
    {
        Unknown = 255,
    }

    /// <summary>
    /// The psk:PresentationDirection options: the order in which N-up pages fill a sheet.
    /// </summary>
    public enum PresentationDirectionOption
    {
        RightBottom = 0,
        BottomRight = 1,
        LeftBottom = 2,
        BottomLeft = 3,
        Unknown = 255,
    }

    public enum PreviewOption
    {
        Unknown = 255,
    }

    public enum PrintAfterCompleteOption
    {
        Off = 0,
        On = 1,
        Unknown = 255,
    }

    public enum PrintCAPLineOption
    {
        Unknown = 255,
    }

    public enum PrintCAPOption
    {
        Unknown = 255,
    }

    public enum PrintDataProcessingUnitTypeOption
    {
        Unknown = 255,
    }

    public enum ReduceDataSizeMatchPortOption
    {
        Unknown = 255,
    }

    public enum ReduceSpoolSizeOption
    {
        Off = 0,
        On = 1,
        PriorityImageQuality = 2,
        PrioritySpoolSize = 3,
        Unknown = 255,
    }

    public enum Rotate180Option
    {
        NotRotate180 = 0,
        Rotate180 = 1,
        Unknown = 255,
    }

    public enum Rotate90LeftOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum ScalingOption
    {
        Off = 0,
        FitToPage = 1,
        FitRollPaperWidth = 2,
        Unknown = 255,
    }

    public enum ScannerHighSpeedCopyModeOption
    {
        Unknown = 255,
    }

    /// <summary>
    /// ToneXY is the tone chosen by the PageToneX and PageToneY coordinates, ToneCMY the one chosen
    /// by the cyan, magenta and yellow gray balances; SetParameter selects them.
    /// </summary>
    public enum ToneTypeOption
    {
        ToneXY = 0,
        ToneCMY = 1,
        Unknown = 255,
    }

    /// <summary>
    /// The psf:UnitType of a ParameterDef; no caller reads it, so every unit is Unknown.
    /// </summary>
    public enum UnitType
    {
        Unknown = 255,
    }

    /// <summary>
    /// OPTION_notSetVivid is a ticket that leaves vividness to the driver.
    /// </summary>
    public enum VividOption
    {
        Off = 0,
        On = 1,
        OPTION_notSetVivid = 2,
        Unknown = 255,
    }

    /// <summary>
    /// Marks for the int ids of MediaSize: CustomMediaSize is the id PageMediaSizeLookup gives the
    /// custom size, Unknown an id that no table or MediaSizeId property supplied.
    /// </summary>
    public enum MediaSizeOption
    {
        CustomMediaSize = 256,
        Unknown = 260,
    }

    /// <summary>
    /// Unknown marks a PageMediaType option whose id neither the MediaTypeId property nor
    /// PageMediaTypeLookup supplied; the table leaves 30 free for it.
    /// </summary>
    public enum MediaTypeOption
    {
        Unknown = 30,
    }

    /// <summary>
    /// Status codes of the print engine's CyroVex-based getters and setters, in the engine's result
    /// scale: success is 1 and errors are negative. DEVICE_RESPONSE_ERROR, a feature or value the
    /// printer does not report, is the engine's "not supported" code.
    /// </summary>
    public enum Result
    {
        SUCCEED = 1,
        CLIENT_ERROR = -1,
        PARAMETER_ERROR = -2,
        DEVICE_RESPONSE_ERROR = -11,
    }

    public interface IPageMediaSize : IMediaSize, INotifyPropertyChanged
    {
    }

    public interface IPageOutputMediaSize : IMediaSize, INotifyPropertyChanged
    {
    }

    public interface IPageAutoDuplexMarginAdjustment : IMarginAdjustment, INotifyPropertyChanged
    {
    }

    public interface IJobAutoDuplexMarginAdjustment : IMarginAdjustment, INotifyPropertyChanged
    {
    }
}
