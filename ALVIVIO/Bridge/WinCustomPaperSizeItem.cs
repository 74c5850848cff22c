/*
 * Describes one custom paper size through three public fields, Name, Width and Height, that
 * callers fill and read directly, alongside a NativeCustomPaperSizeItem pointer released on
 * Dispose or finalization. Release calls NativeModule.DestroyCustomPaperSizeItem with the pointer
 * as a SizedBlock16_03, then NativeModule.Delete, then clears it. The constructor allocates and
 * constructs that block, and SetID writes the item's ID into it.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using CNPSPAR;

/// <summary>
///WinFormアプリケーションから、WinCustomPaperSize.hを経由して利用する、カスタム用紙サイズ格納クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinCustomPaperSizeItem : IDisposable
{
    //ユーザーが作成したカスタム用紙サイズの名前
    public string Name;
    //幅
    public int Width;
    //高さ
    public int Height;

    /// <summary>
    /// ネイティブデータ
    /// </summary>
    private unsafe NativeCustomPaperSizeItem* mpNative;

    /// <summary>
    /// デストラクタ
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        NativeCustomPaperSizeItem* native = mpNative;
        if (native != null)
        {
            // Only the native block is released; Name, Width and Height keep their values after
            // Dispose.
            NativeModule.DestroyCustomPaperSizeItem((SizedBlock16_03*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    /// <summary>
    /// ファイナライザ
    /// </summary>
    private unsafe void ReleaseOnFinalize()
    {
        NativeCustomPaperSizeItem* native = mpNative;
        if (native != null)
        {
            NativeModule.DestroyCustomPaperSizeItem((SizedBlock16_03*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public unsafe WinCustomPaperSizeItem()
    {
        // The native block is allocated and then constructed in place, as ARWinUIController.OnLoad
        // does; Dispose or the finalizer releases it. A failed allocation leaves the pointer null.
        NativeCustomPaperSizeItem* native = (NativeCustomPaperSizeItem*)NativeModule.New((ulong)sizeof(NativeCustomPaperSizeItem));
        if (native != null)
        {
            NativeModule.CreateCustomPaperSizeItem((SizedBlock16_03*)native);
        }
        mpNative = native;
    }

    /// <summary>
    /// 用紙サイズIDを設定する
    /// </summary>
    public unsafe void SetID(int value)
    {
        NativeModule.SetCustomPaperSizeItemID((SizedBlock16_03*)mpNative, value);
    }

    ~WinCustomPaperSizeItem()
    {
        // Runs only when Dispose was never called, because Dispose suppresses finalization.
        Dispose(false);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseOnDispose();
        }
        else
        {
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinCustomPaperSizeItem
