/*
 * Holds one color as four public ARGB bytes that callers set one by one, or all at once through
 * SetColor, and read back directly from the fields. Nothing native or unmanaged is held, so the
 * dispose chain ends in an empty ReleaseOnDispose and Dispose only calls GC.SuppressFinalize;
 * there is no finalizer to suppress.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using CNPSPAR;

/// <summary>
///WinFormアプリケーションから、WinColor.hを経由して利用する色情報クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinColor : IDisposable
{
    /// <summary>
    /// A値
    /// </summary>
    public byte Alpha;
    /// <summary>
    /// R値
    /// </summary>
    public byte Red;
    /// <summary>
    /// G値
    /// </summary>
    public byte Green;
    /// <summary>
    /// B値
    /// </summary>
    public byte Blue;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public WinColor()
    {
        // Every new color starts fully transparent black, with all four bytes 0, until SetColor or
        // a field write changes it.
        Alpha = 0;
        Red = 0;
        Green = 0;
        Blue = 0;
    }

    /// <summary>
    /// デストラクタ
    /// </summary>
    private void ReleaseOnDispose()
    {
    }

    /// <summary>
    /// 引数の色を設定する
    /// </summary>
    /// <param name="alpha">A値</param>
    /// <param name="red">R値</param>
    /// <param name="green">G値</param>
    /// <param name="blue">B値</param>
    public void SetColor(byte alpha, byte red, byte green, byte blue)
    {
        Alpha = alpha;
        Red = red;
        Green = green;
        Blue = blue;
    }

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
} //public class WinColor
