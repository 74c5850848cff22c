/*
 * Stores one print setting entry as a title string, a value string and a Linage number behind
 * plain get and set properties with no checks. It holds no native data, so Dispose reaches an
 * empty ReleaseOnDispose, and the class has no finalizer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using CNPSPAR;

/// <summary>
///WinFormアプリケーションから、WinSettingInfo.hを経由して利用する、印刷設定内容保存用クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinSettingInfo : IDisposable //印刷設定内容保存用クラス
{
    /// <summary>
    /// Unset fields read back as null for Title and Value and 0 for Linage, since the constructor
    /// assigns nothing.
    /// </summary>
    private string mTitle;
    private string mValue;
    private uint mLinage;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public WinSettingInfo()
    {
    } //public WinSettingInfo()

    private void ReleaseOnDispose()
    {
    } //private void ReleaseOnDispose()

    /// <summary>
    /// タイトルの設定
    /// </summary>
    /// <param name="value">設定値</param>
    public string Title
    {
        get { return mTitle; }
        set { mTitle = value; }
    } //public string Title

    /// <summary>
    /// 値の設定
    /// </summary>
    /// <param name="value">設定値</param>
    public string Value
    {
        get { return mValue; }
        set { mValue = value; }
    } //public string Value

    /// <summary>
    /// 列位置の設定
    /// </summary>
    /// <param name="value">設定値</param>
    public uint Linage
    {
        get { return mLinage; }
        set { mLinage = value; }
    } //public uint Linage

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Releases nothing; the values stay readable after Dispose.
        GC.SuppressFinalize(this);
    }
} //public class WinSettingInfo
