/*
 * Names the numbers that the printer and the strategies pass around besides the item values: the
 * result of a support query, the capability IDs that CIPEPrinter answers itself or caches, the
 * value types of its own dictionaries, the item IDs of the standard strategy, the value types of
 * the colour settings and the support bits that the printer specs set. Each number is the one its
 * readers already use: item IDs are those of CIPEItemId, value types those of CIPEParam, and
 * support bits those of CIPEParam's CIPE_SUPPORT_* flags.
 */
namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// Result codes of CIPEPrinter's item-value methods.
    /// </summary>
    public static class CIPEValueResult
    {
        /// <summary>Supported; 1, the code the bridge's support check accepts.</summary>
        public const int IsSupport = CIPEXPSResult.CIPE_NO_ERROR;

        /// <summary>No strategy or device data set.</summary>
        public const int ECIPE_PT_E_WIN2000_NON_SUPPORTED = CIPEXPSResult.CIPE_ERR_OSVERSION;

        /// <summary>Dictionary lacks a key or has the wrong value type.</summary>
        public const int ECIPE_PT_E_INVALID_ARGUMENT_PARAM = CIPEXPSResult.CIPE_ERR_PARAMETER;

        /// <summary>The printer does not support the asked support flag.</summary>
        public const int ECIPE_PT_E_IN_FLAG = CIPEXPSResult.CIPE_ERR_SUPPORT;
    }

    /// <summary>
    /// Capability IDs.
    /// </summary>
    public static class CIPECapID
    {
        /// <summary>The paper size item, whose cached value the preview reads.</summary>
        public const uint PR_SELECT_PAPER_SIZE = CIPEItemId.CIPE_ITEM_PAPERSIZE;

        /// <summary>The preview item.</summary>
        public const uint GET_PREVIEW_INFO = CIPEItemId.CIPE_ITEM_PREVIEWINFO;

        /// <summary>The printer's support bits.</summary>
        public const uint PR_GET_SUPPORT_STATUS = CIPEItemId.CIPE_ITEM_SUPPORTITEM;

        /// <summary>Enter an item into the cache.</summary>
        public const uint PR_ENTRY_CACHE = CIPEItemId.CIPE_ITEM_DECLAREENTRY;

        /// <summary>Drop an item from the cache.</summary>
        public const uint PR_DROP_CACHE = CIPEItemId.CIPE_ITEM_DROPENTRY;

        /// <summary>
        /// Cache store set up after initialization. No strategy serves this ID, so its support
        /// query answers -11 and InitItemValues skips the step.
        /// </summary>
        public const uint PR_CACHE_STORE = 1006;
    }

    /// <summary>
    /// Value types of the dictionaries CIPEPrinter builds itself.
    /// </summary>
    public static class CIPECapFlags
    {
        /// <summary>A value under "CurrentFlag", the key of value type BOOL.</summary>
        public const uint NUMERIC = CIPEParam.kCIPEValueTypeBOOL;

        /// <summary>An ID under "CurrentID", the key of value type ID.</summary>
        public const uint TABLE = CIPEParam.kCIPEValueTypeID;
    }

    /// <summary>
    /// Item IDs of the standard strategy.
    /// </summary>
    public enum CIPEOptionID : uint
    {
        /// <summary>Media type.</summary>
        CIPE_ID_MEDIA_TYPE = CIPEItemId.CIPE_ITEM_MEDIA,
        /// <summary>Borderless printing.</summary>
        CIPE_ID_E2E_PRINT = CIPEItemId.CIPE_ITEM_E2E,
        /// <summary>Paper source.</summary>
        CIPE_ID_PAPER_SOURCE = CIPEItemId.CIPE_ITEM_PAPERSOURCE,
        /// <summary>Duplex.</summary>
        CIPE_ID_DUPLEX_MODE = CIPEItemId.CIPE_ITEM_DUPLEX,
        /// <summary>Print quality.</summary>
        CIPE_ID_DEFAULT_PRINT_QUALITY = CIPEItemId.CIPE_ITEM_QUALITY,
        /// <summary>Orientation.</summary>
        CIPE_ID_ORIENTATION = CIPEItemId.CIPE_ITEM_ORIENTATION,
        /// <summary>Copies.</summary>
        CIPE_ID_COPIES = CIPEItemId.CIPE_ITEM_COPIES,
        /// <summary>Paper size.</summary>
        CIPE_ID_PAPER_SIZE = CIPEItemId.CIPE_ITEM_PAPERSIZE,
        /// <summary>Grayscale.</summary>
        CIPE_ID_GRAYSCALE = CIPEItemId.CIPE_ITEM_GRAYSCALE,
        /// <summary>Collate.</summary>
        CIPE_ID_COLLATE = CIPEItemId.CIPE_ITEM_COLLATED,
        /// <summary>Preview.</summary>
        CIPE_ID_PAPER_PREVIEW = CIPEItemId.CIPE_ITEM_PREVIEWINFO,
        /// <summary>Pages per sheet.</summary>
        CIPE_ID_LAYOUT_N_UP = CIPEItemId.CIPE_ITEM_LAYOUTNUP,
        /// <summary>Page order on the sheet.</summary>
        CIPE_ID_LAYOUT_ORDER = CIPEItemId.CIPE_ITEM_LAYOUTORDER,
        /// <summary>Reverse page order.</summary>
        CIPE_ID_PAGE_REVERSE_ORDER = CIPEItemId.CIPE_ITEM_REVERSEPAGEORDER,
        /// <summary>Page scale.</summary>
        CIPE_ID_PAGE_SCALE = CIPEItemId.CIPE_ITEM_PAGESCALE,
        /// <summary>Output paper size.</summary>
        CIPE_ID_OUTPUT_PAPER_SIZE = CIPEItemId.CIPE_ITEM_OUTPUTPAPERSIZE,
    }

    /// <summary>
    /// Value types of the colour settings, as CIPEValue checks them.
    /// </summary>
    public enum CIPEValueType : uint
    {
        /// <summary>CurrentFlag 0 or 1.</summary>
        BOOLEAN = CIPEParam.kCIPEValueTypeBOOL,
        /// <summary>CurrentValue1 to 3 with ValueRange1Min to ValueRange3Max.</summary>
        VALUE_RANGE = CIPEParam.kCIPEValueTypeLONG3,
        /// <summary>CurrentID out of IDArray, extended options included.</summary>
        EXTFLD_LIST = CIPEParam.kCIPEValueTypeID,
        /// <summary>ProfilePath.</summary>
        PATH_STRING = CIPEParam.kCIPEValueTypeProfileInfo,
    }

    /// <summary>
    /// Support bits that the printer specs set in DeviceData.
    /// </summary>
    public static class SupportStatus
    {
        /// <summary>Borderless printing.</summary>
        public const uint BorderLess = CIPEParam.CIPE_SUPPORT_E2E;
        /// <summary>Disc tray (the CDRPrinter capability); the paper size and preview read this bit.</summary>
        public const uint TrayGuide = CIPEParam.CIPE_SUPPORT_CDR;
        /// <summary>Vivid mode.</summary>
        public const uint Vivid = CIPEParam.CIPE_SUPPORT_VIVID;
        /// <summary>Duplex printing: both duplex unit bits.</summary>
        public const uint Duplex = CIPEParam.CIPE_SUPPORT_DUPLEX_MANUAL | CIPEParam.CIPE_SUPPORT_DUPLEX_AUTOMATIC;
        /// <summary>LC print mode.</summary>
        public const uint SupportLCPM = CIPEParam.CIPE_SUPPORT_LCPM;
        /// <summary>16 bits per channel; CyroVexPTPCStrategy tests 256.</summary>
        public const uint SupportRIP16BPC = CIPEParam.CIPE_SUPPORT_16BPP;
        /// <summary>Manual duplex unit (the Manual duplex mode).</summary>
        public const uint Duplex_ShortEdge = CIPEParam.CIPE_SUPPORT_DUPLEX_MANUAL;
        /// <summary>Automatic duplex unit (the Automatic duplex mode).</summary>
        public const uint Duplex_LongEdge = CIPEParam.CIPE_SUPPORT_DUPLEX_AUTOMATIC;
        /// <summary>Binding; no CIPEParam flag names it, so it takes the next free bit.</summary>
        public const uint SupportBinding = 0x200;
    }
}
