/*
 * Names the integer codes used for alignment, layout, paper, text overlays, colour settings,
 * favourites, dialogs, window states, zoom presets and errors, and ends with one opaque native
 * block. The enums hold no logic. Every member has an explicit number, so adding or reordering
 * members does not shift any value. Members are often declared out of numeric order and many
 * ranges have gaps, so code should compare by name rather than assume contiguous values. Where a
 * member equals 0, it is also what default(T) and an unset field hold.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An alignment value combines one horizontal bit (1, 2, 4) with one vertical bit (8, 16, 32).
/// MASK_H (7) and MASK_V (56) isolate each axis. For 20, which is BOTTOM|HCENTER, 20 &amp; MASK_H
/// gives 4 (HCENTER) and 20 &amp; MASK_V gives 16 (BOTTOM).
/// </summary>
[Flags]
public enum CS_ALSTYLE
{
    BOTTOM = 16,
    TOP = 8,
    RIGHT = 2,
    LEFT = 1,
    UNKNOWN = 0,
    MASK_V = 56,
    VCENTER = 32,
    MASK_H = 7,
    HCENTER = 4,
}

public enum CS_ANIMTYPE
{
    NONE = 0,
    PREV = 1,
    NEXT = 2,
}

/// <summary>
/// OTHER (0) is the default. DPP to PSE run from 1 to 4, the same four names that have their own
/// EXSETTINGS matching keys in CS_UISTATE_KEY.
/// </summary>
public enum CS_APPID
{
    PSE = 4,
    PSLR = 3,
    PSCS = 2,
    DPP = 1,
    OTHER = 0,
}

public enum CS_ASKPRINTDLG_TEXTTYPE
{
    COLORMODE = 3,
    PAPERSIZE = 1,
    MEDIA = 0,
    WARNING_IMAGESIZE = 7,
    HLF = 6,
    RENDERINTENT = 5,
    PROFILENAME = 4,
    MONOCHROMETYPE = 2,
}

public enum CS_CONTROL_GUIDE_GRAPHIC_TYPE
{
    LINE = 1,
    NONE = 0,
    RECT = 2,
}

/// <summary>
/// Margins take 1 to 4 (left, top, right, bottom), the gaps between slots take 5 to 8, and the
/// image and text slots take 9 and 10; the margin guide rectangle takes 11.
/// </summary>
public enum CS_CONTROL_GUIDE_TYPE
{
    CS_CONTROL_GUIDE_TYPE_MARGINGUIDE = 11,
    TEXTSLOT = 10,
    IMAGESLOT = 9,
    VERTICALGAP_BOTTOM = 8,
    VERTICALGAP_TOP = 7,
    HORIZONTALGAP_RIGHT = 6,
    HORIZONTALGAP_LEFT = 5,
    BOTTOMMARGIN = 4,
    RIGHTMARGIN = 3,
    TOPMARGIN = 2,
    LEFTMARGIN = 1,
    NONE = 0,
}

/// <summary>
/// Used as a pair of constants. Both members are 50, so casting 50 back matches either name, and a
/// switch cannot hold a separate case for each.
/// </summary>
public enum CS_CUSTOMPAPERSIZE_MAXNUMBER
{
    CUSTOMPAPERSIZE_NAME_MAXLENGTH = 50,
    CUSTOMPAPERSIZE_MAXNUMBER = 50,
}

/// <summary>
/// UNKNOWN is -1 rather than 0, so default(CS_DISPLAYMATCHINGTYPE) and any unset field read as
/// SRGB. Code that needs "not set" must assign UNKNOWN explicitly.
/// </summary>
public enum CS_DISPLAYMATCHINGTYPE
{
    UNKNOWN = -1,
    AUTO = 4,
    CUSTOM = 3,
    SYSTEM = 2,
    ARGB = 1,
    SRGB = 0,
}

public enum CS_DISPLAYMODE
{
    MODE_PATCHMODE = 2,
    MODE_DEFAULT = 1,
    MODE_UNKNOWN = 0,
}

/// <summary>
/// The SIZE_ names follow the resize cursor directions: north-west/south-east, north/south,
/// north-east/south-west, west/east and all ways. NONE (0) means no drag.
/// </summary>
public enum CS_DRAGMOVETYPE
{
    SIZE_ALL = 5,
    SIZE_WE = 4,
    SIZE_NESW = 3,
    SIZE_NS = 2,
    SIZE_NWSE = 1,
    NONE = 0,
}

/// <summary>
/// CS_NOERROR (0) is success and every other value is a failure, with CS_ERROR (1) the generic one.
/// The layout-name errors 22 to 27 mirror the favourite-name errors 16 to 21 in the same order, six
/// apart. For example, FAVORITE_EXIST_SAME_NAME is 18 and LAYOUT_EXIST_SAME_NAME is 18 + 6 = 24.
/// The CS_ERROR_ codes 29 to 34 are the ones the error callback names beyond them.
/// </summary>
public enum CS_ERROR
{
    CS_ERROR_DELETED_PRINTER = 34,
    CS_ERROR_OFFLINE_PRINTER = 33,
    CS_ERROR_GRAPHICS = 32,
    CS_ERROR_UNMATCH_VERSION = 31,
    CS_ERROR_DATAUPDATE = 30,
    CS_ERROR_RESOURCE = 29,
    ERR_NOXPSEP = 28,
    LAYOUT_CUSTOM_NAME = 27,
    LAYOUT_NUMBER_OF_DATA_OVER = 26,
    LAYOUT_DELETE_DEFAULT = 25,
    LAYOUT_EXIST_SAME_NAME = 24,
    LAYOUT_SPACE_ONLY_NAME = 23,
    LAYOUT_NAME_STRING_OVER = 22,
    FAVORITE_DEFAULT_OR_CUSTOM_NAME = 21,
    FAVORITE_NUMBER_OF_DATA_OVER = 20,
    FAVORITE_DELETE_DEFAULT = 19,
    FAVORITE_EXIST_SAME_NAME = 18,
    FAVORITE_SPACE_ONLY_NAME = 17,
    FAVORITE_NAME_STRING_OVER = 16,
    ERR_DISKFULL = 15,
    ERR_DISKACCESS = 14,
    ERR_DISKWRITE = 13,
    ERR_PRINTERRETURNCODE = 12,
    ERR_OVERIMAGECOUNT = 11,
    ERR_NOIMAGECOUNT = 10,
    ERR_INVALIDFILE = 9,
    ERR_SETPRINTER = 8,
    ERR_NO_SUPPORT_PRINTER = 7,
    ERR_NOPRINTER = 6,
    IOERROR = 5,
    NOTINITIALIZE = 4,
    MEMFULLERROR = 3,
    PARAMERROR = 2,
    CS_ERROR = 1,
    CS_NOERROR = 0,
}

/// <summary>
/// Uses 0, 1, 2, 3 and 5; the value 4 has no member.
/// </summary>
public enum CS_FAVORITEDATATYPE
{
    NORMAL = 1,
    UNKNOWN = 0,
    OTHER = 5,
    CUSTOMSETTING = 3,
    DEFAULT = 2,
}

public enum CS_FAVORITEDETAILDLG_TEXTTYPE
{
    COLORMODE = 11,
    CONTRAST = 10,
    BRIGHTNESS = 9,
    COLORBALANCE = 8,
    PAPERSOURCE = 4,
    PAPERSIZE = 3,
    MEDIA = 2,
    PRINTER = 1,
    RENDERINTENT = 13,
    PROFILENAME = 12,
    COLORCAST = 7,
    MONOCHROME = 6,
    QUALITY = 5,
    FAVORITENAME = 0,
}

/// <summary>
/// At most 200 favourites, each with a name of at most 50 characters.
/// </summary>
public enum CS_FAVORITE_MAXNUMBER
{
    FAVORITE_NAME_MAXLENGTH = 50,
    FAVORITE_MAXNUMBER = 200,
}

/// <summary>
/// BOLD and ITALIC are separate bits, so 3 means both. Test with a bitwise AND, because a value of
/// BOLD|ITALIC is not equal to BOLD.
/// </summary>
[Flags]
public enum CS_FONTSTYLE
{
    NONE = 0,
    ITALIC = 2,
    BOLD = 1,
}

public enum CS_INDEXLAYOUT_CHANGETYPE
{
    HEIGHT = 6,
    WIDTH = 5,
    VERTICAL = 4,
    HORIZONTAL = 3,
    COLUMNS = 2,
    ROW = 1,
    NONE = 0,
}

/// <summary>
/// The margins here are ordered top, left, bottom, right (8 to 11). CS_CONTROL_GUIDE_TYPE uses
/// left, top, right, bottom, so the two cannot be converted by adding a fixed offset. AREA_ALL (12)
/// is last.
/// </summary>
public enum CS_LAYOUT_CHANGETYPE
{
    AREA_ALL = 12,
    MARGIN_RIGHT = 11,
    MARGIN_BOTTOM = 10,
    MARGIN_LEFT = 9,
    MARGIN_TOP = 8,
    EQUAL_Y = 7,
    EQUAL_X = 6,
    CENTER = 5,
    LEFT = 4,
    TOP = 3,
    WIDTH = 2,
    HEIGHT = 1,
    NONE = 0,
}

/// <summary>
/// 余白取得指定識別子
/// </summary>
public enum CS_LAYOUT_MARGIN_TYPE
{
    MAX = 2,        // 最大値
    MIN = 1,        // 最小値
    CURRENT = 0,    // 現在のレイアウト
}

/// <summary>
/// Here PORTRAIT is 0 and LANDSCAPE is 1, the reverse of CS_PAGEDIRECTION. Casting one type to the
/// other swaps the orientation, so convert by name.
/// </summary>
public enum CS_LAYOUT_ORIENTATION
{
    LANDSCAPE = 1,
    PORTRAIT = 0,
}

/// <summary>
/// Template codes 2 to 7 pair each image count with NOEDGE and EDGE, 9 to 14 are unused, and
/// TYPE_FIXED is 15. CS_LAYOUT_TYPE puts TYPE_FIXED at 4 and TYPE_1in1_EDGE at 1, so these two
/// enums cannot be cast into each other either.
/// </summary>
public enum CS_LAYOUT_TEMPLATE_TYPE
{
    TYPE_FIXED = 15,
    TYPE_5x4_INDEX = 8,
    TYPE_4in1_EDGE = 7,
    TYPE_4in1_NOEDGE = 6,
    TYPE_2in1_EDGE = 5,
    TYPE_2in1_NOEDGE = 4,
    TYPE_1in1_EDGE = 3,
    TYPE_1in1_NOEDGE = 2,
    TYPE_USER = 1,
    TYPE_UNKNOWN = 0,
}

/// <summary>
/// 5 to 9 are the layouts the trimming view tells apart beyond the four print layouts.
/// </summary>
public enum CS_LAYOUT_TYPE
{
    CS_LAYOUT_TYPE_FORMATLIST = 9,
    CS_LAYOUT_TYPE_COMPOSE = 8,
    CS_LAYOUT_TYPE_BOOKS = 7,
    CS_LAYOUT_TYPE_ALLPAGE = 6,
    CS_LAYOUT_TYPE_PERSONALCARD = 5,
    TYPE_FIXED = 4,
    TYPE_INDEX = 3,
    TYPE_NOEDGE = 2,
    TYPE_1in1_EDGE = 1,
    TYPE_UNKNOWN = 0,
}

/// <summary>
/// ロール紙レイアウトの配置。Item IDs of this type are sent as CS_UNKNOWABLE_BOOL (centering or
/// not), so CENTER is 2 (TRUE) and TOP is 1 (FALSE).
/// </summary>
public enum CS_LAYOUTTYPE_ALIGNMENT
{
    CS_LAYOUTTYPE_ALIGNMENT_CENTER = 2,
    CS_LAYOUTTYPE_ALIGNMENT_TOP = 1,
}

public enum CS_LOCALE
{
    UNKNOWN = 0,
    PORTUGUESE = 10,
    KOREAN = 9,
    RUSSIAN = 8,
    ZH_CN = 7,
    SPANISH = 6,
    ITALIAN = 5,
    GERMAN = 4,
    FRENCH = 3,
    ENGLISH = 2,
    JAPANESE = 1,
}

/// <summary>
/// 余白揃え指定
/// </summary>
public enum CS_MARGIN_ALIGNMENT
{
    CENTER = 3,     // センタリング
    Y = 2,          // Y方向
    X = 1,          // X方向
    NONE = 0,       // なし
}

/// <summary>
/// In this type LANDSCAPE is 0, so it is the default value.
/// </summary>
public enum CS_PAGEDIRECTION
{
    PORTRAIT = 1,
    LANDSCAPE = 0,
}

/// <summary>
/// 用紙内の配置（センタリング）。Item IDs of this type are sent as CS_MARGIN_ALIGNMENT, so each
/// value equals the CS_MARGIN_ALIGNMENT member of the same meaning.
/// </summary>
public enum CS_PAGE_ALIGNMENT_TYPE
{
    CS_PAGE_ALIGNMENT_HV_CENTER = 3,    // センタリング
    CS_PAGE_ALIGNMENT_V_CENTER = 2,     // Y方向
    CS_PAGE_ALIGNMENT_H_CENTER = 1,     // X方向
    CS_PAGE_ALIGNMENT_MANUAL = 0,       // なし
}

/// <summary>
/// FILENAME through PICTURESTYLE fill 0 to 10 without a gap. MAX (11) is one past the last item,
/// which makes it their count; MAX is not an item itself.
/// </summary>
public enum CS_PHOTOINFOTYPE
{
    MAX = 11,
    DATE = 1,
    PICTURESTYLE = 10,
    WHITE = 9,
    ISO = 8,
    BIASVALUE = 7,
    APERTURE = 6,
    SPEED = 5,
    MODE = 4,
    LENS = 3,
    CAMERA = 2,
    FILENAME = 0,
}

public enum CS_PREVIEWOBJTYPE
{
    FILL = 3,
    IMAGE = 1,
    UNKNOWN = 0,
    TEXT = 2,
}

public enum CS_PREVIEW_TYPE
{
    ROLLPAPERPREVIEW = 1,
    PRINTAREALAYOUT = 0,
}

/// <summary>
/// Results are 0, 1, 2 and 4. The value 3 has no member, and the type is not marked Flags.
/// </summary>
public enum CS_PRINTHISTORY_RESULT
{
    PRINTHISTORY_RESULT_PRINT_FAILURE = 4,
    PRINTHISTORY_RESULT_NOT_APPLICABLE = 2,
    PRINTHISTORY_RESULT_PRINT_CANCEL = 1,
    PRINTHISTORY_RESULT_NOMAL = 0,
}

public enum CS_PRINTSCALE_TYPE
{
    PRINTSCALE_TYPE_FIT_ROLLPAPERSIZE = 2,
    PRINTSCALE_TYPE_FIT_IMAGESIZE = 1,
    PRINTSCALE_TYPE_NONE = 0,
}

/// <summary>
/// Each tab id is a single bit (0x1000, 0x2000, 0x4000). All three lie above 209, the largest
/// CS_UISTATE_KEY value, so a tab id never equals an item key.
/// </summary>
public enum CS_PRINTSETTING_ITEM_TABID
{
    COLORSETTING_TAB = 16384,
    PAGESETTING_TAB = 8192,
    BASESETTING_TAB = 4096,
}

/// <summary>
/// Codes start at 1, so default(CS_ROTATE_TYPE) is 0, which is not a member. ROTATE_0 (1) and
/// ROTATE_360 (5) are distinct codes.
/// </summary>
public enum CS_ROTATE_TYPE
{
    ROTATE_360 = 5,
    ROTATE_270 = 4,
    ROTATE_180 = 3,
    ROTATE_90 = 2,
    ROTATE_0 = 1,
}

public enum CS_SAMPLEPRINT_CORRECTIONTYPE
{
    CONTRAST = 1,
    COLORBALANCE = 0,
}

/// <summary>
/// Codes 0 to 21 and 27 to 32 are used, while 22 to 26 have no member.
/// </summary>
public enum CS_SIMPLEDLGTYPE
{
    CS_SIMPLEDLG_WARNING_CANNOT_CRP = 21,
    FAVORITE = 7,
    MESSAGE_CANNOT_SELECT_PAPERSIZE = 32,
    MESSAGE_IMAGESIZEWARNING = 31,
    ASK_GUIDEPAGE = 30,
    MESSAGE_EXCEED_PAPERSIZELIMIT_HLF = 29,
    MESSAGE_INVALID_ROLLPAPER_SETTING = 28,
    ASK_ROLLPAPERWIDTH = 27,
    MESSAGE_FORCELAYOUTCHANGE_OKCANCEL = 20,
    MESSAGE_PRINTERDELETED_PRINTERSELECT = 19,
    MESSAGE_PRINTERDELETED_FAVORITES = 18,
    MESSAGE_PRINTERDELETED = 17,
    MESSAGE_PATTERNPRINT_INVALIDMEDIA = 16,
    OPEN_CUSTOMPAPERSIZE = 15,
    MESSAGE_PRINT_MEMORY = 14,
    MESSAGE_REMOVEINVALIDFAVORITE = 13,
    MESSAGE_COPYRIGHTTEXTCOUNTOVER = 12,
    MESSAGE_FOOTERTEXTCOUNTOVER = 11,
    MESSAGE_HEADERTEXTCOUNTOVER = 10,
    OPEN_TEXTSETTINGS = 9,
    MESSAGE_COLORMODECHANGE = 8,
    ICC_OPENPANEL = 6,
    MESSAGE_FORCELAYOUTCHANGE = 5,
    ASK_PRINT = 4,
    MESSAGE_MARGINALERT = 3,
    MESSAGE_OVERPRINTABLE = 2,
    MESSAGE_BLACKBACKPLAIN = 1,
    MESSAGE_E2EPLAIN = 0,
}

/// <summary>
/// CANCEL is 2 and UNKNOWN is -1, so an unset result reads as NO unless it is initialised to
/// UNKNOWN.
/// </summary>
public enum CS_SIMPLEDLG_RETURNCODE
{
    CANCEL = 2,
    UNKNOWN = -1,
    YES = 1,
    NO = 0,
}

/// <summary>
/// Edges take 1 to 4 and corners 5 to 8, and ALL (9) means the whole slot. The four rule-of-thirds
/// points take 10 to 13 in the same top-left, top-right, bottom-left, bottom-right order as the
/// corners.
/// </summary>
public enum CS_SLOTDRAGGINGTYPE
{
    RULEOFTHIRD_BOTTOMRIGHT = 13,
    RULEOFTHIRD_BOTTOMLEFT = 12,
    RULEOFTHIRD_TOPRIGHT = 11,
    RULEOFTHIRD_TOPLEFT = 10,
    ALL = 9,
    BOTTOMRIGHT = 8,
    BOTTOMLEFT = 7,
    TOPRIGHT = 6,
    TOPLEFT = 5,
    RIGHT = 4,
    BOTTOM = 3,
    LEFT = 2,
    TOP = 1,
    NONE = 0,
}

/// <summary>
/// Orders start at 1300, so 0 is not a member, and default(CS_SORTPRINTORDER) does not equal
/// DEFULT.
/// </summary>
public enum CS_SORTPRINTORDER
{
    DATE = 1301,
    REVERSE = 1304,
    ORIENTATION = 1303,
    NAME = 1302,
    DEFULT = 1300,
}

public enum CS_TEXTSETTINGSTYPE
{
    UNKNOWN = 0,
    INFORMATION = 5,
    COPYRIGHT = 4,
    PAGE = 3,
    FOOTER = 2,
    HEADER = 1,
}

public enum CS_TRIM_APPENDMODE
{
    VALID = 2,
    INVALID = 1,
    NONE = 0,
}

public enum CS_TRIM_LINETYPE
{
    DASH = 1,
    SOLID = 0,
}

public enum CS_UIAREAKEY
{
    FAVORITE_AREA = 9,
    FAVORITE = 8,
    PATTERNPRINT = 7,
    CORRECTION = 6,
    COLORMANAGEMENT = 5,
    LAYOUT = 3,
    PRINT = 2,
    LEFTPANE = 10,
    RIGHTPANE = 1,
    THUMBNAIL = 0,
    TEXT = 4,
}

public enum CS_UIAREASTATE
{
    CLOSE = 1,
    OPEN = 0,
}

/// <summary>
/// NORMAL (0) is the default, while UNKNOWN is 1 rather than 0.
/// </summary>
public enum CS_UISTATE
{
    CS_UISTATE_DISABLEUNCHECKED = 5,
    TOGGLE = 4,
    HIDE = 3,
    DISABLE = 2,
    UNKNOWN = 1,
    NORMAL = 0,
}

/// <summary>
/// Keys are not declared in numeric order and leave gaps: 0, 17, 56 to 72 and 163 have no member,
/// and the largest value is 209. A new key needs a number that no other member uses, because two
/// members with one value cannot be told apart after a cast.
/// </summary>
public enum CS_UISTATE_KEY
{
    ROLLPAPEROPTIONDLG_NOSPACETOPBOTTOM = 205,
    ROLLPAPEROPTIONDLG_AUTOCUT = 203,
    ROLLPAPEROPTIONDLG_ROLLPAPERWIDTH = 204,
    ROLLPAPEROPTION = 202,
    ROLLPAPER_ALIGNMENT = 201,
    ROLLPAPER_SCALETYPE = 200,
    ROLLPAPER_SCALING = 199,
    ROLLPAPER_ROTATE90ANGLE = 198,
    CUSTOMPAPERSIZE = 192,
    MENU_UNSELECTALLIMAGE = 191,
    MENU_SELECTALLIMAGE = 190,
    CUSTOMPAPERDLG_PAPSERSIZELIST = 189,
    CUSTOMPAPERDLG_PAPERHEIGHT = 188,
    CUSTOMPAPERDLG_PAPERWIDTH = 187,
    CUSTOMPAPERDLG_PAPERNAME = 186,
    CUSTOMPAPERDLG_DELETE = 185,
    CUSTOMPAPERDLG_MODIFY = 184,
    CUSTOMPAPERDLG_ADD = 183,
    SAMPLEPRINTOPEN = 182,
    FAVORITE_APPLY = 181,
    FAVORITE_EDIT = 180,
    FAVORITE_INFO = 179,
    FAVORITE_DELETE = 178,
    FAVORITE_ADD = 177,
    TEXTDLG_PHOTOINFO_PHOTOINFOFLAGLIST = 176,
    TEXTDLG_PHOTOINFO_RELATETOORIENTATION = 175,
    TEXTDLG_PHOTOINFO_ITALIC = 174,
    TEXTDLG_PHOTOINFO_BOLD = 173,
    TEXTDLG_PHOTOINFO_ALSTYLE = 172,
    TEXTDLG_PHOTOINFO_TEXTCOLOR = 171,
    TEXTDLG_PHOTOINFO_FONTSIZE = 170,
    TEXTDLG_PHOTOINFO_FONTFAMILY = 169,
    TEXTDLG_PHOTOINFO_USE = 168,
    TEXTDLG_COPYRIGHT_TEXT = 167,
    TEXTDLG_COPYRIGHT_ITALIC = 166,
    TEXTDLG_COPYRIGHT_BOLD = 165,
    TEXTDLG_COPYRIGHT_ALSTYLE = 164,
    TEXTDLG_COPYRIGHT_TEXTCOLOR = 162,
    TEXTDLG_COPYRIGHT_FONTSIZE = 161,
    TEXTDLG_COPYRIGHT_FONTFAMILY = 160,
    TEXTDLG_COPYRIGHT_USE = 159,
    TEXTDLG_PAGE_USETOTALPAGE = 158,
    TEXTDLG_PAGE_VPOS = 157,
    TEXTDLG_PAGE_ITALIC = 156,
    TEXTDLG_PAGE_BOLD = 155,
    TEXTDLG_PAGE_ALSTYLE = 154,
    TEXTDLG_PAGE_TEXTCOLOR = 153,
    TEXTDLG_PAGE_FONTSIZE = 152,
    TEXTDLG_PAGE_FONTFAMILY = 151,
    TEXTDLG_PAGE_USE = 150,
    TEXTDLG_FOOTER_USEPRINTINFO = 149,
    TEXTDLG_FOOTER_VPOS = 148,
    TEXTDLG_FOOTER_TEXT = 147,
    TEXTDLG_FOOTER_ITALIC = 146,
    TEXTDLG_FOOTER_BOLD = 145,
    TEXTDLG_FOOTER_ALSTYLE = 144,
    TEXTDLG_FOOTER_TEXTCOLOR = 143,
    TEXTDLG_FOOTER_FONTSIZE = 142,
    TEXTDLG_FOOTER_FONTFAMILY = 141,
    TEXTDLG_FOOTER_USE = 140,
    TEXTDLG_HEADER_VPOS = 139,
    TEXTDLG_HEADER_TEXT = 138,
    TEXTDLG_HEADER_ITALIC = 137,
    TEXTDLG_HEADER_BOLD = 136,
    TEXTDLG_HEADER_ALSTYLE = 135,
    TEXTDLG_HEADER_TEXTCOLOR = 134,
    TEXTDLG_HEADER_FONTSIZE = 133,
    TEXTDLG_HEADER_FONTFAMILY = 132,
    TEXTDLG_HEADER_USE = 131,
    /// <summary>
    /// The four EXSETTINGS groups repeat MATCHINGTYPE, MATCHINGCUSTOMPATH and SELECTCUSTOMPATH in
    /// steps of three, so a group starts at 119 + 3 × (CS_APPID − 1). For PSLR (3) that gives 119 +
    /// 6 = 125, which is EXSETTINGS_PSLR_MATCHINGTYPE.
    /// </summary>
    EXSETTINGS_PSE_SELECTCUSTOMPATH = 130,
    EXSETTINGS_PSE_MATCHINGCUSTOMPATH = 129,
    EXSETTINGS_PSE_MATCHINGTYPE = 128,
    EXSETTINGS_PSLR_SELECTCUSTOMPATH = 127,
    EXSETTINGS_PSLR_MATCHINGCUSTOMPATH = 126,
    EXSETTINGS_PSLR_MATCHINGTYPE = 125,
    EXSETTINGS_PSCS_SELECTCUSTOMPATH = 124,
    EXSETTINGS_PSCS_MATCHINGCUSTOMPATH = 123,
    EXSETTINGS_PSCS_MATCHINGTYPE = 122,
    EXSETTINGS_DPP_SELECTCUSTOMPATH = 121,
    EXSETTINGS_DPP_MATCHINGCUSTOMPATH = 120,
    EXSETTINGS_DPP_MATCHINGTYPE = 119,
    EXSETTINGS_LANGUAGETYPE = 118,
    EXSETTINGS_APPLYPROFILETOTHUMBNAIL = 117,
    /// <summary>
    /// The numbers 193 to 209 sit beside related keys rather than at the end, as this 206 does
    /// among 114 to 130. Position in the source therefore says nothing about the value.
    /// </summary>
    EXSETTINGS_ONLYCURRENTIMAGE = 206,
    EXSETTINGS_USECOLORADJUSTPREVIEW = 116,
    EXSETTINGS_USETRUECOLOR = 115,
    EXSETTINGS_SHOWPRINTABLEAREA = 114,
    PRINTOPTION_PRINTAFTERRECEPTIONCOMPLETED = 207,
    PRINTOPTION_DISPLAYALLDIALOGS = 113,
    PRINTOPTION_USEMOSTPRINTQUALITY = 112,
    PRINTOPTION_EDGEOVERLEVEL = 111,
    PRINTOPTION_COLLATE = 110,
    PRINTOPTION_NUMOFCOPY = 109,
    PRINTOPTION_ONEPAGE = 108,
    TRIMMING_CLEAR = 107,
    TRIMMING_RULEOFTHIRDS = 106,
    SAMPLEPRINTUSINGAREA_SCALEMINUS = 105,
    SAMPLEPRINTUSINGAREA_SCALEPLUS = 104,
    SAMPLEPRINTUSINGAREA_SCALE = 103,
    SAMPLEPRINTUSINGAREA_PORTRAIT = 102,
    SAMPLEPRINTUSINGAREA_LANDSCAPE = 101,
    SAMPLEPRINTSETTING_COLORCASTLEVEL = 100,
    SAMPLEPRINTSETTING_PARAMETERSIZE = 99,
    SAMPLEPRINTSETTING_PATTERNSIZE = 98,
    SAMPLEPRINTSETTING_BALANCETYPE = 97,
    SAMPLEPRINTSETTING_CORRECTION_CONTRAST = 96,
    SAMPLEPRINTSETTING_CORRECTION_COLOR = 95,
    SAMPLEPRINTSETTING_PAPERSIZE = 94,
    LAYOUTOPTION_ALIGNMENT = 93,
    LAYOUTOPTION_BACKGROUNDBLACK = 92,
    LAYOUT_IMAGEPOSITION_TOP = 208,
    LAYOUT_IMAGEPOSITION_LEFT = 209,
    LAYOUT_TOP = 91,
    LAYOUT_LEFT = 90,
    LAYOUT_ORIENTATION = 89,
    LAYOUT_INDEX_CELLHEIGHT = 88,
    LAYOUT_INDEX_CELLWIDTH = 87,
    LAYOUT_INDEX_SPANCING_VERTICAL = 86,
    LAYOUT_INDEX_SPANCING_HORIZONTAL = 85,
    LAYOUT_INDEX_COLUMN = 84,
    LAYOUT_INDEX_ROW = 83,
    LAYOUT_RELATIVETOPAPER = 82,
    LAYOUT_MARGINRIGHT = 81,
    LAYOUT_MARGINLEFT = 80,
    LAYOUT_MARGINBOTTOM = 79,
    LAYOUT_MARGINTOP = 78,
    LAYOUT_PAPERSIZE_FIT = 77,
    LAYOUT_ROLL_SETTING = 76,
    LAYOUT_DELETE = 75,
    LAYOUT_ADD = 74,
    LAYOUT_TYPE = 73,
    MAINDLG_PHOTOINFOTEXT_OPENDLG = 55,
    MAINDLG_PHOTOINFOTEXT_USEFILENAME = 54,
    MAINDLG_PHOTOINFOTEXT_USE = 53,
    MAINDLG_COPYRIGHTTEXT_OPENDLG = 52,
    MAINDLG_COPYRIGHTTEXT_TEXT = 51,
    MAINDLG_COPYRIGHTTEXT_USE = 50,
    MAINDLG_PAGETEXT_OPENDLG = 49,
    MAINDLG_PAGETEXT_USETOTALPAGE = 48,
    MAINDLG_PAGETEXT_USE = 47,
    MAINDLG_FOOTERTEXT_OPENDLG = 46,
    MAINDLG_FOOTERTEXT_USEPRINTINFO = 45,
    MAINDLG_FOOTERTEXT_TEXT = 44,
    MAINDLG_FOOTERTEXT_USE = 43,
    MAINDLG_HEADERTEXT_OPENDLG = 42,
    MAINDLG_HEADERTEXT_TEXT = 41,
    MAINDLG_HEADERTEXT_USE = 40,
    PREVIEW_ROLLPAPER = 39,
    PREVIEW_PRINTAREA = 38,
    PREVIEW_NEXTPAGE = 37,
    PREVIEW_PREVPAGE = 36,
    PREVIEW_ZOOMOUT = 35,
    PREVIEW_ZOOMIN = 34,
    PREVIEW_ZOOM_PRESET = 33,
    PREVIEW_FIT = 32,
    IMAGE_TRIM = 31,
    IMAGE_PRINTINFOPOS = 30,
    PREVIEW_LANDSCAPE = 29,
    PREVIEW_PORTRAIT = 28,
    IMAGE_ROTATELEFT = 27,
    IMAGE_ROTATERIGHT = 26,
    PRINT = 25,
    PRINTSETTING = 24,
    SHADOW = 197,
    HIGHLIGHT = 196,
    CONTRAST = 23,
    BRIGHTNESS = 22,
    COLORBALANCE = 21,
    COLORCASTLEVEL = 20,
    COLORCASTSWITCH = 19,
    XYCONTROLL = 18,
    TONECURVECHANNEL = 195,
    TONECURVE = 194,
    MONOCONTRASTY = 193,
    TONETYPE = 16,
    PROOFMODE = 15,
    BLACKPOINT = 14,
    COLORMANAGEMENTMODULE = 13,
    RENDERINGINTENT = 12,
    PRINTERPROFILE = 11,
    COLORMODE = 10,
    GRAYSCALE = 8,
    HIGHQUALITY = 9,
    CLEARCOATING = 7,
    CUSTOMPRINTQUALITY = 6,
    PRINTQUALITY = 5,
    PAPERSOURCE = 4,
    PAPERSIZE = 3,
    MEDIA = 2,
    PRINTER = 1,
}

/// <summary>
/// A three-state value whose numbers do not follow bool: FALSE is 1 and TRUE is 2. Reading the
/// number as a boolean, where nonzero means true, makes FALSE read as true, so compare against the
/// named members instead.
/// </summary>
public enum CS_UNKNOWABLE_BOOL
{
    UNKNOWABLE_BOOL_TRUE = 2,
    UNKNOWABLE_BOOL_FALSE = 1,
    UNKNOWABLE_BOOL_UNKNOWN = 0,
}

/// <summary>
/// Here CANCEL is 0, so an unset result reads as CANCEL. OK and YES are both 1, but the cancel
/// codes differ between the two result enums (0 here, 2 there).
/// </summary>
public enum CS_WINDOWRETURNCODE
{
    OK = 1,
    CANCEL = 0,
    UNKNOWN = -1,
}

public enum CS_WINDOWSTATE
{
    NORMAL = 1,
    UNKNOWN = 0,
    MAXIMIZED = 2,
}

/// <summary>
/// Window codes 2, 3 and 12 are the colour data, colour detail and paper margin windows.
/// </summary>
public enum CS_WINDOWTYPE
{
    CS_WINDOWTYPE_COLORMGMTABORTDLG = 17,
    CS_WINDOWTYPE_PRINTDIALOG = 16,
    ROLLPAPEROPTION = 15,
    ADDFAVORITE = 14,
    PRINTHISTORY = 13,
    CS_PAPERMARGIN = 12,
    CUSTOMPAPERSIZE = 11,
    CUSTOMQUALITY = 10,
    FAVORITES = 9,
    PRINTOPTION = 8,
    EXSETTINGS = 7,
    TEXTSETTINGS = 6,
    TRIMMING = 5,
    SAMPLEPRINT = 4,
    CS_COLORINFDETAIL = 3,
    CS_COLORDATA = 2,
    MAIN = 1,
    NONE = 0,
}

public enum CS_ZOOMPRESET
{
    PRESET_5 = 5,
    PRESET_4 = 4,
    PRESET_3 = 3,
    PRESET_2 = 2,
    PRESET_1 = 1,
    PRESET_0 = 0,
}

/// <summary>
/// PRESET_VALUE_n pairs with PRESET_n by the suffix n, from 0 to 5. The values rise with n, from
/// 2500 to 40000, but not by a fixed factor: 2500 to 5000 doubles, while 5000 to 7500 adds half.
/// </summary>
public enum CS_ZOOMPRESETVAUE
{
    PRESET_VALUE_5 = 40000,
    PRESET_VALUE_4 = 20000,
    PRESET_VALUE_3 = 10000,
    PRESET_VALUE_2 = 7500,
    PRESET_VALUE_1 = 5000,
    PRESET_VALUE_0 = 2500,
}

/// <summary>
/// 枠ガイド情報
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=112)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(64)]
internal struct CmAreaInfo
{
    /// <summary>
    /// A 112-byte opaque block: this long covers the first 8 bytes, and the other 104 are reserved
    /// without managed names, so the struct is copied and passed as a whole.
    /// </summary>
    private long block;
}
