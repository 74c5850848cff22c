using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// ウィンドウ表示状態
/// </summary>
public enum CS_WINDOWSTATE
{
    /// <summary>
    /// 不明
    /// </summary>
    UNKNOWN,
    /// <summary>
    /// 通常
    /// </summary>
    NORMAL,
    /// <summary>
    /// 最大化
    /// </summary>
    MAXIMIZED,
}

/// <summary>
/// ウィンドウタイプ
/// </summary>
public enum CS_WINDOWTYPE
{
    /// <summary>
    /// 存在しない
    /// </summary>
    NONE,
    /// <summary>
    /// メインダイアログ
    /// </summary>
    MAIN,
    /// <summary>
    /// サンプルプリント
    /// </summary>
    SAMPLEPRINT = 4,
    /// <summary>
    /// 範囲指定
    /// </summary>
    TRIMMING,
    /// <summary>
    /// 文字印刷共通設定
    /// </summary>
    TEXTSETTINGS,
    /// <summary>
    /// 拡張設定
    /// </summary>
    EXSETTINGS,
    /// <summary>
    /// 印刷オプション
    /// </summary>
    PRINTOPTION,
    /// <summary>
    /// お気に入り印刷設定
    /// </summary>
    FAVORITES,
    /// <summary>
    /// カスタムクオリティ設定ダイアログ
    /// </summary>
    CUSTOMQUALITY,
    /// <summary>
    /// カスタム用紙サイズ設定ダイアログ
    /// </summary>
    CUSTOMPAPERSIZE,
}
public enum CS_WINDOWRETURNCODE
{
    /// <summary>
    /// 不明
    /// </summary>
    UNKNOWN = -1,
    /// <summary>
    /// キャンセル
    /// </summary>
    CANCEL = 0,
    /// <summary>
    /// OK
    /// </summary>
    OK = 1,
}
public enum CS_UISTATE_KEY
{
    /// <summary>
    /// 全画像の選択解除
    /// </summary>
    MENU_UNSELECTALLIMAGE = 176,
    /// <summary>
    /// 全画像の選択
    /// </summary>
    MENU_SELECTALLIMAGE = 175,
    /// <summary>
    /// カスタム用紙の高さ
    /// </summary>
    CUSTOMPAPERDLG_PAPERHEIGHT = 174,
    /// <summary>
    /// カスタム用紙の幅
    /// </summary>
    CUSTOMPAPERDLG_PAPERWIDTH = 173,
    /// <summary>
    /// サンプルプリント開始
    /// </summary>
    SAMPLEPRINTOPEN = 172,
    /// <summary>
    /// お気に入り印刷設定情報表示
    /// </summary>
    FAVORITE_INFO = 171,
    /// <summary>
    /// お気に入り印刷設定削除
    /// </summary>
    FAVORITE_DELETE = 170,
    /// <summary>
    /// お気に入り印刷設定追加
    /// </summary>
    FAVORITE_ADD = 169,
    /// <summary>
    /// 写真情報の文字印刷情報の配置
    /// </summary>
    TEXTDLG_PHOTOINFO_PHOTOINFOFLAGLIST = 168,
    /// <summary>
    /// 写真情報情報をキャンパスの向きに合わせる
    /// </summary>
    TEXTDLG_PHOTOINFO_RELATETOORIENTATION = 167,
    /// <summary>
    /// イタリック
    /// </summary>
    TEXTDLG_PHOTOINFO_ITALIC = 166,
    /// <summary>
    /// 太字
    /// </summary>
    TEXTDLG_PHOTOINFO_BOLD = 165,
    /// <summary>
    /// 縁取り
    /// </summary>
    TEXTDLG_PHOTOINFO_ALSTYLE = 164,
    /// <summary>
    /// テキスト色
    /// </summary>
    TEXTDLG_PHOTOINFO_TEXTCOLOR = 163,
    /// <summary>
    /// フォントサイズ
    /// </summary>
    TEXTDLG_PHOTOINFO_FONTSIZE = 162,
    /// <summary>
    /// フォント名
    /// </summary>
    TEXTDLG_PHOTOINFO_FONTFAMILY = 161,
    /// <summary>
    /// 写真情報を印刷する
    /// </summary>
    TEXTDLG_PHOTOINFO_USE = 160,
    /// <summary>
    /// 著作権の文字列テキスト
    /// </summary>
    TEXTDLG_COPYRIGHT_TEXT = 159,
    /// <summary>
    /// 著作権のイタリック
    /// </summary>
    TEXTDLG_COPYRIGHT_ITALIC = 158,
    /// <summary>
    /// 著作権の太字
    /// </summary>
    TEXTDLG_COPYRIGHT_BOLD = 157,
    /// <summary>
    /// 著作権の縁取り
    /// </summary>
    TEXTDLG_COPYRIGHT_ALSTYLE = 156,
    /// <summary>
    /// 著作権のテキスト色
    /// </summary>
    TEXTDLG_COPYRIGHT_TEXTCOLOR = 154,
    /// <summary>
    /// 著作権のフォントサイズ
    /// </summary>
    TEXTDLG_COPYRIGHT_FONTSIZE = 153,
    /// <summary>
    /// 著作権のフォント名
    /// </summary>
    TEXTDLG_COPYRIGHT_FONTFAMILY = 152,
    /// <summary>
    /// 著作権を印刷
    /// </summary>
    TEXTDLG_COPYRIGHT_USE = 151,
    /// <summary>
    /// ページ数のトータルページ数を印刷する
    /// </summary>
    TEXTDLG_PAGE_USETOTALPAGE = 150,
    /// <summary>
    /// ページ数の表示位置
    /// </summary>
    TEXTDLG_PAGE_VPOS = 149,
    /// <summary>
    /// ページ数のイタリック
    /// </summary>
    TEXTDLG_PAGE_ITALIC = 148,
    /// <summary>
    /// ページ数の太字
    /// </summary>
    TEXTDLG_PAGE_BOLD = 147,
    /// <summary>
    /// ページ数の縁取り
    /// </summary>
    TEXTDLG_PAGE_ALSTYLE = 146,
    /// <summary>
    /// ページ数のテキスト色
    /// </summary>
    TEXTDLG_PAGE_TEXTCOLOR = 145,
    /// <summary>
    /// ページ数のフォントサイズ
    /// </summary>
    TEXTDLG_PAGE_FONTSIZE = 144,
    /// <summary>
    /// ページ数のフォント名
    /// </summary>
    TEXTDLG_PAGE_FONTFAMILY = 143,
    /// <summary>
    /// ページ数を印刷する
    /// </summary>
    TEXTDLG_PAGE_USE = 142,
    /// <summary>
    /// フッタ―の印刷情報を印刷する
    /// </summary>
    TEXTDLG_FOOTER_USEPRINTINFO = 141,
    /// <summary>
    /// フッタ―の表示位置
    /// </summary>
    TEXTDLG_FOOTER_VPOS = 140,
    /// <summary>
    /// フッタ―のテキスト
    /// </summary>
    TEXTDLG_FOOTER_TEXT = 139,
    /// <summary>
    /// フッタ―のイタリック
    /// </summary>
    TEXTDLG_FOOTER_ITALIC = 138,
    /// <summary>
    /// フッタ―の太字
    /// </summary>
    TEXTDLG_FOOTER_BOLD = 137,
    /// <summary>
    /// フッタ―の縁取り
    /// </summary>
    TEXTDLG_FOOTER_ALSTYLE = 136,
    /// <summary>
    /// フッタ―のテキスト色
    /// </summary>
    TEXTDLG_FOOTER_TEXTCOLOR = 135,
    /// <summary>
    /// フッタ―のフォントサイズ
    /// </summary>
    TEXTDLG_FOOTER_FONTSIZE = 134,
    /// <summary>
    /// フッタ―のフォント名
    /// </summary>
    TEXTDLG_FOOTER_FONTFAMILY = 133,
    /// <summary>
    /// フッタ―を印刷する
    /// </summary>
    TEXTDLG_FOOTER_USE = 132,
    /// <summary>
    /// ヘッダーの表示位置
    /// </summary>
    TEXTDLG_HEADER_VPOS = 131,
    /// <summary>
    /// ヘッダーのテキスト
    /// </summary>
    TEXTDLG_HEADER_TEXT = 130,
    /// <summary>
    /// ヘッダーのイタリック
    /// </summary>
    TEXTDLG_HEADER_ITALIC = 129,
    /// <summary>
    /// ヘッダーの太字
    /// </summary>
    TEXTDLG_HEADER_BOLD = 128,
    /// <summary>
    /// ヘッダーの縁取り
    /// </summary>
    TEXTDLG_HEADER_ALSTYLE = 127,
    /// <summary>
    /// ヘッダーのテキスト色
    /// </summary>
    TEXTDLG_HEADER_TEXTCOLOR = 126,
    /// <summary>
    /// ヘッダーのフォントサイズ
    /// </summary>
    TEXTDLG_HEADER_FONTSIZE = 125,
    /// <summary>
    /// ヘッダーのフォント名
    /// </summary>
    TEXTDLG_HEADER_FONTFAMILY = 124,
    /// <summary>
    /// ヘッダーを印刷する
    /// </summary>
    TEXTDLG_HEADER_USE = 123,
    /// <summary>
    /// パスの参照ボタン
    /// </summary>
    EXSETTINGS_PSE_SELECTCUSTOMPATH = 122,
    /// <summary>
    /// カスタムパス
    /// </summary>
    EXSETTINGS_PSE_MATCHINGCUSTOMPATH = 121,
    /// <summary>
    /// マッチング方法
    /// </summary>
    EXSETTINGS_PSE_MATCHINGTYPE = 120,
    /// <summary>
    /// パスの参照ボタン
    /// </summary>
    EXSETTINGS_PSLR_SELECTCUSTOMPATH = 119,
    /// <summary>
    /// カスタムパス
    /// </summary>
    EXSETTINGS_PSLR_MATCHINGCUSTOMPATH = 118,
    /// <summary>
    /// マッチング方法
    /// </summary>
    EXSETTINGS_PSLR_MATCHINGTYPE = 117,
    /// <summary>
    /// パスの参照ボタン
    /// </summary>
    EXSETTINGS_PSCS_SELECTCUSTOMPATH = 116,
    /// <summary>
    /// カスタムパス
    /// </summary>
    EXSETTINGS_PSCS_MATCHINGCUSTOMPATH = 115,
    /// <summary>
    /// マッチング方法
    /// </summary>
    EXSETTINGS_PSCS_MATCHINGTYPE = 114,
    /// <summary>
    /// パスの参照ボタン
    /// </summary>
    EXSETTINGS_DPP_SELECTCUSTOMPATH = 113,
    /// <summary>
    /// カスタムパス
    /// </summary>
    EXSETTINGS_DPP_MATCHINGCUSTOMPATH = 112,
    /// <summary>
    /// マッチング方法
    /// </summary>
    EXSETTINGS_DPP_MATCHINGTYPE = 111,

