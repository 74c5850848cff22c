/*
 * Owns one NativeIndexCellData pointer and releases it from whichever comes first, an explicit
 * Dispose or the finalizer. Each path calls NativeModule.DestroyIndexCellData with the pointer
 * cast to SizedBlock16_11, passes the same pointer to NativeModule.Delete, and clears the field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using CNPSPAR;

/// <summary>
///WinFormアプリケーションから、WinIndexCellData.hを経由して利用する、インデックスセル情報クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinIndexCellData : IDisposable
{
    /// <summary>
    /// ネイティブデータ
    /// </summary>
    private unsafe NativeIndexCellData* mpNative;

    /// <summary>
    /// デストラクタ
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        NativeIndexCellData* native = mpNative;
        if (native != null)
        {
            NativeModule.DestroyIndexCellData((SizedBlock16_11*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    /// <summary>
    /// ファイナライザ
    /// </summary>
    private unsafe void ReleaseOnFinalize()
    {
        NativeIndexCellData* native = mpNative;
        if (native != null)
        {
            NativeModule.DestroyIndexCellData((SizedBlock16_11*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    ~WinIndexCellData()
    {
        // Passing false routes to ReleaseOnFinalize, which repeats the dispose steps.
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
        // After Dispose the finalizer is taken off the queue, so the finalize path runs only for
        // objects that were never disposed.
        GC.SuppressFinalize(this);
    }
} //public class WinIndexCellData
