/*
 * One font of the text settings font list: the font family name, set once in the constructor and
 * read back through GetFamilyName. Nothing native is held, so disposing releases nothing.
 */
using System;

/// <summary>
///WinFormアプリケーションから、WinFontFamilyDisplayNameItem.hを経由して利用する、フォントファミリー表示名クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinFontFamilyDisplayNameItem : IDisposable
{
    /// <summary>
    /// フォントファミリー名
    /// </summary>
    private string mFamilyName;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inFamilyName">フォントファミリー名</param>
    public WinFontFamilyDisplayNameItem(string inFamilyName)
    {
        mFamilyName = inFamilyName;
    } //public WinFontFamilyDisplayNameItem(string inFamilyName)

    /// <summary>
    /// フォントファミリー名を取得する
    /// </summary>
    /// <returns>フォントファミリー名</returns>
    public string GetFamilyName()
    {
        return mFamilyName;
    } //public string GetFamilyName()

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinFontFamilyDisplayNameItem
