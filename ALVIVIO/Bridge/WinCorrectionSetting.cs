/*
 * Holds one set of colour correction values as plain managed data: colour balance, colour cast,
 * brightness, contrast, highlight, shadow, the monochrome tone and point, and a tone curve for
 * each of the five channels (RGB, red, green, blue, gray), each with its own point count. Every value has a Set and a Get (the colour-cast switch an Is); nothing is
 * checked or clamped. The curve arrays are stored as given, not copied, and a point count is kept
 * apart from its array, so SetToneCurvePoints and the Set...ToneCurvePointsCount methods both
 * write the same count. Nothing native is held.
 */
using System;

/// <summary>
///WinFormアプリケーションから、WinCorrectionSetting.hを経由して利用する、色補正設定クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinCorrectionSetting
{
    /// <summary>
    /// カラーバランス C
    /// </summary>
    private int mColorC;

    /// <summary>
    /// カラーバランス M
    /// </summary>
    private int mColorM;

    /// <summary>
    /// カラーバランス Y
    /// </summary>
    private int mColorY;

    /// <summary>
    /// 色かぶり補正の強さ
    /// </summary>
    private CsColorCastID mColorCast;

    /// <summary>
    /// 明るさ
    /// </summary>
    private int mBrightness;

    /// <summary>
    /// コントラスト
    /// </summary>
    private int mContrast;

    /// <summary>
    /// ハイライト
    /// </summary>
    private int mHighlight;

    /// <summary>
    /// シャドウ
    /// </summary>
    private int mShadow;

    /// <summary>
    /// モノクロ調色の X 座標
    /// </summary>
    private int mMonochromeX;

    /// <summary>
    /// モノクロ調色の Y 座標
    /// </summary>
    private int mMonochromeY;

    /// <summary>
    /// モノクロ写真の色調
    /// </summary>
    private CsMonochromeID mGrayScaleID;

    /// <summary>
    /// モノクロ写真のコントラスト
    /// </summary>
    private CsMonochromeContrastyID mMonoContrastyID;

    /// <summary>
    /// 選択中のトーンカーブのチャンネル
    /// </summary>
    private CsToneCurveChannelID mToneCurveChannelID;

    /// <summary>
    /// 色かぶり補正を使用するか
    /// </summary>
    private bool mUseColorCast;

    /// <summary>
    /// チャンネルごとのトーンカーブの点（CsToneCurveChannelID の値で引く）
    /// </summary>
    private CsToneCurvePoint[][] mToneCurvePoints = new CsToneCurvePoint[5][];

    /// <summary>
    /// チャンネルごとのトーンカーブの点の数（CsToneCurveChannelID の値で引く）
    /// </summary>
    private int[] mToneCurvePointsCount = new int[5];

    /// <summary>
    /// カラーバランス Cを設定する
    /// </summary>
    public void SetColorC(int value)
    {
        mColorC = value;
    } //public void SetColorC(int value)

    /// <summary>
    /// カラーバランス Cを取得する
    /// </summary>
    public int GetColorC()
    {
        return mColorC;
    } //public int GetColorC()

    /// <summary>
    /// カラーバランス Mを設定する
    /// </summary>
    public void SetColorM(int value)
    {
        mColorM = value;
    } //public void SetColorM(int value)

    /// <summary>
    /// カラーバランス Mを取得する
    /// </summary>
    public int GetColorM()
    {
        return mColorM;
    } //public int GetColorM()

    /// <summary>
    /// カラーバランス Yを設定する
    /// </summary>
    public void SetColorY(int value)
    {
        mColorY = value;
    } //public void SetColorY(int value)

    /// <summary>
    /// カラーバランス Yを取得する
    /// </summary>
    public int GetColorY()
    {
        return mColorY;
    } //public int GetColorY()

    /// <summary>
    /// 色かぶり補正の強さを設定する
    /// </summary>
    public void SetColorCast(CsColorCastID value)
    {
        mColorCast = value;
    } //public void SetColorCast(CsColorCastID value)

    /// <summary>
    /// 色かぶり補正の強さを取得する
    /// </summary>
    public CsColorCastID GetColorCast()
    {
        return mColorCast;
    } //public CsColorCastID GetColorCast()

    /// <summary>
    /// 明るさを設定する
    /// </summary>
    public void SetBrightness(int value)
    {
        mBrightness = value;
    } //public void SetBrightness(int value)

    /// <summary>
    /// 明るさを取得する
    /// </summary>
    public int GetBrightness()
    {
        return mBrightness;
    } //public int GetBrightness()

    /// <summary>
    /// コントラストを設定する
    /// </summary>
    public void SetContrast(int value)
    {
        mContrast = value;
    } //public void SetContrast(int value)

    /// <summary>
    /// コントラストを取得する
    /// </summary>
    public int GetContrast()
    {
        return mContrast;
    } //public int GetContrast()

    /// <summary>
    /// ハイライトを設定する
    /// </summary>
    public void SetHighlight(int value)
    {
        mHighlight = value;
    } //public void SetHighlight(int value)

    /// <summary>
    /// ハイライトを取得する
    /// </summary>
    public int GetHighlight()
    {
        return mHighlight;
    } //public int GetHighlight()

    /// <summary>
    /// シャドウを設定する
    /// </summary>
    public void SetShadow(int value)
    {
        mShadow = value;
    } //public void SetShadow(int value)

    /// <summary>
    /// シャドウを取得する
    /// </summary>
    public int GetShadow()
    {
        return mShadow;
    } //public int GetShadow()

    /// <summary>
    /// モノクロ調色の X 座標を設定する
    /// </summary>
    public void SetMonochromeX(int value)
    {
        mMonochromeX = value;
    } //public void SetMonochromeX(int value)

    /// <summary>
    /// モノクロ調色の X 座標を取得する
    /// </summary>
    public int GetMonochromeX()
    {
        return mMonochromeX;
    } //public int GetMonochromeX()

    /// <summary>
    /// モノクロ調色の Y 座標を設定する
    /// </summary>
    public void SetMonochromeY(int value)
    {
        mMonochromeY = value;
    } //public void SetMonochromeY(int value)

    /// <summary>
    /// モノクロ調色の Y 座標を取得する
    /// </summary>
    public int GetMonochromeY()
    {
        return mMonochromeY;
    } //public int GetMonochromeY()

    /// <summary>
    /// モノクロ写真の色調を設定する
    /// </summary>
    public void SetGrayScaleID(CsMonochromeID value)
    {
        mGrayScaleID = value;
    } //public void SetGrayScaleID(CsMonochromeID value)

    /// <summary>
    /// モノクロ写真の色調を取得する
    /// </summary>
    public CsMonochromeID GetGrayScaleID()
    {
        return mGrayScaleID;
    } //public CsMonochromeID GetGrayScaleID()

    /// <summary>
    /// モノクロ写真のコントラストを設定する
    /// </summary>
    public void SetMonoContrastyID(CsMonochromeContrastyID value)
    {
        mMonoContrastyID = value;
    } //public void SetMonoContrastyID(CsMonochromeContrastyID value)

    /// <summary>
    /// モノクロ写真のコントラストを取得する
    /// </summary>
    public CsMonochromeContrastyID GetMonoContrastyID()
    {
        return mMonoContrastyID;
    } //public CsMonochromeContrastyID GetMonoContrastyID()

    /// <summary>
    /// 選択中のトーンカーブのチャンネルを設定する
    /// </summary>
    public void SetToneCurveChannelID(CsToneCurveChannelID value)
    {
        mToneCurveChannelID = value;
    } //public void SetToneCurveChannelID(CsToneCurveChannelID value)

    /// <summary>
    /// 選択中のトーンカーブのチャンネルを取得する
    /// </summary>
    public CsToneCurveChannelID GetToneCurveChannelID()
    {
        return mToneCurveChannelID;
    } //public CsToneCurveChannelID GetToneCurveChannelID()

    /// <summary>
    /// 色かぶり補正を使用するかを設定する
    /// </summary>
    public void SetUseColorCast(bool value)
    {
        mUseColorCast = value;
    } //public void SetUseColorCast(bool value)

    /// <summary>
    /// 色かぶり補正を使用するかを取得する
    /// </summary>
    public bool IsUseColorCast()
    {
        return mUseColorCast;
    } //public bool IsUseColorCast()

    /// <summary>
    /// RGBのトーンカーブの点の数を設定する
    /// </summary>
    public void SetRGBToneCurvePointsCount(int value)
    {
        mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_RGB] = value;
    } //public void SetRGBToneCurvePointsCount(int value)

    /// <summary>
    /// RGBのトーンカーブの点の数を取得する
    /// </summary>
    public int GetRGBToneCurvePointsCount()
    {
        return mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_RGB];
    } //public int GetRGBToneCurvePointsCount()

    /// <summary>
    /// レッドのトーンカーブの点の数を設定する
    /// </summary>
    public void SetRedToneCurvePointsCount(int value)
    {
        mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_RED] = value;
    } //public void SetRedToneCurvePointsCount(int value)

    /// <summary>
    /// レッドのトーンカーブの点の数を取得する
    /// </summary>
    public int GetRedToneCurvePointsCount()
    {
        return mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_RED];
    } //public int GetRedToneCurvePointsCount()

    /// <summary>
    /// グリーンのトーンカーブの点の数を設定する
    /// </summary>
    public void SetGreenToneCurvePointsCount(int value)
    {
        mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_GREEN] = value;
    } //public void SetGreenToneCurvePointsCount(int value)

    /// <summary>
    /// グリーンのトーンカーブの点の数を取得する
    /// </summary>
    public int GetGreenToneCurvePointsCount()
    {
        return mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_GREEN];
    } //public int GetGreenToneCurvePointsCount()

    /// <summary>
    /// ブルーのトーンカーブの点の数を設定する
    /// </summary>
    public void SetBlueToneCurvePointsCount(int value)
    {
        mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_BLUE] = value;
    } //public void SetBlueToneCurvePointsCount(int value)

    /// <summary>
    /// ブルーのトーンカーブの点の数を取得する
    /// </summary>
    public int GetBlueToneCurvePointsCount()
    {
        return mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_BLUE];
    } //public int GetBlueToneCurvePointsCount()

    /// <summary>
    /// グレーのトーンカーブの点の数を設定する
    /// </summary>
    public void SetGrayToneCurvePointsCount(int value)
    {
        mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_GRAY] = value;
    } //public void SetGrayToneCurvePointsCount(int value)

    /// <summary>
    /// グレーのトーンカーブの点の数を取得する
    /// </summary>
    public int GetGrayToneCurvePointsCount()
    {
        return mToneCurvePointsCount[(int)CsToneCurveChannelID.CS_TONECURVECHANNELID_GRAY];
    } //public int GetGrayToneCurvePointsCount()

    /// <summary>
    /// トーンカーブの点を設定する
    /// </summary>
    /// <param name="channel">チャンネル</param>
    /// <param name="points">点の配列</param>
    /// <param name="count">点の数</param>
    public void SetToneCurvePoints(CsToneCurveChannelID channel, CsToneCurvePoint[] points, int count)
    {
        mToneCurvePoints[(int)channel] = points;
        mToneCurvePointsCount[(int)channel] = count;
    } //public void SetToneCurvePoints(CsToneCurveChannelID channel,CsToneCurvePoint[] points,int count)

    /// <summary>
    /// トーンカーブの点を取得する
    /// </summary>
    /// <param name="channel">チャンネル</param>
    /// <param name="count">点の数</param>
    /// <returns>点の配列（未設定なら null）</returns>
    public CsToneCurvePoint[] GetToneCurvePoints(CsToneCurveChannelID channel, out int count)
    {
        count = mToneCurvePointsCount[(int)channel];
        return mToneCurvePoints[(int)channel];
    } //public CsToneCurvePoint[] GetToneCurvePoints(CsToneCurveChannelID channel,out int count)
} //public class WinCorrectionSetting
