/*
 * Holds the colour management part of a colour setting as plain managed data: colour mode,
 * printer profile, rendering intent, colour management module, black point compensation and proof
 * mode. Each value is stored by its Set method as given; the four read back by the program have a
 * Get method. Nothing native is held.
 */
using System;

/// <summary>
///WinFormアプリケーションから、WinColorManagementSetting.hを経由して利用する、カラーマネージメント設定クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinColorManagementSetting
{
    /// <summary>
    /// カラーモード
    /// </summary>
    private CsColorMatchingID mColorMode;

    /// <summary>
    /// プリンタープロファイルのパス
    /// </summary>
    private string mPrinterProfile;

    /// <summary>
    /// レンダリングインテント
    /// </summary>
    private CsRenderingIntentID mRenderingIntent;

    /// <summary>
    /// カラーマネージメントモジュール
    /// </summary>
    private CsColorManagementModuleID mColorManagementModule;

    /// <summary>
    /// 黒点補正を使用するか
    /// </summary>
    private bool mBlackPoint;

    /// <summary>
    /// プルーフモードを使用するか
    /// </summary>
    private bool mUseProofMode;

    /// <summary>
    /// カラーモードを設定する
    /// </summary>
    public void SetColorMode(CsColorMatchingID value)
    {
        mColorMode = value;
    } //public void SetColorMode(CsColorMatchingID value)

    /// <summary>
    /// プリンタープロファイルのパスを設定する
    /// </summary>
    public void SetPrinterProfile(string value)
    {
        mPrinterProfile = value;
    } //public void SetPrinterProfile(string value)

    /// <summary>
    /// レンダリングインテントを設定する
    /// </summary>
    public void SetRenderingIntent(CsRenderingIntentID value)
    {
        mRenderingIntent = value;
    } //public void SetRenderingIntent(CsRenderingIntentID value)

    /// <summary>
    /// レンダリングインテントを取得する
    /// </summary>
    public CsRenderingIntentID GetRenderingIntent()
    {
        return mRenderingIntent;
    } //public CsRenderingIntentID GetRenderingIntent()

    /// <summary>
    /// カラーマネージメントモジュールを設定する
    /// </summary>
    public void SetColorManagementModule(CsColorManagementModuleID value)
    {
        mColorManagementModule = value;
    } //public void SetColorManagementModule(CsColorManagementModuleID value)

    /// <summary>
    /// カラーマネージメントモジュールを取得する
    /// </summary>
    public CsColorManagementModuleID GetColorManagementModule()
    {
        return mColorManagementModule;
    } //public CsColorManagementModuleID GetColorManagementModule()

    /// <summary>
    /// 黒点補正を使用するかを設定する
    /// </summary>
    public void SetBlackPoint(bool value)
    {
        mBlackPoint = value;
    } //public void SetBlackPoint(bool value)

    /// <summary>
    /// 黒点補正を使用するかを取得する
    /// </summary>
    public bool GetBlackPoint()
    {
        return mBlackPoint;
    } //public bool GetBlackPoint()

    /// <summary>
    /// プルーフモードを使用するかを設定する
    /// </summary>
    public void SetUseProofMode(bool value)
    {
        mUseProofMode = value;
    } //public void SetUseProofMode(bool value)

    /// <summary>
    /// プルーフモードを使用するかを取得する
    /// </summary>
    public bool GetUseProofMode()
    {
        return mUseProofMode;
    } //public bool GetUseProofMode()
} //public class WinColorManagementSetting
