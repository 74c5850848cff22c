/*
 * Holds one colour setting as the engine reports it: its colour management part, its colour
 * correction part and whether it prints in gray scale, all set once in the constructor. The two
 * parts are returned as the same objects every time, so a change made through GetCMSetting or
 * GetCorrectionSetting stays in this setting. Nothing native is held, so disposing releases
 * nothing.
 */
using System;

/// <summary>
///WinFormアプリケーションから、WinColorSetting.hを経由して利用する、色設定クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinColorSetting : IDisposable
{
    /// <summary>
    /// カラーマネージメント設定
    /// </summary>
    private WinColorManagementSetting mCMSetting;

    /// <summary>
    /// 色補正設定
    /// </summary>
    private WinCorrectionSetting mCorrectionSetting;

    /// <summary>
    /// グレースケール印刷か
    /// </summary>
    private bool mIsGrayScalePrint;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inCMSetting">カラーマネージメント設定</param>
    /// <param name="inCorrectionSetting">色補正設定</param>
    /// <param name="inIsGrayScalePrint">グレースケール印刷か</param>
    public WinColorSetting(WinColorManagementSetting inCMSetting, WinCorrectionSetting inCorrectionSetting, bool inIsGrayScalePrint)
    {
        mCMSetting = inCMSetting;
        mCorrectionSetting = inCorrectionSetting;
        mIsGrayScalePrint = inIsGrayScalePrint;
    } //public WinColorSetting(WinColorManagementSetting inCMSetting,WinCorrectionSetting inCorrectionSetting,bool inIsGrayScalePrint)

    /// <summary>
    /// カラーマネージメント設定を取得する
    /// </summary>
    public WinColorManagementSetting GetCMSetting()
    {
        return mCMSetting;
    } //public WinColorManagementSetting GetCMSetting()

    /// <summary>
    /// 色補正設定を取得する
    /// </summary>
    public WinCorrectionSetting GetCorrectionSetting()
    {
        return mCorrectionSetting;
    } //public WinCorrectionSetting GetCorrectionSetting()

    /// <summary>
    /// グレースケール印刷かを取得する
    /// </summary>
    public bool IsGrayScalePrint()
    {
        return mIsGrayScalePrint;
    } //public bool IsGrayScalePrint()

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinColorSetting
