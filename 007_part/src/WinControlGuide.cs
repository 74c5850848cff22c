/*
 * Holds a NativeControlGuide pointer and, on Dispose or finalization, tears it down through
 * NativeModule.DestroyControlGuide, which takes it as the base type NativeControlGuideBase, before
 * handing it to NativeModule.Delete and clearing the field.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using FENLEMEX.Spectrum.Data.Print;
using CNPSPAR;

/// <summary>
///WinFormアプリケーションから、WinControlGuide.hを経由して利用する、コントロールガイド情報クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinControlGuide : IDisposable
{
    /// <summary>
    /// ネイティブデータ
    /// </summary>
    private unsafe NativeControlGuide* mpNative;

    /// <summary>
    /// デストラクタ
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        NativeControlGuide* native = mpNative;
        // A cleared pointer skips both native calls, so Dispose can be called more than once.
        if (native != null)
        {
            // The cast to NativeControlGuideBase* is a raw pointer conversion that leaves the
            // address unchanged.
            NativeModule.DestroyControlGuide((NativeControlGuideBase*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    /// <summary>
    /// ファイナライザ
    /// </summary>
    private unsafe void ReleaseOnFinalize()
    {
        NativeControlGuide* native = mpNative;
        if (native != null)
        {
            NativeModule.DestroyControlGuide((NativeControlGuideBase*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    ~WinControlGuide()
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
        GC.SuppressFinalize(this);
    }
} //public class WinControlGuide
