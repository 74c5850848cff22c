/*
 * One entry of the favourite print settings list: its index in the list, its name and the kind of
 * data it stands for, set once in the constructor and read back through Get methods. It is the
 * user's custom setting when that kind is CUSTOMSETTING. Nothing native is held, so disposing
 * releases nothing.
 */
using System;

/// <summary>
///WinFormアプリケーションから、WinFavoriteItem.hを経由して利用する、お気に入り印刷設定項目クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinFavoriteItem : IDisposable
{
    /// <summary>
    /// お気に入りリスト内のインデックス
    /// </summary>
    private int mIndex;

    /// <summary>
    /// お気に入り名
    /// </summary>
    private string mName;

    /// <summary>
    /// データ種別
    /// </summary>
    private CS_FAVORITEDATATYPE mSettingDataType;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inIndex">お気に入りリスト内のインデックス</param>
    /// <param name="inName">お気に入り名</param>
    /// <param name="inSettingDataType">データ種別</param>
    public WinFavoriteItem(int inIndex, string inName, CS_FAVORITEDATATYPE inSettingDataType)
    {
        mIndex = inIndex;
        mName = inName;
        mSettingDataType = inSettingDataType;
    } //public WinFavoriteItem(int inIndex,string inName,CS_FAVORITEDATATYPE inSettingDataType)

    /// <summary>
    /// お気に入りリスト内のインデックスを取得する
    /// </summary>
    /// <returns>インデックス</returns>
    public int GetIndex()
    {
        return mIndex;
    } //public int GetIndex()

    /// <summary>
    /// お気に入り名を取得する
    /// </summary>
    /// <returns>お気に入り名</returns>
    public string GetName()
    {
        return mName;
    } //public string GetName()

    /// <summary>
    /// データ種別を取得する
    /// </summary>
    /// <returns>データ種別</returns>
    public CS_FAVORITEDATATYPE GetSettingDataType()
    {
        return mSettingDataType;
    } //public CS_FAVORITEDATATYPE GetSettingDataType()

    /// <summary>
    /// カスタム設定かを取得する
    /// </summary>
    /// <returns>true：カスタム設定</returns>
    public bool IsCustomSetting()
    {
        return (mSettingDataType == CS_FAVORITEDATATYPE.CUSTOMSETTING);
    } //public bool IsCustomSetting()

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinFavoriteItem
