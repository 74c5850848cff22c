/*
 * Keeps a NativeLayoutData pointer for its lifetime and gives it back through NativeModule when
 * the object is disposed or, failing that, finalized. Destruction goes through DestroyLayoutData,
 * which takes the pointer as a SizedBlock16_13, and the block then goes to NativeModule.Delete.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using FENLEMEX.Spectrum.Data.Print;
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
