/*
 * One entry of a print engine list (paper source, print quality, roll paper width or auto cut): the ID the engine knows it by and the
 * name shown in the list, both set once in the constructor and read back through GetID and
 * GetName. Nothing native is held, so disposing releases nothing.
 */
using System;

/// <summary>
///WinFormアプリケーションから、WinCIPEIDItem.hを経由して利用する、給紙方法・印刷品質などのID項目クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinCIPEIDItem : IDisposable
{
    /// <summary>
    /// ID
    /// </summary>
    private int mID;

    /// <summary>
    /// 表示名
    /// </summary>
    private string mName;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inID">ID</param>
    /// <param name="inName">表示名</param>
    public WinCIPEIDItem(int inID, string inName)
    {
        mID = inID;
        mName = inName;
    } //public WinCIPEIDItem(int inID,string inName)

    /// <summary>
    /// IDを取得する
    /// </summary>
    /// <returns>ID</returns>
    public int GetID()
    {
        return mID;
    } //public int GetID()

    /// <summary>
    /// 表示名を取得する
    /// </summary>
    /// <returns>表示名</returns>
    public string GetName()
    {
        return mName;
    } //public string GetName()

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinCIPEIDItem
