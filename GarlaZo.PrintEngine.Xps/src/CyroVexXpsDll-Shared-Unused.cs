/*
 * Defines the shared constants of the print engine: string keys for a value's dictionary, numeric
 * type codes passed when a value is created, and single-bit flags describing what a printer
 * supports. The area keys are the ones the preview builders write, and the support flags are what
 * the device's IsSupported check is given. A cache store subclass supplies an empty priority
 * table.
 */
using Printing = System.Printing;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// Print Engine Parameters
    /// </summary>
    public class CIPEParam
    {
        #region CIPEValue * Constants
        /// <summary>
        /// The entry type behind a key depends on its producer: the area keys hold four-element int
        /// arrays, Resolution and the paper size keys hold two-element arrays, and the current size
        /// keys hold boxed uint values.
        /// </summary>
        public const string kCIPEValueType = "ValueType";
        public const string kCIPEValueCurrentFlag = "CurrentFlag";
        public const string kCIPEValueCurrentValue = "CurrentValue";
        public const string kCIPEValueCurrentValue1 = "CurrentValue1";
        public const string kCIPEValueCurrentValue2 = "CurrentValue2";
        public const string kCIPEValueCurrentValue3 = "CurrentValue3";
        public const string kCIPEValueRangeMin = "ValueRangeMin";
        public const string kCIPEValueRangeMax = "ValueRangeMax";
        public const string kCIPEValueRange1Min = "ValueRange1Min";
        public const string kCIPEValueRange1Max = "ValueRange1Max";
        public const string kCIPEValueRange2Min = "ValueRange2Min";
        public const string kCIPEValueRange2Max = "ValueRange2Max";
        public const string kCIPEValueRange3Min = "ValueRange3Min";
        public const string kCIPEValueRange3Max = "ValueRange3Max";
        public const string kCIPEValueRanges = "ValueRanges";
        public const string kCIPEValueCurrentID = "CurrentID";
        public const string kCIPEValueCurrentWidth = "CurrentWidth";
        public const string kCIPEValueCurrentHeight = "CurrentHeight";
        public const string kCIPEValueProfilePath = "ProfilePath";
        public const string kCIPEValueVersion = "Version";
        public const string kCIPEValueData = "Data";
        public const string kCIPEValuePaperArea = "PaperArea";
        public const string kCIPEValuePrintableArea = "PrintableArea";
        public const string kCIPEValueImageableArea = "ImageableArea";
        public const string kCIPEValueGuaranteedArea = "GuaranteedArea";
        public const string kCIPEValueResolution = "Resolution";
        public const string kCIPEValueIDArray = "IDArray";
        public const string kCIPEValueIDArrayItemID = "ItemID";
        public const string kCIPEValueIDArrayItemName = "ItemName";
        public const string kCIPEValueIDArrayItemE2EAvailable = "ItemE2EAvailable";
        public const string kCIPEValueIDArrayItemCDRAvailable = "ItemCDRAvailable";
        /// <summary>
        /// These three keys are internal, so code outside this assembly cannot refer to them by
        /// name, although the strings themselves are ordinary.
        /// </summary>
        internal const string kCIPEValueIDArrayItemWidth = "ItemWidth";
        internal const string kCIPEValueIDArrayItemHeight = "ItemHeight";
        internal const string kCIPEValueOutputPaperSizeIDArray = "OutputPaperSizeIDArray";
        public const string kCIPEValueIDArrayItemCustomID = "ItemCustomID";
        public const string kCIPEValueIDArrayItemMarginType = "ItemMarginType";
        public const string kCIPEValueImageablePaperSize = "ImageablePaperSize";
        public const string kCIPEValueOutputMediaPaperSize = "OutputMediaPaperSize";
        public const string kCIPEValueOutputPixelPaperSize = "OutputPixelPaperSize";
        public const string kCIPEValueOutputPixelImageableArea = "OutputPixelImageableArea";

        /// <summary>
        /// Type codes passed to a value's constructor; both preview builders create their values
        /// with the area-info code.
        /// </summary>
        public const uint kCIPEValueTypeUnknown = 0x00;
        public const uint kCIPEValueTypeBOOL = 0x01;
        public const uint kCIPEValueTypeDWORD = 0x02;
        public const uint kCIPEValueTypeLONG3 = 0x03;
        public const uint kCIPEValueTypeID = 0x04;
        public const uint kCIPEValueTypePaperSizeInfo = 0x0B;
        public const uint kCIPEValueTypeMediaInfo = 0x0C;
        public const uint kCIPEValueTypeProfileInfo = 0x0D;
        public const uint kCIPEValueTypeAreaInfo = 0x0E;
        public const uint kCIPEValueTypeVersionInfo = 0x0F;
        public const uint kCIPEValueTypeLCPMInfo = 0x10;
        public const uint kCIPEValueTypeQualityInfo = 0x11;
        #endregion // CIPEValue * Constants

        #region print capability * Constants

        /// <summary>Borderless printing is supported</summary>
        public const uint CIPE_SUPPORT_E2E = 0x1;     /* 1<<0 */

        /// <summary>CD(DVD)-Direct printing is supported</summary>
        public const uint CIPE_SUPPORT_CDR = 0x2;     /* 1<<1 */

        /// <summary>Vivid mode is supported</summary>
        public const uint CIPE_SUPPORT_VIVID = 0x4;     /* 1<<2 */

        /// <summary>Direct-Node-Reduction is supported</summary>
        public const uint CIPE_SUPPORT_DNR = 0x8;     /* 1<<3 */

        /// <summary>Manual duplex printing is supported</summary>
        public const uint CIPE_SUPPORT_DUPLEX_MANUAL = 0x10;    /* 1<<4 */

        /// <summary>Automatic duplex printing is supported</summary>
        public const uint CIPE_SUPPORT_DUPLEX_AUTOMATIC = 0x20;    /* 1<<5 */

        /// <summary>CD(DVD)-Direct printing GuideMessage is supported</summary>
        public const uint CIPE_SUPPORT_CDRGUIDEMSG = 0x40;    /* 1<<6 */

        /// <summary>LCPM(Light Cyan & Light Magenta) support</summary>
        public const uint CIPE_SUPPORT_LCPM = 0x80;    /* 1<<7 */

        /// <summary>16bit support</summary>
        public const uint CIPE_SUPPORT_16BPP = 0x100;    /* 1<<8 */
        #endregion // print capability * Constants
    }

    // The CacheStore class with an empty priority table
    internal class StandardCacheStore : CIPECacheStore
    {
        /// <summary>
        /// A new empty array is returned on each call, so this store has no priority entries.
        /// </summary>
        protected override uint[] MakePriorityTable()
        {
            return new uint[] { };
        }
    }
}