    EXSETTINGS_LANGUAGETYPE = 110,

    /// <summary>
    /// サムネイルにプロファイルを適用する
    /// </summary>
    EXSETTINGS_APPLYPROFILETOTHUMBNAIL = 109,
    /// <summary>
    /// ディスプレイ色再現
    /// </summary>
    EXSETTINGS_USECOLORADJUSTPREVIEW = 108,
    /// <summary>
    /// モードで色再現
    /// </summary>
    EXSETTINGS_USETRUECOLOR = 107,
    /// <summary>
    /// 印刷可能領域も含めてプレビュー表示
    /// </summary>
    EXSETTINGS_SHOWPRINTABLEAREA = 106,
    /// <summary>
    /// 高画質印刷機能を使用する
    /// </summary>
    PRINTOPTION_USEMOSTPRINTQUALITY = 105,
    /// <summary>
    /// エッジオーバーレベル
    /// </summary>
    PRINTOPTION_EDGEOVERLEVEL = 104,
    /// <summary>
    /// 部単位で印刷する
    /// </summary>
    PRINTOPTION_COLLATE = 103,
    /// <summary>
    /// 印刷部数
    /// </summary>
    PRINTOPTION_NUMOFCOPY = 102,
    /// <summary>
    /// 1ページ分印刷
    /// </summary>
    PRINTOPTION_ONEPAGE = 101,
    /// <summary>
    /// トリミングクリア
    /// </summary>
    TRIMMING_CLEAR = 100,
    /// <summary>
    /// 三分割法ON/OFF
    /// </summary>
    TRIMMING_RULEOFTHIRDS = 99,
    /// <summary>
    /// プレビューエリア設定ダイアログ ズームアウト
    /// </summary>
    SAMPLEPRINTUSINGAREA_SCALEMINUS = 98,
    /// <summary>
    /// プレビューエリア設定ダイアログ ズームイン
    /// </summary>
    SAMPLEPRINTUSINGAREA_SCALEPLUS = 97,
    /// <summary>
    /// プレビューエリア設定ダイアログ 倍率
    /// </summary>
    SAMPLEPRINTUSINGAREA_SCALE = 96,
    /// <summary>
    /// プレビューエリア設定ダイアログ 縦向き
    /// </summary>
    SAMPLEPRINTUSINGAREA_PORTRAIT = 95,
    /// <summary>
    /// プレビューエリア設定ダイアログ 横向き
    /// </summary>
    SAMPLEPRINTUSINGAREA_LANDSCAPE = 94,
    /// <summary>
    /// 色かぶり補正レベル
    /// </summary>
    SAMPLEPRINTSETTING_COLORCASTLEVEL = 93,
    /// <summary>
    /// 諧調補正の適応度
    /// </summary>
    SAMPLEPRINTSETTING_PARAMETERSIZE = 92,
    /// <summary>
    /// 諧調補正の細かさ
    /// </summary>
    SAMPLEPRINTSETTING_PATTERNSIZE = 91,
    /// <summary>
    /// 明るさ補正の種類
    /// </summary>
    SAMPLEPRINTSETTING_BALANCETYPE = 90,
    /// <summary>
    /// 強度値
    /// </summary>
    SAMPLEPRINTSETTING_CORRECTION_CONTRAST = 89,
    /// <summary>
    /// 強度値
    /// </summary>
    SAMPLEPRINTSETTING_CORRECTION_COLOR = 88,
    /// <summary>
    /// 用紙サイズ
    /// </summary>
    SAMPLEPRINTSETTING_PAPERSIZE = 87,
    /// <summary>
    /// 配置
    /// </summary>
    LAYOUTOPTION_ALIGNMENT = 86,
    /// <summary>
    /// 黒で背景埋め
    /// </summary>
    LAYOUTOPTION_BACKGROUNDBLACK = 85,
    /// <summary>
    /// Top
    /// </summary>
    LAYOUT_TOP = 84,
    /// <summary>
    /// Left
    /// </summary>
    LAYOUT_LEFT = 83,
    /// <summary>
    /// 印刷向き
    /// </summary>
    LAYOUT_ORIENTATION = 82,
    /// <summary>
    /// セルの高さ
    /// </summary>
    LAYOUT_INDEX_CELLHEIGHT = 81,
    /// <summary>
    /// セルの幅
    /// </summary>
    LAYOUT_INDEX_CELLWIDTH = 80,
    /// <summary>
    /// セルの垂直間隔
    /// </summary>
    LAYOUT_INDEX_SPANCING_VERTICAL = 79,
    /// <summary>
    /// セルの水平間隔
    /// </summary>
    LAYOUT_INDEX_SPANCING_HORIZONTAL = 78,
    /// <summary>
    /// セルの列数
    /// </summary>
    LAYOUT_INDEX_COLUMN = 77,
    /// <summary>
    /// セルの行数
    /// </summary>
    LAYOUT_INDEX_ROW = 76,
    /// <summary>
    /// 用紙から作成する
    /// </summary>
    LAYOUT_RELATIVETOPAPER = 75,
    /// <summary>
    /// 右余白
    /// </summary>
    LAYOUT_MARGINRIGHT = 74,
    /// <summary>
    /// 左余白
    /// </summary>
    LAYOUT_MARGINLEFT = 73,
    /// <summary>
    /// 下余白
    /// </summary>
    LAYOUT_MARGINBOTTOM = 72,
    /// <summary>
    /// 上余白
    /// </summary>
    LAYOUT_MARGINTOP = 71,
    /// <summary>
    /// 削除
    /// </summary>
    LAYOUT_DELETE = 70,
    /// <summary>
    /// 追加
    /// </summary>
    LAYOUT_ADD = 69,
    /// <summary>
    /// レイアウト選択
    /// </summary>
    LAYOUT_TYPE = 68,
    /// <summary>
    /// 写真情報情報の参照ボタン
    /// </summary>
    MAINDLG_PHOTOINFOTEXT_OPENDLG = 50,
    /// <summary>
    /// 写真情報情報をファイル名にする
    /// </summary>
    MAINDLG_PHOTOINFOTEXT_USEFILENAME = 49,
    /// <summary>
    /// 写真情報を文字列にする
    /// </summary>
    MAINDLG_PHOTOINFOTEXT_USE = 48,
    /// <summary>
    /// 著作権情報の参照ボタン
    /// </summary>
    MAINDLG_COPYRIGHTTEXT_OPENDLG = 47,
    /// <summary>
    /// 著作権情報を編集
    /// </summary>
    MAINDLG_COPYRIGHTTEXT_TEXT = 46,
    /// <summary>
    /// 著作権情報を文字列にする
    /// </summary>
    MAINDLG_COPYRIGHTTEXT_USE = 45,
    /// <summary>
    /// ページ数文字情報の参照ボタン
    /// </summary>
    MAINDLG_PAGETEXT_OPENDLG = 44,
    /// <summary>
    /// 総頁数を表示する
    /// </summary>
    MAINDLG_PAGETEXT_USETOTALPAGE = 43,
    /// <summary>
    /// ページ番号文字列にする
    /// </summary>
    MAINDLG_PAGETEXT_USE = 42,
    /// <summary>
    /// フッタ―文字情報の参照ボタン
    /// </summary>
    MAINDLG_FOOTERTEXT_OPENDLG = 41,
    /// <summary>
    /// 印刷情報を文字列にする
    /// </summary>
    MAINDLG_FOOTERTEXT_USEPRINTINFO = 40,
    /// <summary>
    /// フッタ―文字を編集する
    /// </summary>
    MAINDLG_FOOTERTEXT_TEXT = 39,
    /// <summary>
    /// フッタ―文字を文字列にする
    /// </summary>
    MAINDLG_FOOTERTEXT_USE = 38,
    /// <summary>
    /// ヘッダー文字情報の参照ボタン
    /// </summary>
    MAINDLG_HEADERTEXT_OPENDLG = 37,
    /// <summary>
    /// ヘッダー文字を編集する
    /// </summary>
    MAINDLG_HEADERTEXT_TEXT = 36,
    /// <summary>
    /// ヘッダー文字を文字列にする
    /// </summary>
    MAINDLG_HEADERTEXT_USE = 35,
    /// <summary>
    /// 次のページへ表示
    /// </summary>
    PREVIEW_NEXTPAGE = 34,
    /// <summary>
    /// 前のページへ表示
    /// </summary>
    PREVIEW_PREVPAGE = 33,
    /// <summary>
    /// 表示拡大率:縮小
    /// </summary>
    PREVIEW_ZOOMOUT = 32,
    /// <summary>
    /// 表示拡大率:拡大
    /// </summary>
    PREVIEW_ZOOMIN = 31,
    /// <summary>
    /// 全体利用表示
    /// </summary>
    PREVIEW_FIT = 30,
    /// <summary>
    /// トリミング処理
    /// </summary>
    IMAGE_TRIM = 29,
    /// <summary>
    /// 印刷情報の位置
    /// </summary>
    IMAGE_PRINTINFOPOS = 28,
    /// <summary>
    /// 印刷結果プレビュー：横
    /// </summary>
    PREVIEW_LANDSCAPE = 27,
    /// <summary>
    /// 印刷結果プレビュー：縦
    /// </summary>
    PREVIEW_PORTRAIT = 26,
    /// <summary>
    /// 左90°回転
    /// </summary>
    IMAGE_ROTATELEFT = 25,
    /// <summary>
    /// 右90°回転
    /// </summary>
    IMAGE_ROTATERIGHT = 24,
    /// <summary>
    /// 印刷
    /// </summary>
    PRINT = 23,
    /// <summary>
    /// プリント設定
    /// </summary>
    PRINTSETTING = 22,
    /// <summary>
    /// コントラスト
    /// </summary>
    CONTRAST = 21,
    /// <summary>
    /// 明るさ
    /// </summary>
    BRIGHTNESS = 20,
    /// <summary>
    /// 色調補正値
    /// </summary>
    COLORBALANCE = 19,
    /// <summary>
    /// 補正強度
    /// </summary>
    COLORCASTLEVEL = 18,
    /// <summary>
    /// 色かぶり補正
    /// </summary>
    COLORCASTSWITCH = 17,
    /// <summary>
    /// XY調整
    /// </summary>
    XYCONTROLL = 16,
    /// <summary>
    /// トーンタイプ
    /// </summary>
    TONETYPE = 15,
    /// <summary>
    /// Kyuanos
    /// </summary>
    KYUANOS = 14,
    /// <summary>
    /// 黒点補正
    /// </summary>
    BLACKPOINT = 13,
    /// <summary>
    /// 色管理モジュール
    /// </summary>
    COLORMANAGEMENTMODULE = 12,
    /// <summary>
    /// レンダリングインテント
    /// </summary>
    RENDERINGINTENT = 11,
    /// <summary>
    /// プリンタプロファイル
    /// </summary>
    PRINTERPROFILE = 10,
    /// <summary>
    /// カラーモード
    /// </summary>
    COLORMODE = 9,
    /// <summary>
    /// グレースケール変換
    /// </summary>
    GRAYSCALE = 8,
    /// <summary>
    /// 光沢保護層
    /// </summary>
    CLEARCOATING = 7,
    /// <summary>
    /// カスタム印刷品質
    /// </summary>
    CUSTOMPRINTQUALITY = 6,
    /// <summary>
    /// 印刷品質
    /// </summary>
    PRINTQUALITY = 5,
    /// <summary>
    /// 給紙
    /// </summary>
    PAPERSOURCE = 4,
    /// <summary>
    /// 用紙サイズ
    /// </summary>
    PAPERSIZE = 3,
    /// <summary>
    /// 用紙種類
    /// </summary>
    MEDIA = 2,
    /// <summary>
    /// プリンタ
    /// </summary>
    PRINTER = 1,
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[UnsafeValueType]
internal struct SettingsBlock
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 488)]
internal struct CmExifData
{
    private long storage;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct CmCIPEIDItem
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 208)]
[NativeCppClass]
[UnsafeValueType]
internal struct CmLayoutData
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
internal struct CmLayoutOptionData
{
    private long storage;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmStringToMultibyte
{
    private long storage;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 8)]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct CmObject
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct HandleBlock
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
public struct CmColor
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CmCIPEIDItemPtrEqualID
{
    private long storage;
}

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
[UnsafeValueType]
internal struct CmException
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CmDrawingContext
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct CmColorModeItemPtrEqualID
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
internal struct CmFont
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct SlotPair
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct CmSamplePrintInfo
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 80)]
internal struct CmCIPEMediaItem
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct RecordHeader
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct RecordTail
{
    private long storage;
}

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct RecordRef
{
    private long storage;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 112)]
