/*
 * Pairs a display string with an integer ID so one object can sit in a combo box and map the
 * chosen entry back to its ID. ToString returns the string, which is what a WPF ComboBox shows for
 * an item when no template or display path is set, and GetID gives the key. Nothing native is
 * held, so disposing releases nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using CNPSPAR;

/// <summary>
///コンボボックスの値取得用クラス
///MFCからコンボボックスの値を取得するために使用するクラス
///
/// C++/CLI用クラス
///</summary>
public class WinComboBoxIDStringItem : IDisposable //コンボボックスの値保存用クラス
{
    private string mString;
    private int mID;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inString">文字列</param>
    /// <param name="inID">ID</param>
    public WinComboBoxIDStringItem(string inString, int inID)
    {
        // Both values are stored as given; a null string is kept and returned by GetString and
        // ToString.
        mString = inString;
        mID = inID;
    } //public WinComboBoxIDStringItem(string inString,int inID)

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public WinComboBoxIDStringItem()
    {
    } //public WinComboBoxIDStringItem()

    private void ReleaseOnDispose()
    {
    } //private void ReleaseOnDispose()

    /// <summary>
    /// 文字列を設定する
    /// </summary>
    /// <param name="inString">文字列</param>
    public void SetString(string inString)
    {
        // With the parameterless constructor the string stays null until this is called, and the
        // ID stays 0 until SetID.
        mString = inString;
    } //public void SetString(string inString)

    /// <summary>
    /// 文字列を取得する
    /// </summary>
    /// <returns>文字列</returns>
    public string GetString()
    {
        return mString;
    } //public string GetString()

    /// <summary>
    /// IDを設定する
    /// </summary>
    /// <param name="inID">ID</param>
    public void SetID(int inID)
    {
        mID = inID;
    } //public void SetID(int inID)

    /// <summary>
    /// IDを取得する
    /// </summary>
    /// <returns>ID</returns>
    public int GetID()
    {
        return mID;
    } //public int GetID()

    /// <summary>
    /// コンボボックスに表示させたい文字列用クラスを返す
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString()
    {
        return mString;
    } //public override string ToString()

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
        GC.SuppressFinalize(this);
    }
} //public class WinComboBoxIDStringItem
