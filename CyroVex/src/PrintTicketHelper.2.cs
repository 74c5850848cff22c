/*
 * Declares the shared vocabulary for the printer settings. It holds small value structs for page
 * areas, one enum per setting listing its allowed values, and one interface per setting that
 * narrows IFeatureOption to a typed Option getter. Feature classes such as PageMediaType and
 * PageOutputQuality implement these interfaces, and callers read settings through them. Most enums
 * reserve 255 for Unknown, which the feature classes use when a ticket gives no usable value.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.ComponentModel;

namespace CyroVex
{
    /// <summary>
    /// Four integers describing a rectangle as an origin plus an extent; nothing here enforces
    /// units or signs.
    /// </summary>
    public struct Area
    {
        public int originWidth;
        public int originHeight;
        public int extentWidth;
        public int extentHeight;
    }

    /// <summary>
    /// Because OFF is 0, a field of this type that was never assigned reads as OFF, not Unknown.
    /// Code that must tell "not read" apart from a real choice has to set Unknown explicitly, as
    /// PageOutputQuality does.
    /// </summary>
    public enum AutoReduceOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    /// <summary>
    /// Exposed by IJobInputBin through HasBinType rather than through Option.
    /// </summary>
    public enum BinTypeScoredProperty
    {
        ContinuousFeed = 0,
        SheetFeed = 1,
        Unknown = 255,
    }

    /// <summary>
    /// Members start at 1, so default(BindingOption) is 0, a value with no name: Enum.IsDefined
    /// returns false for it and ToString gives "0". IJobBindAllDocuments uses this type for both
    /// Option and HasBindingState.
    /// </summary>
    public enum BindingOption
    {
        Shortside_Left_or_Top = 1,
        Longside_Left_or_Top = 2,
        Shortside_Right_or_Bottom = 3,
        Longside_Right_or_Bottom = 4,
        None = 5,
        HasBindingState = 6,
        Unknown = 255,
    }
    
    public enum BookletBlankPageOption
    {
        None = 0,
        Left_or_Top = 1,
        Right_or_Bottom = 2,
        Unknown = 255,
    }
    
    public enum BookletBorderOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum BookletOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum BookletStapleSideOption
    {
        Left_or_Top = 0,
        Right_or_Bottom = 1,
        Unknown = 255,
    }

    /// <summary>
    /// Each Level_n member equals n, so a member's numeric value is its level; for example,
    /// (int)Level_2 is 2.
    /// </summary>
    public enum BorderlessExpandLevelOption
    {
        Level_0 = 0,
        Level_1 = 1,
        Level_2 = 2,
        Level_3 = 3,
        Unknown = 255,
    }

    /// <summary>
    /// Starts at 1 like BindingOption, so an unassigned field holds the unnamed value 0.
    /// </summary>
    public enum BorderlessOption
    {
        Borderless = 1,
        None = 2,
        Unknown = 255,
    }

    public enum CancelSafetyPaperMarginOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    /// <summary>
    /// The combined cartridges are separate members, not flags. The values are not powers of two,
    /// so bitwise OR gives wrong results: Color | Black is 3, which is Photo.
    /// </summary>
    public enum CartridgeOption
    {
        Color = 1,
        Black = 2,
        Photo = 3,
        BlackAndColor = 4,
        BlackAndPhoto = 5,
        PhotoAndColor = 6,
        Unknown = 255,
    }

    public enum ClearCoatApplyFormOption
    {
        SameToAll = 0,
        Individual = 1,
        Unknown = 255,
    }

    public enum ClearCoatInvertFormOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum ClearCoatInvertPatternOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum ClearCoatOption
    {
        Auto = 0,
        All = 1,
        Composite = 2,
        MakeForm = 3,
        Unknown = 255,
    }

    /// <summary>
    /// Each Pattern_n member equals n, and 5 and 6 have no member. A cast such as
    /// (ClearCoatPatternOption)5 still compiles, but Enum.IsDefined reports false and ToString
    /// gives "5".
    /// </summary>
    public enum ClearCoatPatternOption
    {
        None = 0,
        Pattern_1 = 1,
        Pattern_2 = 2,
        Pattern_3 = 3,
        Pattern_4 = 4,
        Pattern_7 = 7,
        Unknown = 255,
    }

    public enum ClearCoatPatternSizeOption
    {
        Large = 0,
        Middle = 1,
        Small = 2,
        Unknown = 255,
    }

    public enum CollateOption
    {
        Collated = 0,
        Uncollated = 1,
        Unknown = 255,
    }

    public enum ColorCorrectionOption
    {
        Driver = 1,
        Icm = 2,
        None = 3,
        Unknown = 255,
    }

    /// <summary>
    /// None (0) and OFF (2) are distinct values, so a check against one does not cover the other.
    /// </summary>
    public enum ColorManagementOption
    {
        None = 0,
        System = 1,
        OFF = 2,
        Driver = 3,
        Unknown = 255,
    }

    public enum DestinationColorProfileOption
    {
        Application = 0,
        DriverConfiguration = 1,
        Unknown = 255,
    }

    /// <summary>
    /// Unlike the other enums, Unknown here is 0 rather than 255. An unassigned value is therefore
    /// Unknown, and a test for 255 will not catch it.
    /// </summary>
    public enum DestinationColorProfileURITypeOption
    {
        Unknown = 0,
        Driver = 1,
        AdobeRGB1998 = 2,
        sRGB = 3,
        AppleRGB = 4,
        ColorMatchRGB = 5,
        WideGamutRGB = 6,
        ProPhotoRGB = 7,
    }

    /// <summary>
    /// Has a single real member at 0, so the default value is Garo, not Unknown.
    /// </summary>
    public enum DeviceLanguageOption
    {
        Garo = 0,
        Unknown = 255,
    }

    public enum DirectGrayscaleModeOption
    {
        OFF = 0,
        ON = 1,
        OPTION_notSetGrayscaleMode = 2,
        Unknown = 255,
    }

    public enum DisableApplicationColorProfileOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum DisableApplicationICMOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum DisabledmDefaultSourceOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum DriverMatchingModeOption
    {
        Automatic = 1,
        Photo = 2,
        Graphics = 3,
        None = 4,
        LinearTone = 5,
        ProMode = 6,
        PerceptualPhoto = 7,
        SaturationPoster = 8,
        Unknown = 255,
    }

    public enum DuplexModeOption
    {
        Manual = 1,
        Automatic = 2,
        Unknown = 255,
    }

    /// <summary>
    /// DuplexTypeOption starts at 1 and DuplexingOption starts at 0, so the same number means
    /// different choices in the two types. For example, 1 is ManualDuplex here but TwoSidedLongEdge
    /// there, so a plain cast between them does not keep the meaning.
    /// </summary>
    public enum DuplexTypeOption
    {
        OneSided = 1,
        ManualDuplex = 2,
        AutoDuplex = 3,
        Unknown = 255,
    }

    public enum DuplexingOption
    {
        OneSided = 0,
        TwoSidedLongEdge = 1,
        TwoSidedShortEdge = 2,
        Unknown = 255,
    }

    public enum FeedTypeScoredProperty
    {
        Automatic = 0,
        Manual = 1,
        Unknown = 255,
    }

    public enum HagakiAutoDuplexModeOption
    {
        None = 0,
        AddressSide = 1,
        ContentsSide = 2,
        Unknown = 255,
    }

    /// <summary>
    /// Numbered 1 through 6 in declaration order; the last three keep their upper-case names as
    /// they stand.
    /// </summary>
    public enum HalftoneOption
    {
        ErrorDiffusion = 1,
        Dither = 2,
        Automatic = 3,
        HT_PATSIZE_SUPERCELL_M = 4,
        HT_PATSIZE_8x8_M = 5,
        HT_PATSIZE_AUTO = 6,
        Unknown = 255,
    }

    /// <summary>
    /// Has no Option suffix, unlike its neighbours; IJobHoldApplicationRotate90 uses it as its
    /// Option type.
    /// </summary>
    public enum HoldApplicationRotate90
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    public enum ICMRenderingIntentOption
    {
        BusinessGraphics = 0,
        Photographs = 1,
        RelativeColorimetric = 2,
        AbsoluteColorimetric = 3,
        Unknown = 255,
    }

    /// <summary>
    /// Each interface of this shape inherits IFeatureOption and adds a read-only Option of its own
    /// enum type. A setter such as the one on PageMediaType can only be reached through the class
    /// type. Listing INotifyPropertyChanged again has no effect, since IFeatureOption already
    /// inherits it.
    /// </summary>
    public interface IDocumentCollate : IFeatureOption, INotifyPropertyChanged
    {
        CollateOption Option { get; }
    }

    /// <summary>
    /// Common contract of every feature class. In the classes shown, Init returns false only when
    /// the base initialisation fails; otherwise it fills the typed properties from the node and the
    /// print ticket.
    /// </summary>
    public interface IFeatureOption : INotifyPropertyChanged
    {
        bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket);
        bool Contains(Object value);

        /// <summary>
        /// The constraint requires T to implement IPropertyObject and have a public parameterless
        /// constructor. This lets an implementation create the object with new T() and pass it
        /// values through ProcessProperty.
        /// </summary>
        T GetPropertyObject<T>(String propertyName, String namespaceUri) where T : IPropertyObject, new();

        T GetProperty<T>(String propertyName, String namespaceUri);
        T GetScoredProperty<T>(String propertyName, String namespaceUri);

        Object GetScoredProperty(String propertyName);
        String QualifiedFeatureName { get;}
        Boolean Constrained { get;}
        String OptionName { get;}
        XmlNode FeatureNode { get;}
        XmlNode OptionNode { get;}
        string DisplayName { get; }

    }

    public interface IJobBannerPrinting : IFeatureOption, INotifyPropertyChanged
    {
        JobBannerPrintingOption Option { get; }
    }

    public interface IJobBindAllDocuments : IFeatureOption, INotifyPropertyChanged
    {
        BindingOption Option { get; }
        BindingOption HasBindingState { get; }
    }

    public interface IJobBooklet : IFeatureOption, INotifyPropertyChanged
    {
        BookletOption Option { get; }
    }

    public interface IJobBookletBlankPage : IFeatureOption, INotifyPropertyChanged
    {
        BookletBlankPageOption Option { get; }
    }

    public interface IJobBookletBorder : IFeatureOption, INotifyPropertyChanged
    {
        BookletBorderOption Option { get; }
    }

    public interface IJobBookletStapleSide : IFeatureOption, INotifyPropertyChanged
    {
        BookletStapleSideOption Option { get; }
    }

    public interface IJobConservePaper : IFeatureOption, INotifyPropertyChanged
    {
        JobConservePaperOption Option { get; }
    }

    public interface IJobDeviceLanguage : IFeatureOption, INotifyPropertyChanged
    {
        DeviceLanguageOption Option { get; }
    }

    public interface IJobDuplexAllDocumentsContiguously : IFeatureOption, INotifyPropertyChanged
    {
        DuplexingOption Option { get; }
    }

    public interface IJobDuplexMode : IFeatureOption, INotifyPropertyChanged
    {
        DuplexModeOption Option { get; }
    }

    public interface IJobDuplexType : IFeatureOption, INotifyPropertyChanged
    {
        DuplexTypeOption Option { get; }
    }

    public interface IJobFineZoom : IFeatureOption, INotifyPropertyChanged
    {
        JobFineZoomOption Option { get; }
    }

    public interface IJobHoldApplicationRotate90 : IFeatureOption, INotifyPropertyChanged
    {
        HoldApplicationRotate90 Option { get; }
    }

    /// <summary>
    /// Besides the chosen bin, reports the bin and feed type as scored-property enums, plus two
    /// bool capability flags.
    /// </summary>
    public interface IJobInputBin : IFeatureOption, INotifyPropertyChanged
    {
        InputBinOption Option { get; }
        BinTypeScoredProperty HasBinType { get; }
        FeedTypeScoredProperty HasFeedType { get; }
        bool HasBorderlessPrinting { get; }
        bool HasCustomMediaSize { get; }
    }

    public interface IJobLCPrintMode : IFeatureOption, INotifyPropertyChanged
    {
        LCPrintModeOption Option { get; }
    }

    public interface IJobLCPrintModeType : IFeatureOption, INotifyPropertyChanged
    {
        LCPrintModeTypeOption Option { get; }
    }

    public interface IJobNUpAllDocumentsContiguously : IFeatureOption, INotifyPropertyChanged
    {
        JobNUpOption Option { get; }
        int PagesPerSheet { get; }
    }

    public interface IJobNUpBorder : IFeatureOption, INotifyPropertyChanged
    {
        NUpBorderOption Option { get; }
    }

    public interface IJobPaperCut : IFeatureOption, INotifyPropertyChanged
    {
        JobPaperCutOption Option { get; }
    }

    public interface IJobPreview : IFeatureOption, INotifyPropertyChanged
    {
        PreviewOption Option { get; }
    }

    public interface IJobPrintAfterComplete : IFeatureOption, INotifyPropertyChanged
    {
        PrintAfterCompleteOption Option { get; }
    }

    public interface IJobPrintCentered : IFeatureOption, INotifyPropertyChanged
    {
        JobPrintCenteredOption Option { get; }
    }

    public interface IJobRollWidth : IFeatureOption, INotifyPropertyChanged
    {
        JobRollWidthOption Option { get; }
        int Width { get; }
        bool HasBorderlessPrinting { get; }
    }

    public interface IJobRotate90 : IFeatureOption, INotifyPropertyChanged
    {
        JobRotate90Option Option { get; }
    }

    public interface IMarginAdjustment : IFeatureOption, INotifyPropertyChanged
    {
        MarginAdjustmentOption Option { get; }
    }

    /// <summary>
    /// Option is a plain int, as in IPageMediaType, rather than an enum, so any numeric id can be
    /// returned.
    /// </summary>
    public interface IMediaSize : IFeatureOption, INotifyPropertyChanged
    {
        int Option { get; }
        int Width { get; }
        int Height { get; }
    }

    public interface IPage1BPPMode : IFeatureOption, INotifyPropertyChanged
    {
        OneBPPModeOption Option { get; }
    }

    public interface IPageAutoReduce : IFeatureOption, INotifyPropertyChanged
    {
        AutoReduceOption Option { get; }
    }

    public interface IPageBorderless : IFeatureOption, INotifyPropertyChanged
    {
        BorderlessOption Option { get; }
        bool GetBorderlessPrintArea(out BorderlessPrintArea printArea);
        bool GetBorderlessGuaranteedArea(out BorderlessGuaranteedArea printArea);
    }

    public interface IPageBorderlessExpandLevel : IFeatureOption, INotifyPropertyChanged
    {
        BorderlessExpandLevelOption Option { get; }
    }

    public interface IPageCalibrationPatternPrint : IFeatureOption, INotifyPropertyChanged
    {
        PatternPrintOption Option { get; }
    }

    public interface IPageCancelSafetyPaperMargin : IFeatureOption, INotifyPropertyChanged
    {
        CancelSafetyPaperMarginOption Option { get; }
    }

    public interface IPageCartridge : IFeatureOption, INotifyPropertyChanged
    {
        CartridgeOption Option { get; }
    }

    public interface IPageClearCoat : IFeatureOption, INotifyPropertyChanged
    {
        ClearCoatOption Option { get; }
    }

    public interface IPageClearCoatApplyForm : IFeatureOption, INotifyPropertyChanged
    {
        ClearCoatApplyFormOption Option { get; }
    }

    public interface IPageClearCoatInvertForm : IFeatureOption, INotifyPropertyChanged
    {
        ClearCoatInvertFormOption Option { get; }
    }

    public interface IPageClearCoatInvertPattern : IFeatureOption, INotifyPropertyChanged
    {
        ClearCoatInvertPatternOption Option { get; }
    }

    public interface IPageClearCoatPattern : IFeatureOption, INotifyPropertyChanged
    {
        ClearCoatPatternOption Option { get; }
    }

    public interface IPageClearCoatPatternSize : IFeatureOption, INotifyPropertyChanged
    {
        ClearCoatPatternSizeOption Option { get; }
    }

    public interface IPageColorCorrection : IFeatureOption, INotifyPropertyChanged
    {
        ColorCorrectionOption Option { get; }
    }

    public interface IPageColorManagement : IFeatureOption, INotifyPropertyChanged
    {
        ColorManagementOption Option { get; }
    }

    public interface IPageDestinationColorProfile : IFeatureOption, INotifyPropertyChanged
    {
        DestinationColorProfileOption Option { get; }
    }

    public interface IPageDestinationColorProfileURIType : IFeatureOption, INotifyPropertyChanged
    {
        DestinationColorProfileURITypeOption Option { get; }
    }

    public interface IPageDirectGrayscaleMode : IFeatureOption, INotifyPropertyChanged
    {
        DirectGrayscaleModeOption Option { get; }
    }

    public interface IPageDisableApplicationColorProfile : IFeatureOption, INotifyPropertyChanged
    {
        DisableApplicationColorProfileOption Option { get; }
    }

    public interface IPageDisableApplicationICM : IFeatureOption, INotifyPropertyChanged
    {
        DisableApplicationICMOption Option { get; }
    }

    public interface IPageDisabledmDefaultSource : IFeatureOption, INotifyPropertyChanged
    {
        DisabledmDefaultSourceOption Option { get; }
    }

    public interface IPageDriverMatchingMode : IFeatureOption, INotifyPropertyChanged
    {
        DriverMatchingModeOption Option { get; }
    }

    public interface IPageFormTrayAssign_InputBin : IFeatureOption, INotifyPropertyChanged
    {
        InputBinOption Option { get; }
    }

    public interface IPageHagakiAutoDuplexMode : IFeatureOption, INotifyPropertyChanged
    {
        HagakiAutoDuplexModeOption Option { get; }
    }

    public interface IPageHalftone : IFeatureOption, INotifyPropertyChanged
    {
        HalftoneOption Option { get; }
    }

    public interface IPageICMRenderingIntent : IFeatureOption, INotifyPropertyChanged
    {
        ICMRenderingIntentOption Option { get; }
    }

    public interface IPageImageOptimizer : IFeatureOption, INotifyPropertyChanged
    {
        ImageOptimizerOption Option { get; }
    }

    public interface IPageInkToUse : IFeatureOption, INotifyPropertyChanged
    {
        InkToUseOption Option { get; }
    }

    /// <summary>
    /// Implemented by PageMediaType. Option is the numeric media id resolved in Init, and the two
    /// flags are true only for the exact text "Supported". HasMarginType is the raw margin-type
    /// text, not a bool.
    /// </summary>
    public interface IPageMediaType : IFeatureOption, INotifyPropertyChanged
    {
        int Option { get; }
        bool HasBorderlessPrinting { get; }
        bool HasCDRPrinting { get; }
        string HasMarginType { get; }
    }

    public interface IPageMediaTypeOfFormTrayAssign_1 : IFeatureOption, INotifyPropertyChanged
    {
        int Option { get; }
    }

    public interface IPageMediaTypeOfFormTrayAssign_2 : IFeatureOption, INotifyPropertyChanged
    {
        int Option { get; }
    }

    public interface IPageMediaTypeOfFormTrayAssign_3 : IFeatureOption, INotifyPropertyChanged
    {
        int Option { get; }
    }

    public interface IPageOperationOfICCProfileType : IFeatureOption, INotifyPropertyChanged
    {
        OperationOfICCProfileTypeOption Option { get; }
    }

    public interface IPageOrientation : IFeatureOption, INotifyPropertyChanged
    {
        OrientationOption Option { get; }
    }

    public interface IPageOrientationEx : IFeatureOption, INotifyPropertyChanged
    {
        OrientationExOption Option { get; }
    }

    public interface IPageOutputColor : IFeatureOption, INotifyPropertyChanged
    {
        OutputColorOption Option { get; }
        bool GetDeviceBitsPerPixel(ref int bitsPerPixel);
        bool GetDriverBitsPerPixel(ref int bitsPerPixel);

    }

    public interface IPageOutputMediaSizeOfFormTrayAssign_1 : IFeatureOption, INotifyPropertyChanged
    {
        int Option { get; }
    }

    public interface IPageOutputMediaSizeOfFormTrayAssign_2 : IFeatureOption, INotifyPropertyChanged
    {
        int Option { get; }
    }

    public interface IPageOutputMediaSizeOfFormTrayAssign_3 : IFeatureOption, INotifyPropertyChanged
    {
        int Option { get; }
    }

    /// <summary>
    /// Implemented by PageOutputQuality. HasQualityMapping stays Unknown unless the QualityMapping
    /// text exactly names an OutputQualityOption member.
    /// </summary>
    public interface IPageOutputQuality : IFeatureOption, INotifyPropertyChanged
    {
        OutputQualityOption Option { get; }
        OutputQualityOption HasQualityMapping { get; }
    }

    public interface IPagePatternPrint : IFeatureOption, INotifyPropertyChanged
    {
        PatternPrintOption Option { get; }
    }

    public interface IPagePatternPrintAmount : IFeatureOption, INotifyPropertyChanged
    {
        PatternPrintAmountOption Option { get; }
    }

    public interface IPagePatternPrintMode : IFeatureOption, INotifyPropertyChanged
    {
        PatternPrintModeOption Option { get; }
    }

    public interface IPagePatternPrintVariation : IFeatureOption, INotifyPropertyChanged
    {
        PatternPrintVariationOption Option { get; }
    }

    /// <summary>
    /// Alongside its option, reports SheetsPerPage as a plain int; IJobNUpAllDocumentsContiguously
    /// reports PagesPerSheet in the same way.
    /// </summary>
    public interface IPagePoster : IFeatureOption, INotifyPropertyChanged
    {
        PosterOption Option { get; }
        int SheetsPerPage { get; }
    }

    public interface IPagePosterPrintCAP : IFeatureOption, INotifyPropertyChanged
    {
        PrintCAPOption Option { get; }
    }

    public interface IPagePosterPrintCAPLine : IFeatureOption, INotifyPropertyChanged
    {
        PrintCAPLineOption Option { get; }
    }

    public interface IPagePrintDataProcessingUnitType : IFeatureOption, INotifyPropertyChanged
    {
        PrintDataProcessingUnitTypeOption Option { get; }
    }

    public interface IPageReduceDataSizeMatchPort : IFeatureOption, INotifyPropertyChanged
    {
        ReduceDataSizeMatchPortOption Option { get; }
    }

    public interface IPageReduceSpoolSize : IFeatureOption, INotifyPropertyChanged
    {
        ReduceSpoolSizeOption Option { get; }
    }

    public interface IPageRotate180 : IFeatureOption, INotifyPropertyChanged
    {
        Rotate180Option Option { get; }
    }

    public interface IPageRotate90Left : IFeatureOption, INotifyPropertyChanged
    {
        Rotate90LeftOption Option { get; }
    }

    public interface IPageScaling : IFeatureOption, INotifyPropertyChanged
    {
        ScalingOption Option { get; }
    }

    public interface IPageScannerHighSpeedCopyMode : IFeatureOption, INotifyPropertyChanged
    {
        ScannerHighSpeedCopyModeOption Option { get; }
    }

    public interface IPageToneType : IFeatureOption, INotifyPropertyChanged
    {
        ToneTypeOption Option { get; }
    }

    public interface IPageVivid : IFeatureOption, INotifyPropertyChanged
    {
        VividOption Option { get; }
    }

    /// <summary>
    /// isvalid accepts any Object, so checking the value's type is left to each implementation. Min
    /// and Max are ints whatever DataType says.
    /// </summary>
    public interface IParameterDef
    {
        Boolean isvalid(Object value);

        int Min { get; }
        int Max { get; }
        Type DataType { get; }
        Object Default { get; }
        float Multiple { get; }
        string DisplayName { get; }
        UnitType UnitType { get; }
        string State { get; }
        Mandatory Mandatory { get; }
    }

    public interface IPresentationDirection : IFeatureOption, INotifyPropertyChanged
    {
        PresentationDirectionOption Option { get; }
    }

    /// <summary>
    /// Instances are created through the new() constraint on GetPropertyObject and receive each
    /// property as a name, a prefix and a raw string value.
    /// </summary>
    public interface IPropertyObject
    {
        Boolean ProcessProperty(String propertyName, String propertyPrefix, String value);
    }

    /// <summary>
    /// With 0 as OFF and 1 as ON, an integer from a ticket can be cast directly. Any other number
    /// except 255 gives an unnamed value.
    /// </summary>
    public enum ImageOptimizerOption
    {
        OFF = 0,
        ON = 1,
        Unknown = 255,
    }

    /// <summary>
    /// Has the same layout as Area but is a separate type, so one cannot be assigned to the other
    /// without copying each field.
    /// </summary>
    public struct ImageableArea
    {
        public int originWidth;
        public int originHeight;
        public int extentWidth;
        public int extentHeight;
    }

    /// <summary>
    /// Members start at 0 with InkToUseBkColor, so an unassigned value means that ink choice rather
    /// than Unknown.
    /// </summary>
    public enum InkToUseOption
    {
        InkToUseBkColor = 0,
        InkToUseBk = 1,
        InkToUseColor = 2,
        InkToUsePhoto = 3,
        InkToUseBkPhoto = 4,
        InkToUsePhotoColor = 5,
        Unknown = 255,
    }
}
