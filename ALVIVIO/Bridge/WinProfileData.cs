/*
 * One printer profile of the colour management list: the path of the profile file, set once in
 * the constructor and read back through GetProfilePath. Nothing native is held, so disposing
 * releases nothing.
 */
using System;

/// <summary>
///WinFormアプリケーションから、WinProfileData.hを経由して利用する、プロファイル情報クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinProfileData : IDisposable
{
    /// <summary>
    /// プロファイルのパス
    /// </summary>
    private string mProfilePath;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inProfilePath">プロファイルのパス</param>
    public WinProfileData(string inProfilePath)
    {
        mProfilePath = inProfilePath;
    } //public WinProfileData(string inProfilePath)

    /// <summary>
    /// プロファイルのパスを取得する
    /// </summary>
    /// <returns>プロファイルのパス</returns>
    public string GetProfilePath()
    {
        return mProfilePath;
    } //public string GetProfilePath()

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinProfileData
