using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Resources;

#region Common
public enum CsColorManagementModuleID
{
    EVRAVIK_COLORMANAGEMENTMODULE_ADOBE = 1, //!< Adobe Color Engine
        EVRAVIK_COLORMANAGEMENTMODULE_OS,        //!< OS Color Management
};

public enum CsColorMatchingID
{
        EVRAVIK_COLORMATCHING_ICC_PROFILE = 1,   //!< ＩＣＣプロファイルによる色補正
        EVRAVIK_COLORMATCHING_PHOTO,
        EVRAVIK_COLORMATCHING_RETOUCH,
        EVRAVIK_COLORMATCHING_KYUANOS,
};

// プロファイルのレンダリングインテント
public  enum CsRenderingIntentID
{
        EVRAVIK_RENDERINGINTENT_PERCEPTIVE = 1,     //!< Perceptive
        EVRAVIK_RENDERINGINTENT_RELATIVE,           //!< Relative
};

public enum CsColorCastID
{
        LOW = 1,
        NORMAL,
        HIGH,
}

public  enum CsMonochromeID
{
    NONE = 0,
    COLDBLACK,
    NORMAL,
    HOTBLACK,
    CUSTOM,
};

// トーンカーブのチャンネル。The order RGB, red, green, blue, gray is the order the engine keeps
// the five curves in.
public enum CsToneCurveChannelID
{
    CS_TONECURVECHANNELID_RGB = 0,
    CS_TONECURVECHANNELID_RED,
    CS_TONECURVECHANNELID_GREEN,
    CS_TONECURVECHANNELID_BLUE,
    CS_TONECURVECHANNELID_GRAY,
};

// モノクロ写真のコントラスト。Values are the IDs of the engine's contrast list items; no value
// is named on this side.
public enum CsMonochromeContrastyID
{
};

/// <summary>
/// トーンカーブの点。Two ints, X then Y, so an array of points has the layout of the engine's
/// point arrays.
/// </summary>
public struct CsToneCurvePoint
{
    public int X;
    public int Y;
};
#endregion
