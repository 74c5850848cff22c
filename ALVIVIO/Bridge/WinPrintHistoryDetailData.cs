/*
 * Carries a NativePrintHistoryDetailData pointer and returns it to NativeModule in two steps,
 * DestroyPrintHistoryDetailData on the block viewed as a SizedBlock16_22 and then Delete, whether
 * the object is disposed or only finalized. ReleaseOnDispose and ReleaseOnFinalize run these same
 * steps. The constructor allocates and constructs the block, and the Get, Is and Set methods read
 * and write its values through NativeModule.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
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

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public unsafe WinPrintHistoryDetailData()
    {
        // The native block is allocated and then constructed in place, as ARWinUIController.OnLoad
        // does; Dispose or the finalizer releases it. A failed allocation leaves the pointer null.
        NativePrintHistoryDetailData* native = (NativePrintHistoryDetailData*)NativeModule.New((ulong)sizeof(NativePrintHistoryDetailData));
        if (native != null)
        {
            NativeModule.CreatePrintHistoryDetailData((SizedBlock16_22*)native);
        }
        mpNative = native;
    }

    /// <summary>
    /// 名前を取得する
    /// </summary>
    public unsafe string GetName()
    {
        // The native text is copied into a new string, so the result stays valid after Dispose.
        return new string(NativeModule.GetPrintHistoryDetailDataName((SizedBlock16_22*)mpNative));
    }

    /// <summary>
    /// 名前を設定する
    /// </summary>
    public unsafe void SetName(string value)
    {
        // The text is pinned for the call only; native code keeps its own copy.
        fixed (char* pValue = value)
        {
            NativeModule.SetPrintHistoryDetailDataName((SizedBlock16_22*)mpNative, pValue);
        }
    }

    /// <summary>
    /// メモを取得する
    /// </summary>
    public unsafe string GetComment()
    {
        // The native text is copied into a new string, so the result stays valid after Dispose.
        return new string(NativeModule.GetPrintHistoryDetailDataComment((SizedBlock16_22*)mpNative));
    }

    /// <summary>
    /// メモを設定する
    /// </summary>
    public unsafe void SetComment(string value)
    {
        // The text is pinned for the call only; native code keeps its own copy.
        fixed (char* pValue = value)
        {
            NativeModule.SetPrintHistoryDetailDataComment((SizedBlock16_22*)mpNative, pValue);
        }
    }

    /// <summary>
    /// 印刷日時を取得する
    /// </summary>
    public unsafe string GetDate()
    {
        // The native text is copied into a new string, so the result stays valid after Dispose.
        return new string(NativeModule.GetPrintHistoryDetailDataDate((SizedBlock16_22*)mpNative));
    }

    /// <summary>
    /// ファイル名を取得する
    /// </summary>
    public unsafe string GetFilename()
    {
        // The native text is copied into a new string, so the result stays valid after Dispose.
        return new string(NativeModule.GetPrintHistoryDetailDataFilename((SizedBlock16_22*)mpNative));
    }

    /// <summary>
    /// 印刷結果（CS_PRINTHISTORY_RESULT の値）を取得する
    /// </summary>
    public unsafe int GetPrintResult()
    {
        return NativeModule.GetPrintHistoryDetailDataPrintResult((SizedBlock16_22*)mpNative);
    }

    /// <summary>
    /// 外部のお気に入りかを取得する
    /// </summary>
    public unsafe bool IsExternalFavorite()
    {
        return NativeModule.GetPrintHistoryDetailDataExternalFavorite((SizedBlock16_22*)mpNative);
    }

    /// <summary>
    /// 印刷履歴を使用するかを設定する
    /// </summary>
    public unsafe void SetApplyPrintHistory(bool value)
    {
        NativeModule.SetPrintHistoryDetailDataApplyPrintHistory((SizedBlock16_22*)mpNative, value);
    }

    /// <summary>
    /// 新しいお気に入りの元になる印刷履歴の名前を設定する
    /// </summary>
    public unsafe void SetPrintHistoryNameForNewFavorite(string value)
    {
        // The text is pinned for the call only; native code keeps its own copy.
        fixed (char* pValue = value)
        {
            NativeModule.SetPrintHistoryDetailDataPrintHistoryNameForNewFavorite((SizedBlock16_22*)mpNative, pValue);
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
