/*
 * Keeps a NativeLayoutData pointer for its lifetime and gives it back through NativeModule when
 * the object is disposed or, failing that, finalized. Destruction goes through DestroyLayoutData,
 * which takes the pointer as a SizedBlock16_13, and the block then goes to NativeModule.Delete.
 * The Get methods read the grid's current values and limits from the same block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using CNPSPAR;

/// <summary>
///WinFormアプリケーションから、WinLayoutData.hを経由して利用する、レイアウト情報クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinLayoutData : IDisposable
{
    /// <summary>
    /// ネイティブデータ
    /// </summary>
    private unsafe NativeLayoutData* mpNative;

    /// <summary>
    /// デストラクタ
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        NativeLayoutData* native = mpNative;
        if (native != null)
        {
            NativeModule.DestroyLayoutData((SizedBlock16_13*)native);
            NativeModule.Delete(native);
            // Nulling the field after the release means the null test above skips the native calls
            // on any later Dispose.
            mpNative = null;
        }
    }

    /// <summary>
    /// ファイナライザ
    /// </summary>
    private unsafe void ReleaseOnFinalize()
    {
        NativeLayoutData* native = mpNative;
        if (native != null)
        {
            NativeModule.DestroyLayoutData((SizedBlock16_13*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    /// <summary>
    /// 列数を取得する
    /// </summary>
    public unsafe int GetNumOfCol()
    {
        return NativeModule.GetLayoutDataNumOfCol((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 行数を取得する
    /// </summary>
    public unsafe int GetNumOfRow()
    {
        return NativeModule.GetLayoutDataNumOfRow((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 横方向の間隔を取得する
    /// </summary>
    public unsafe int GetHorizontalGap()
    {
        return NativeModule.GetLayoutDataHorizontalGap((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 縦方向の間隔を取得する
    /// </summary>
    public unsafe int GetVerticalGap()
    {
        return NativeModule.GetLayoutDataVerticalGap((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// セルの幅を取得する
    /// </summary>
    public unsafe int GetCellWidth()
    {
        return NativeModule.GetLayoutDataCellWidth((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// セルの高さを取得する
    /// </summary>
    public unsafe int GetCellHeight()
    {
        return NativeModule.GetLayoutDataCellHeight((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 列数の上限を取得する
    /// </summary>
    public unsafe int GetMaxColumns()
    {
        return NativeModule.GetLayoutDataMaxColumns((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 行数の上限を取得する
    /// </summary>
    public unsafe int GetMaxRows()
    {
        return NativeModule.GetLayoutDataMaxRows((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 横方向の間隔の上限を取得する
    /// </summary>
    public unsafe int GetMaxHorizonGap()
    {
        return NativeModule.GetLayoutDataMaxHorizonGap((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 縦方向の間隔の上限を取得する
    /// </summary>
    public unsafe int GetMaxVerticalGap()
    {
        return NativeModule.GetLayoutDataMaxVerticalGap((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// セルの幅の上限を取得する
    /// </summary>
    public unsafe int GetMaxCellWidth()
    {
        return NativeModule.GetLayoutDataMaxCellWidth((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// セルの高さの上限を取得する
    /// </summary>
    public unsafe int GetMaxCellHeight()
    {
        return NativeModule.GetLayoutDataMaxCellHeight((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 列数の下限を取得する
    /// </summary>
    public unsafe int GetMinColumns()
    {
        return NativeModule.GetLayoutDataMinColumns((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 行数の下限を取得する
    /// </summary>
    public unsafe int GetMinRows()
    {
        return NativeModule.GetLayoutDataMinRows((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 横方向の間隔の下限を取得する
    /// </summary>
    public unsafe int GetMinHorizonGap()
    {
        return NativeModule.GetLayoutDataMinHorizonGap((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// 縦方向の間隔の下限を取得する
    /// </summary>
    public unsafe int GetMinVerticalGap()
    {
        return NativeModule.GetLayoutDataMinVerticalGap((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// セルの幅の下限を取得する
    /// </summary>
    public unsafe int GetMinCellWidth()
    {
        return NativeModule.GetLayoutDataMinCellWidth((SizedBlock16_13*)mpNative);
    }

    /// <summary>
    /// セルの高さの下限を取得する
    /// </summary>
    public unsafe int GetMinCellHeight()
    {
        return NativeModule.GetLayoutDataMinCellHeight((SizedBlock16_13*)mpNative);
    }

    ~WinLayoutData()
    {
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
            // On the finalizer path only the native block is touched, never another managed
            // object.
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinLayoutData
