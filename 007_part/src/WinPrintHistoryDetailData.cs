/*
 * Carries a NativePrintHistoryDetailData pointer and returns it to NativeModule in two steps,
 * DestroyPrintHistoryDetailData on the block viewed as a SizedBlock16_22 and then Delete, whether
 * the object is disposed or only finalized. ReleaseOnDispose and ReleaseOnFinalize run these same
 * steps.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using FENLEMEX.Spectrum.Data.Print;
using CNPSPAR;

/// <summary>
///WinFormアプリケーションから、WinPrintHistoryDetailData.hを経由して利用する、印刷履歴詳細情報クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinPrintHistoryDetailData : IDisposable
{
    /// <summary>
    /// ネイティブデータ
    /// </summary>
    private unsafe NativePrintHistoryDetailData* mpNative;

    /// <summary>
    /// デストラクタ
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        NativePrintHistoryDetailData* native = mpNative;
        // Checking a local copy and nulling the field afterwards lets later calls see no block and
        // skip the release.
        if (native != null)
        {
            NativeModule.DestroyPrintHistoryDetailData((SizedBlock16_22*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    /// <summary>
    /// ファイナライザ
    /// </summary>
    private unsafe void ReleaseOnFinalize()
    {
        NativePrintHistoryDetailData* native = mpNative;
        if (native != null)
        {
            NativeModule.DestroyPrintHistoryDetailData((SizedBlock16_22*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    ~WinPrintHistoryDetailData()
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
            ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Called after the release so the finalizer never runs the same steps again.
        GC.SuppressFinalize(this);
    }
} //public class WinPrintHistoryDetailData
