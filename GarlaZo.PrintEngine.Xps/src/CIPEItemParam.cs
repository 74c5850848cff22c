/*
 * Defines the numeric vocabulary for printer settings: each setting item has a uint id in
 * CIPEItemId, and most items have a matching static class listing the uint values that item may
 * take. Nothing here runs. Every entry is a constant, and a value only means something when paired
 * with its item id, because the same numbers recur across classes: 0 is automatic quality,
 * halftone, colour mode and fine zoom alike. The ordinary item ids run contiguously from 1 to 68,
 * which are the bounds held by CIPE_ITEM_FIRST and CIPE_ITEM_LAST, while the ids 1001 to 1005 sit
 * outside that range. CIPEItemParam.kCIPEUndefined (10000) lies above every value listed, so it
 * cannot be mistaken for a real setting. Because these are public const fields, other assemblies
 * copy the numbers in when they compile, so renumbering an entry needs every dependent assembly to
 * be rebuilt. InitMode picks one of three sources for starting values, and CIPEValueStatus ranks
 * an item value from unknown (0) through available (3).
 */
using System;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// CIPE Item Id
    /// </summary>
    public static class CIPEItemId
    {
        /// <summary>ID = 1 Cartridge(String)</summary>
        public const uint CIPE_ITEM_CARTRIDGE = 1;

        /// <summary>ID = 2 MediaType(String)</summary>
        public const uint CIPE_ITEM_MEDIA = 2;

        /// <summary>ID = 3 E2EItemInfo(List)</summary>
        public const uint CIPE_ITEM_E2E = 3;

        /// <summary>ID = 4 Paper source(String)</summary>
        public const uint CIPE_ITEM_PAPERSOURCE = 4;

        /// <summary>ID = 5 Duplex(String)</summary>
        public const uint CIPE_ITEM_DUPLEX = 5;

        /// <summary>ID = 6 Quality(String)</summary>
        public const uint CIPE_ITEM_QUALITY = 6;

        /// <summary>ID = 7 Halftone(String)</summary>
        public const uint CIPE_ITEM_HALFTONE = 7;

        /// <summary>ID = 8 ICC Profile file name(String)</summary>
        public const uint CIPE_ITEM_ICCPROFILENAME = 8;

        /// <summary>ID = 9 ICC Color matching (Driver, Application)(String)</summary>
        public const uint CIPE_ITEM_COLORMATCH = 9;

        /// <summary>ID = 10 Gamma(Integer)</summary>
        public const uint CIPE_ITEM_GAMMA = 10;

        /// <summary>ID = 11 Orientation(Integer)</summary>
        public const uint CIPE_ITEM_ORIENTATION = 11;

        /// <summary>ID = 12 Copies(Integer)</summary>
        public const uint CIPE_ITEM_COPIES = 12;

        /// <summary>ID = 13 Paper size(Integer)</summary>
        public const uint CIPE_ITEM_PAPERSIZE = 13;

        /// <summary>ID = 14 Auto correct(Integer)</summary>
        public const uint CIPE_ITEM_AUTOCORRECT = 14;

        /// <summary>ID = 15 Vivid(Integer)</summary>
        public const uint CIPE_ITEM_VIVID = 15;

        /// <summary>ID = 16 DNR(Integer)</summary>
        public const uint CIPE_ITEM_DNR = 16;

        /// <summary>ID = 17 Use printer media(Integer)</summary>
        public const uint CIPE_ITEM_USEPRINTERMEDIA = 17;

        /// <summary>ID = 18 Direct print(Integer)</summary>
        public const uint CIPE_ITEM_BINDDIRECT = 18;

        /// <summary>ID = 19 Binding Margin(Integer)</summary>
        public const uint CIPE_ITEM_BINDMARGIN = 19;

        /// <summary>ID = 20 Grayscale(Integer)</summary>
        public const uint CIPE_ITEM_GRAYSCALE = 20;

        /// <summary>ID = 21 Direct Grayscale(Integer)</summary>
        public const uint CIPE_ITEM_DIRECTGRAYSCALE = 21;

        /// <summary>ID = 22 Color Correction(Integer)</summary>
        public const uint CIPE_ITEM_COLORCORRECTION = 22;

        /// <summary>ID = 23 Color Mode(Integer)</summary>
        public const uint CIPE_ITEM_COLORMODE = 23;

        /// <summary>ID = 24 Gray Balance(Integer)</summary>
        public const uint CIPE_ITEM_GRAYBALANCE = 24;

        /// <summary>ID = 25 Intensity(Integer)</summary>
        public const uint CIPE_ITEM_INTENSITY = 25;

        /// <summary>ID = 26 Contrast(Integer)</summary>
        public const uint CIPE_ITEM_CONTRAST = 26;

        /// <summary>ID = 27 ICCProfile File Type(Integer)</summary>
        public const uint CIPE_ITEM_ICCPROFILETYPE = 27;

        /// <summary>ID = 28 ICM Process Mode(Integer)</summary>
        public const uint CIPE_ITEM_ICMPROCESSMODE = 28;

        /// <summary>ID = 29 Orientation Rotate 180(boolean)</summary>
        public const uint CIPE_ITEM_ROTATE180 = 29;

        /// <summary>ID = 30 Edge Over(int)</summary>
        public const uint CIPE_ITEM_EDGEOVER = 30;

        //For internal
        /// <summary>ID = 31 E2E Area(List)</summary>
        internal const uint CIPE_ITEM_E2EAREAINFO = 31;

        /// <summary>ID = 32 Calibration and target printing(boolean)</summary>
        public const uint CIPE_ITEM_CALPATTERNPRINT = 32;

        /// <summary>ID = 33 LCPM(String)</summary>
        public const uint CIPE_ITEM_LCPM = 33;

        /// <summary>ID = 34 Duplex Unit(Integer)</summary>
        public const uint CIPE_ITEM_DUPLEXUNIT = 34;

        /// <summary>ID = 35 Collated(boolean)</summary>
        public const uint CIPE_ITEM_COLLATED = 35;

        /// <summary>ID = 36 CLEARCOATING(Integer)</summary>
        public const uint CIPE_ITEM_CLEARCOATING = 36;

        /// <summary>ID = 37 Reduce Spool Size(Integer)</summary>
        public const uint CIPE_ITEM_REDUCESPOOLSIZE = 37;

        /// <summary>ID = 38 PreviewButton Setting(Integer)</summary>
        public const uint CIPE_ITEM_PREVIEWINFO = 38;

        /// <summary>
        /// ID = 39 is internal and has no doc comment, so only this assembly can name it. Its
        /// number continues the contiguous sequence and falls inside the CIPE_ITEM_FIRST to
        /// CIPE_ITEM_LAST range, so code that walks that range reaches it like any public item.
        /// </summary>
        internal const uint CIPE_ITEM_FITTOPAGE = 39;
        /// <summary>
        /// ID = 40. Like its internal neighbours 39 to 44, it is invisible outside the assembly but
        /// counted within the 1 to 68 item range.
        /// </summary>
        internal const uint CIPE_ITEM_LAYOUTNUP = 40;
        /// <summary>
        /// ID = 41 is internal and falls inside the 1 to 68 range.
        /// </summary>
        internal const uint CIPE_ITEM_LAYOUTORDER = 41;
        /// <summary>
        /// ID = 42 is internal and falls inside the 1 to 68 range.
        /// </summary>
        internal const uint CIPE_ITEM_LAYOUTBORDERLINE = 42;
        /// <summary>
        /// ID = 43 is internal and falls inside the 1 to 68 range.
        /// </summary>
        internal const uint CIPE_ITEM_REVERSEPAGEORDER = 43;
        /// <summary>
        /// ID = 44 closes the internal block 39 to 44. The next public id, 45, follows directly, so
        /// the sequence has no gap here.
        /// </summary>
        internal const uint CIPE_ITEM_PAGESCALE = 44;

        /// <summary>ID = 45 Next Gen E2E(Interger)</summary>
        public const uint CIPE_ITEM_OUTPUTPAPERSIZE = 45;

        /// <summary>ID = 46 LCPM(Interger)</summary>
        public const uint CIPE_ITEM_LCPMINFO = 46;

        /// <summary>ID = 47 Quality Level(Interger)</summary>
        public const uint CIPE_ITEM_QUALITYINFO = 47;

        /// <summary>ID = 48 E2E Paper Size(Interger)</summary>
        internal const uint CIPE_ITEM_E2EPAPERSIZE = 48;

        /// <summary>ID = 49 Gray Balance 2D(integer) </summary>
        public const uint CIPE_ITEM_GRAYBALANCE2D = 49;

        //For internal
        private const uint CIPE_ITEM_PAPERSIZE_CUSTOM = 50;
        /// <summary>
        /// ID = 51 is private to CIPEItemId, as is 50, so no other type can refer to either by
        /// name. Both numbers still lie inside the 1 to 68 range between the public ids 49 and 52,
        /// and a new item given 50 or 51 would collide with them.
        /// </summary>
        private const uint CIPE_ITEM_MEDIA_MARGINTYPE = 51;

        /// <summary>ID = 52 Color Management(Integer)</summary>
        public const uint CIPE_ITEM_COLORMANAGEMENT = 52;

        /// <summary>ID = 53 Filter ID(Integer)</summary>
        public const uint CIPE_ITEM_FILTERID = 53;

        /// <summary>ID = 54 Cancel Safety Paper Margin (boolean)</summary>
        public const uint CIPE_ITEM_CANCELSAFETYPAPERMARGIN = 54;

        /// <summary>ID = 55 Disable PDE Guide (boolean)</summary>
        public const uint CIPE_ITEM_DISABLEPDEGUIDE = 55;

        /// <summary>ID = 56 Enable PDE Guide (boolean)</summary>
        public const uint CIPE_ITEM_ENABLEPDEGUIDE = 56;

        /// <summary>ID = 57 Product Type(Integer)</summary>
        public const uint CIPE_ITEM_PRODUCTTYPE = 57;

        /// <summary>ID = 58 AutomaticCutting(Integer)</summary>
        public const uint CIPE_ITEM_AUTOMATIC_CUTTING = 58;

        /// <summary>ID = 59 No Spaces to Top/Btm.(Integer)</summary>
        public const uint CIPE_ITEM_NOSPACESTOPBTM = 59;

        /// <summary>ID = 60 Print Centered(Integer)</summary>
        public const uint CIPE_ITEM_PRINTCENTERED = 60;

        /// <summary>ID = 61 Rotate Page 90 Deg(Integer)</summary>
        public const uint CIPE_ITEM_ROTATEPAGE_90DEG = 61;

        /// <summary>ID = 62 Fit Roll Paper Width(Integer)</summary>
        public const uint CIPE_ITEM_FIT_ROLLPAPERWIDTH = 62;

        /// <summary>ID = 63 Banner PRinting(Integer)</summary>
        public const uint CIPE_ITEM_BANNERPRINTING = 63;

        /// <summary>ID = 64 Roll Paper Width(Integer)</summary>
        public const uint CIPE_ITEM_ROLLPAPERWIDTH = 64;

        /// <summary>ID = 65 Roll Paper Width Size(Integer)</summary>
        public const uint CIPE_ITEM_ROLLPAPERWIDTH_SIZE = 65;

        /// <summary>ID = 66 Output Type(Integer)</summary>
        public const uint CIPE_ITEM_OUTPUTTYPE = 66;

        /// <summary>ID = 67 Job Print After Complete(Integer)</summary>
        public const uint CIPE_ITEM_JOBPRINT_AFTER_COMPLETE = 67;

        /// <summary>ID = 68  Fine Zoom(Integer) </summary>
        public const uint CIPE_ITEM_FINEZOOM = 68;


        /// <summary>ID = 1001  Supported item id </summary>
        public const uint CIPE_ITEM_SUPPORTITEM = 1001;

        /// <summary>ID = 1002  Convert PaperSize </summary>
        internal const uint CIPE_ITEM_CONVERTPAPERSIZE = 1002;

        /// <summary>ID = 1003 Declare Entry(Integer)</summary>
        public const uint CIPE_ITEM_DECLAREENTRY = 1003;

        /// <summary>ID = 1004 Drop Entry(Integer)</summary>
        public const uint CIPE_ITEM_DROPENTRY = 1004;

        /// <summary>ID = 1005 16bit bit depth print(Integer)</summary>
        public const uint CIPE_ITEM_16BPPPRINT = 1005;

        /// <summary>Initialize Item Id range</summary>
        internal const int CIPE_ITEM_FIRST =      1;
        /// <summary>Initialize Item Id range</summary>
        internal const int CIPE_ITEM_LAST  =     68;
    }


    /// <summary>
    /// DEF_DEVMODE_PARAM_EX
    /// </summary>
    internal static class CIPEItemParam
    {
        /// <summary>
        /// Not setting(Internal use). 
        /// </summary>
        public const uint kCIPEUndefined = 10000;
    }



    /// <summary>
    /// PRNMGR_ITEM_ORIENTATION
    /// </summary>
    public static class CIPEItemOrientationParam
    {
        /// <summary>PRNMGR_ITEM_ORIENTATION_PORTRAIT</summary>
        public const uint kCIPEOrientationPortrait = 1;
        /// <summary>PRNMGR_ITEM_ORIENTATION_LANDSCAPE</summary>
        public const uint kCIPEOrientationLandscape = 2;
        /// <summary>PRNMGR_ITEM_ORIENTATION_PORTRAIT_180</summary>
        public const uint kCIPEOrientationReversePortrait = 3;
        /// <summary>PRNMGR_ITEM_ORIENTATION_LANDSCAPE_180</summary>
        public const uint kCIPEOrientationReverseLandscape = 4;

        /// <summary>PRNMGR_ITEM_ORIENTATION_LANDSCAPE_L90</summary>
        public const uint kCIPEOrientationLandscapeL90 = 5;
        /// <summary>PRNMGR_ITEM_ORIENTATION_LANDSCAPE_R90</summary>
        public const uint kCIPEOrientationLandscapeR90 = 6;
    }


    /// <summary>
    /// PRNMGR_ITEM_PAPERSIZE
    /// </summary>
    public static class CIPEItemPaperSizeParam
    {
        /// <summary>PRNMGR_ITEM_PAPERSIZE_USER</summary>
        public const uint kCIPEPaperSizeUser = 256;
    }

    /// <summary>
    /// PRNMGR_ITEM_DUPLEX
    /// </summary>
    public static class CIPEItemDuplexParam
    {
        /// <summary>PRNMGR_ITEM_DUPLEX_OFF</summary>
        public const uint kCIPEDuplexOFF = 0;
        /// <summary>PRNMGR_ITEM_DUPLEX_ON</summary>
        public const uint kCIPEDuplexON = 1;
    }

    /// <summary>
    /// PRNMGR_ITEM_DUPLEXUNIT
    /// </summary>
    public static class CIPEItemDuplexUnitParam
    {
        /// <summary>PRNMGR_ITEM_DUPLEXUNIT_MANUAL</summary>
        public const uint kCIPEDuplexUnitManual = 0;
        /// <summary>PRNMGR_ITEM_DUPLEXUNIT_AUTOMATIC</summary>
        public const uint kCIPEDuplexUnitAutomatic = 1;
    }

    /// <summary>
    /// PRNMGR_ITEM_PAPERSOURCE
    /// </summary>
    public static class CIPEItemPaperSourceParam
    {
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_MANUAL</summary>
        public const uint kCIPEPaperSourceManual = 4;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_AUTOSHEETFEEDER</summary>
        public const uint kCIPEPaperSourceAutoSheetFeeder = 7;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_TRACTOR</summary>
        public const uint kCIPEPaperSourceTractor = 8;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE</summary>
        public const uint kCIPEPaperSourceCassette = 10;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE2</summary>
        public const uint kCIPEPaperSourceCassette2 = 11;

        /// <summary>PRNMGR_ITEM_PAPERSOURCE_SWITCH</summary>
        public const uint kCIPEPaperSourceSwitch = 15;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_SWITCH2</summary>
        public const uint kCIPEPaperSourceSwitch2 = 16;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_AUTOSHEETFEEDER2</summary>
        public const uint kCIPEPaperSourceAutoSheetFeeder2 = 20;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE00</summary>
        public const uint kCIPEPaperSourceCassette00 = 21;

        /// <summary>PRNMGR_ITEM_PAPERSOURCE_TRAY</summary>
        public const uint kCIPEPaperSourceTray = 25;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_DISCTRAY</summary>
        public const uint kCIPEPaperSourceDiscTray = 26;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE01</summary>
        public const uint kCIPEPaperSourceCassette01 = 27;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE02</summary>
        public const uint kCIPEPaperSourceCassette02 = 28;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_PAPERFEEDSWITCH</summary>
        public const uint kCIPEPaperSourcePaperFeedSwitch = 29;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CONTINOUS_AUTOFEED</summary>
        public const uint kCIPEPaperSourceContinousAutofeed = 31;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_FRONTFEEDER_CASSETTE03</summary>
        public const uint kCIPEPaperSourceFrontFeederCassette03 = 32;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_FRONTTRAY</summary>
        public const uint kCIPEPaperSourceFrontTray = 33;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_FRONTFEEDER_CASSETTE04</summary>
        public const uint kCIPEPaperSourceFrontFeederCassette04 = 34;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE05</summary>
        public const uint kCIPEPaperSourceCassette05 = 35;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_AUTOMATICALLYSELECT</summary>
        public const uint kCIPEPaperSourceAutomaticallySelect = 36;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_MANUALFEED</summary>
        public const uint kCIPEPaperSourceManualFeed = 38;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_FRONTFEEDER_CASSETTE06</summary>
        public const uint kCIPEPaperSourceFrontFeederCassette06 = 39;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE_AUTO</summary>
        public const uint kCIPEPaperSourceCassetteAuto = 40;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE07</summary>
        public const uint kCIPEPaperSourceCassette07 = 43;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE08</summary>
        public const uint kCIPEPaperSourceCassette08 = 44;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE09</summary>
        public const uint kCIPEPaperSourceCassette09 = 45;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE_AUTO2</summary>
        public const uint kCIPEPaperSourceCassetteAuto2 = 46;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CASSETTE10</summary>
        public const uint kCIPEPaperSourceCassette10 = 47;

        /// <summary>PRNMGR_ITEM_PAPERSOURCE_AUTO_WIDE</summary>
        public const uint kCIPEPaperSourceAutoWide = 60;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_AUTO_NARROW</summary>
        public const uint kCIPEPaperSourceAutoNarrow = 61;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_PAPER_ALLOCATION</summary>
        public const uint kCIPEPaperSourcePaperAllocation = 62;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_FRONTFEEDER_FOR_PLAINPAPER</summary>
        public const uint kCIPEPaperSourceFrontFeederForPlainPaper = 63;

        /// <summary>PRNMGR_ITEM_PAPERSOURCE_CUTPAPER</summary>
        public const uint kCIPEPaperSourceCutPaper = 70;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_ROLLPAPER_AUTO</summary>
        public const uint kCIPEPaperSourceRollPaperAuto = 71;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_ROLLPAPER1</summary>
        public const uint kCIPEPaperSourceRollPaper1 = 72;
        /// <summary>PRNMGR_ITEM_PAPERSOURCE_ROLLPAPER2</summary>
        public const uint kCIPEPaperSourceRollPaper2 = 73;
    }

    /// <summary>
    /// PRNMGR_ITEM_QUALITY
    /// </summary>
    public static class CIPEItemQualityParam
    {
        /// <summary>PRNMGR_ITEM_QUALITY_AUTO</summary>
        public const uint kCIPEQualityAuto = 0;
        /// <summary>PRNMGR_ITEM_QUALITY_BEST</summary>
        public const uint kCIPEQualityBest = 1;
        /// <summary>PRNMGR_ITEM_QUALITY_NORMAL</summary>
        public const uint kCIPEQualityNormal = 2;
        /// <summary>PRNMGR_ITEM_QUALITY_DRAFT</summary>
        public const uint kCIPEQualityDraft = 3;
        /// <summary>PRNMGR_ITEM_QUALITY_CUSTOM1</summary>
        public const uint kCIPEQualityCustom1 = 4;
        /// <summary>PRNMGR_ITEM_QUALITY_CUSTOM2</summary>
        public const uint kCIPEQualityCustom2 = 5;
        /// <summary>PRNMGR_ITEM_QUALITY_CUSTOM3</summary>
        public const uint kCIPEQualityCustom3 = 6;
        /// <summary>PRNMGR_ITEM_QUALITY_CUSTOM4</summary>
        public const uint kCIPEQualityCustom4 = 7;
        /// <summary>PRNMGR_ITEM_QUALITY_CUSTOM5</summary>
        public const uint kCIPEQualityCustom5 = 8;
    }

    /// <summary>
    /// PRNMGR_ITEM_HALFTONE
    /// </summary>
    public static class CIPEItemHalftoneParam
    {
        /// <summary>PRNMGR_ITEM_HALFTONE_AUTO</summary>
        public const uint kCIPEHalftoneAuto = 0;
        /// <summary>PRNMGR_ITEM_HALFTONE_DITHER_3BIT</summary>
        public const uint kCIPEHalftoneDither3bit = 1;
        /// <summary>PRNMGR_ITEM_HALFTONE_DITHER_24BIT</summary>
        public const uint kCIPEHalftoneDither24bit = 2;
        /// <summary>PRNMGR_ITEM_HALFTONE_ERRORDIFFUSION</summary>
        public const uint kCIPEHalftoneErrorDiffusion = 3;
    }


    /// <summary>
    /// PRNMGR_ITEM_GRAYSCALE
    /// </summary>
    public static class CIPEItemGrayscaleParam
    {
        /// <summary>
        /// PRNMGR_ITEM_GRAYSCALE_OFF
        /// </summary>
        public const uint kCIPEGrayScaleOFF = 0;

        /// <summary>PRNMGR_ITEM_GRAYSCALE_ON</summary>
        public const uint kCIPEGrayScaleON = 1;
    }

    /// <summary>
    /// PRNMGR_ITEM_COLORCORRECTION
    /// </summary>
    public static class CIPEItemColorCorrectionParam
    {
        /// <summary>PRNMGR_ITEM_COLORCORRECTION_DRIVER</summary>
        public const uint kCIPEColorCorrectionDriver = 0;
        /// <summary>
        /// PRNMGR_ITEM_COLORCORRECTION_ICM
        /// </summary>
        public const uint kCIPEColorCorrectionIcm = 1;
        /// <summary>PRNMGR_ITEM_COLORCORRECTION_NONE</summary>
        public const uint kCIPEColorCorrectionNone = 2;
    }

    /// <summary>
    /// PRNMGR_ITEM_COLORMODE
    /// </summary>
    public static class CIPEItemColorModeParam
    {
        /// <summary>PRNMGR_ITEM_COLORMODE_AUTO</summary>
        public const uint kCIPEColorModeAuto = 0;
        /// <summary>PRNMGR_ITEM_COLORMODE_PHOTO</summary>
        public const uint kCIPEColorModePhoto = 1;
        /// <summary>PRNMGR_ITEM_COLORMODE_GRAPHICS</summary>
        public const uint kCIPEColorModeGraphics = 2;
        /// <summary>PRNMGR_ITEM_COLORMODE_LINEARTONE</summary>
        public const uint kCIPEColorModeLinearTone = 3;
        /// <summary>PRNMGR_ITEM_COLORMODE_NONE</summary>
        public const uint kCIPEColorModeNone = 5;
        /// <summary>PRNMGR_ITEM_COLORMODE_COLORMODE_PROMODE</summary>
        public const uint kCIPEColorModeProMode = 6;
        /// <summary>PRNMGR_ITEM_COLORMODE_PERCEPTUAL_PHOTO</summary>
        public const uint kCIPEColorModePerceptualPhoto = 7;
        /// <summary>PRNMGR_ITEM_COLORMODE_SATURATION_POSTER</summary>
        public const uint kCIPEColorModeSaturationPoster = 8;

        /// <summary>PRNMGR_ITEM_COLORMODE_INTENT_NONE</summary>
        public const uint kCIPEColorModeIntentNone = 1001;
    }


    /// <summary>
    /// PRNMGR_ITEM_ICCPROFILETYPE
    /// </summary>
    public static class CIPEItemICCProfileTypeParam
    {
        /// <summary>
        /// PRNMGR_ITEM_ICCPROFILETYPE_COMMON
        /// </summary>
        public const uint kCIPEICCProfileTypeCommon = 0;

        /// <summary>
        /// PRNMGR_ITEM_ICCPROFILETYPE_INDIVIDUAL
        /// </summary>
        public const uint kCIPEICCProfileTypeIndividual = 1;

        /// <summary>
        /// PRNMGR_ITEM_ICCPROFILETYPE_OFF
        /// </summary>
        public const uint kCIPEICCProfileTypeOFF = 999;
    }

    /// <summary>
    /// PRNMGR_ITEM_FINEZOOM
    /// </summary>
    public static class CIPEItemFineZoomParam
    {
        /// <summary>
        /// PRNMGR_ITEM_FINEZOOM_AUTO
        /// </summary>
        public const uint kCIPEFineZoomAuto = 0;

        /// <summary>
        /// PRNMGR_ITEM_FINEZOOM_YES
        /// </summary>
        public const uint kCIPEFineZoomYes = 1;

        /// <summary>
        /// PRNMGR_ITEM_FINEZOOM_NO
        /// </summary>
        public const uint kCIPEFineZoomNo = 2;
    }

    /// <summary>
    /// PRNMGR_ITEM_COLORMANAGEMENT
    /// </summary>
    public static class CIPEItemColorManagementParam
    {
        /// <summary>
        /// PRNMGR_ITEM_COLORMANAGEMENT_APPLICATION    
        /// </summary>
        public const uint kCIPEColorManagementApplication = 0;

        /// <summary>
        /// PRNMGR_ITEM_COLORMANAGEMENT_SYSTEM
        /// </summary>
        public const uint kCIPEColorManagementSystem = 1;

        /// <summary>
        /// PRNMGR_ITEM_COLORMANAGEMENT_DRIVER
        /// </summary>
        public const uint kCIPEColorManagementDriver = 3;
    }

    /// <summary>
    /// PRNMGR_ITEM_CARTRIDGE
    /// </summary>
    public static class CIPEItemCartridgeParam
    {
        /// <summary>
        /// PRNMGR_ITEM_CARTRIDGE_COLOR
        /// </summary>
        public const uint kCIPECartridgeColor = 1;

        /// <summary>
        /// PRNMGR_ITEM_CARTRIDGE_BLACK
        /// </summary>
        public const uint kCIPECartridgeBlack = 2;

        /// <summary>
        /// PRNMGR_ITEM_CARTRIDGE_PHOTO
        /// </summary>
        public const uint kCIPECartridgePhoto = 3;

        /// <summary>
        /// PRNMGR_ITEM_CARTRIDGE_BLACK_AND_COLOR
        /// </summary>
        public const uint kCIPECartridgeBlackAndColor = 4;

        /// <summary>
        /// PRNMGR_ITEM_CARTRIDGE_BLACK_AND_PHOTO
        /// </summary>
        public const uint kCIPECartridgeBlackAndPhoto = 5;

        /// <summary>
        /// PRNMGR_ITEM_CARTRIDGE_PHOTO_AND_COLOR
        /// </summary>
        public const uint kCIPECartridgePhotoAndColor = 6;     
    }

    /// <summary>
    /// PRNMGR_ITEM_PRODUCTTYPE
    /// </summary>
    public static class CIPEItemProductTypeParam
    {
        /// <summary>PRNMGR_ITEM_PRODUCTTYPE_NONE</summary>
        public const uint kCIPEProductTypeNone = 0;
        /// <summary>PRNMGR_ITEM_PRODUCTTYPE_PRO</summary>
        public const uint kCIPEProductTypePRO = 1;
        /// <summary>PRNMGR_ITEM_PRODUCTTYPE_PERSONALHOME</summary>
        public const uint kCIPEProductTypeGA = 2;
        /// <summary>PRNMGR_ITEM_PRODUCTTYPE_CAD</summary>
        public const uint kCIPEProductTypeCAD = 3;
    }

    /// <summary>
    /// PRNMGR_ITEM_CLEARCOATING
    /// </summary>
    public static class CIPEItemClearCoatingParam
    {
        /// <summary>PRNMGR_ITEM_CLEARCOATING_AUTO</summary>
        public const uint kCIPEClearCoatingAuto = 0;
        /// <summary>PRNMGR_ITEM_CLEARCOATING_OVERALL</summary>
        public const uint kCIPEClearCoatingOverAll = 1;
        /// <summary>PRNMGR_ITEM_CLEARCOATING_MAKEFORM</summary>
        public const uint kCIPEClearCoatingMakeForm = 2;
        /// <summary>PRNMGR_ITEM_CLEARCOATING_COMPOSITE</summary>
        public const uint kCIPEClearCoatingComposite = 3;
    }

    /// <summary>
    /// PRNMGR_ITEM_REDUCESPOOLSIZE
    /// </summary>
    public static class CIPEItemReduceSpoolSizeParam
    {
        /// <summary>PRNMGR_ITEM_REDUCESPOOLSIZE_OFF</summary>
        public const uint kCIPEReduceSpoolSizeOFF = 0;
        /// <summary>PRNMGR_ITEM_REDUCESPOOLSIZE_ON</summary>
        public const uint kCIPEReduceSpoolSizeON = 1;
        /// <summary>PRNMGR_ITEM_REDUCESPOOLSIZE_ON_WEAK</summary>
        public const uint kCIPEReduceSpoolSizeONWeak = 2;
        /// <summary>PRNMGR_ITEM_REDUCESPOOLSIZE_ON_STRONG</summary>
        public const uint kCIPEReduceSpoolSizeONStrong = 3;
    }

    /// <summary>
    /// Item value status
    /// </summary>
    internal enum CIPEValueStatus
    {
        /// <summary>IPNMGR_ITEM_VALUE_STATUS_UNKNOWN</summary>
        kCIPEValueStatusUnknown = 0,
        /// <summary>IPNMGR_ITEM_VALUE_STATUS_NOT_SUPPORTED</summary>
        kCIPEValueStatusNotSupported = 1,
        /// <summary>IPNMGR_ITEM_VALUE_STATUS_NOT_AVAILABLE</summary>
        kCIPEValueStatusNotAvailable = 2,
        /// <summary>IPNMGR_ITEM_VALUE_STATUS_AVAILABLE</summary>
        kCIPEValueStatusAvailable = 3,
    }

    /// <summary>
    /// PRNMGR_ITEM_DEF_LCPMINFO_TYPE
    /// </summary>
    public static class CIPEItemLCPMInfoParam
    {
        /// <summary>PRNMGR_ITEM_DEF_LCPMINFO_TYPE_0</summary>
        public const uint kCIPELCPMInfoType0 = 0;
        /// <summary>PRNMGR_ITEM_DEF_LCPMINFO_TYPE_1</summary>
        public const uint kCIPELCPMInfoType1 = 1;
        /// <summary>PRNMGR_ITEM_DEF_LCPMINFO_TYPE_2</summary>
        public const uint kCIPELCPMInfoType2 = 2;

    }

    /// <summary>
    /// PRNMGR_ITEM_ROLLPAPERWIDTH
    /// </summary>
    public static class CIPEItemRollPaperWidthParam
    {
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_60INCH</summary>
        public const uint kCIPERollPaperWidth60inch = 0;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_54INCH</summary>
        public const uint kCIPERollPaperWidth54inch = 1;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_50INCH</summary>
        public const uint kCIPERollPaperWidth50inch = 2;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_44INCH</summary>
        public const uint kCIPERollPaperWidth44inch = 3;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_42INCH</summary>
        public const uint kCIPERollPaperWidth42inch = 4;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_JIS_B0_B1</summary>
        public const uint kCIPERollPaperWidthJISB0B1 = 5;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_36INCH</summary>
        public const uint kCIPERollPaperWidth36inch = 6;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_ISO_A0_A1</summary>
        public const uint kCIPERollPaperWidthISOA0A1 = 7;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_30INCH</summary>
        public const uint kCIPERollPaperWidth30inch = 8;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_JIS_B1_B2</summary>
        public const uint kCIPERollPaperWidthJISB1B2 = 9;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_24INCH</summary>
        public const uint kCIPERollPaperWidth24inch = 10;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_ISO_A1_A2</summary>
        public const uint kCIPERollPaperWidthISOA1A2 = 11;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_JIS_B2_B3</summary>
        public const uint kCIPERollPaperWidthJISB2B3 = 12;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_17INCH</summary>
        public const uint kCIPERollPaperWidth17inch = 13;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_ISO_A2_A3</summary>
        public const uint kCIPERollPaperWidthISOA2A3 = 14;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_16INCH</summary>
        public const uint kCIPERollPaperWidth16inch = 15;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_14INCH</summary>
        public const uint kCIPERollPaperWidth14inch = 16;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_A3PLUS</summary>
        public const uint kCIPERollPaperWidthA3Plus = 17;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_300MM</summary>
        public const uint kCIPERollPaperWidth300mm = 18;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_ISO_A3_A4</summary>
        public const uint kCIPERollPaperWidthISOA3A4 = 19;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_JIS_B4</summary>
        public const uint kCIPERollPaperWidthJISB4 = 20;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_10INCH</summary>
        public const uint kCIPERollPaperWidth10inch = 21;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_8INCH</summary>
        public const uint kCIPERollPaperWidth8inch = 22;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_JIS_B3_B4</summary>
        public const uint kCIPERollPaperWidthJISB3B4 = 23;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_MAX</summary>
        public const uint kCIPERollPaperWidthMax = 23;
        /// <summary>PRNMGR_ITEM_ROLLPAPERWIDTH_NA</summary>
        public const uint kCIPERollPaperWidthNA = 260;
    }

    /// <summary>
    /// PRNMGR_ITEM_FITROLLPAPERWIDTH
    /// </summary>
    public static class CIPEItemFitRollPaperWidthParam
    {
        /// <summary>PRNMGR_ITEM_FITROLLPAPERWIDTH_OFF</summary>
        public const uint kCIPEFitRollPaperWidthOFF = 1;
        /// <summary>PRNMGR_ITEM_FITROLLPAPERWIDTH_ON</summary>
        public const uint kCIPEFitRollPaperWidthON = 2;
    }


    /// <summary>
    /// PRNMGR_ITEM_OUTPUTTYPE
    /// </summary>
    public static class CIPEItemOutputTypeParam
    {
        /// <summary>PRNMGR_ITEM_OUTPUTTYPE_NA</summary>
        public const uint kCIPEOutputTypeNA = 0;
        /// <summary>PRNMGR_ITEM_OUTPUTTYPE_CUTPAPER</summary>
        public const uint kCIPEOutputTypeCutPaper = 1;
        /// <summary>PRNMGR_ITEM_OUTPUTTYPE_ROLL</summary>
        public const uint kCIPEOutputTypeRoll = 2;
    }

    /// <summary>
    /// PRNMGR_ITEM_ICMPROCESSMODE
    /// </summary>
    public static class CIPEItemICMProcessModeParam
    {
        /// <summary>PRNMGR_ITEM_ICMPROCESSMODE_ICM_AUTO</summary>
        public const uint kCIPEICMProcessModeAuto = 0;

        /// <summary>PRNMGR_ITEM_ICMPROCESSMODE_ICM_PRINTERSIDE</summary>
        public const uint kCIPEICMProcessModePrinter = 1;

        /// <summary>PRNMGR_ITEM_ICMPROCESSMODE_ICM_WINSIDE</summary>
        public const uint kCIPEICMProcessModeWindows = 2;
    }

    /// <summary>
    /// PRNMGR_ITEM_EDGEOVER
    /// </summary>
    public static class CIPEItemEdgeOverParam
    {
        /// <summary>PRNMGR_ITEM_EDGEOVER_LEVEL0</summary>
        public const uint kCIPEEdgeOverLevel0 = 0;
        /// <summary>PRNMGR_ITEM_EDGEOVER_LEVEL1</summary>
        public const uint kCIPEEdgeOverLevel1 = 1;
        /// <summary>PRNMGR_ITEM_EDGEOVER_LEVEL2</summary>
        public const uint kCIPEEdgeOverLevel2 = 2;
        /// <summary>PRNMGR_ITEM_EDGEOVER_LEVEL3</summary>
        public const uint kCIPEEdgeOverLevel3 = 3;
        /// <summary>PRNMGR_ITEM_EDGEOVER_STANDARD</summary>
        public const uint kCIPEEdgeOverStandard = 9999;
    }


    /// <summary>
    /// Printer Driver Init Mode.
    /// </summary>
    public enum InitMode
    {
        /// <summary>
        /// Set the value of the user defaults from PrintTicket.
        /// </summary>
        UserDefault = 0,
        /// <summary>
        /// Set the value of the system defaults from PrintTicket.
        /// </summary>
        SystemDefault = 1,
        /// <summary>
        /// Set the value of the printer defaults from PrintTicket. (Sets the value depending on printer status)
        /// </summary>
        DriverDefault = 2,
    }

}