internal struct CmCipeAreaInfo
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 88)]
[UnsafeValueType]
internal struct CmTextSettings
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[DebugInfoInPDB]
[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmCIPEPaperSizeItem
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct CmColorSetting
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct CmThumbnailInfoEqualImageID
{
    private long storage;
}

[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
internal struct CmPageTextSettings
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[MiscellaneousBits(64)]
internal struct CmColorManagementSetting
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct CmDIBDivideInfo
{
    private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 80)]
[UnsafeValueType]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct CmDeviceInfo
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 784)]
internal struct CmKyuanosSetting
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CmStringUtil
{
    private long storage;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 24)]
[DebugInfoInPDB]
internal struct ModuleStamp
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct CmPrintOptionData
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct CmThumbnailInfo
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct CmDIBData
{
    private long storage;
}

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct CmPrintSetting
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 120)]
[MiscellaneousBits(64)]
internal struct CmFavoriteSettingData
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 128)]
internal struct CmPreviewImageSlot
{
    private long storage;
}

[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 168)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct CmPreviewImageInfo
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
[MiscellaneousBits(64)]
internal struct CmUILayoutData
{
    private long storage;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 112)]
[MiscellaneousBits(64)]
[NativeCppClass]
[UnsafeValueType]
internal struct CmPhotoInformationTextSettings
{
    private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
[DebugInfoInPDB]
internal struct CmPreviewSlot
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 144)]
[MiscellaneousBits(64)]
[UnsafeValueType]
internal struct CmHeaderTextSettings
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
[UnsafeValueType]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmFooterTextSettings
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
[MiscellaneousBits(64)]
internal struct CmDIBDivider
{
    private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 80)]
[MiscellaneousBits(64)]
internal struct CmExSetting
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 56)]
internal struct CmPrintSizeData
{
    private long storage;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 232)]
[UnsafeValueType]
[MiscellaneousBits(64)]
internal struct CmImageInfo
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct CmPreviewPageData
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 136)]
[UnsafeValueType]
internal struct CmCopyrightTextSettings
{
    private long storage;
}

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct CmCorrectionSetting
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct CmDisplayMatchingSetting
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 72)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmIndexCellData
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct CmControlGuide
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 104)]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct CmPrinterInfo
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(64)]
internal struct CmProfileData
{
    private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct CmTextSettingsContainer
{
    private long storage;
}
