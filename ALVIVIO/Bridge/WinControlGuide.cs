/*
 * Holds a NativeControlGuide pointer and, on Dispose or finalization, tears it down through
 * NativeModule.DestroyControlGuide, which takes it as the base type NativeControlGuideBase, before
 * handing it to NativeModule.Delete and clearing the field. The Get methods read the guide's kind,
 * line ends and rectangle from that block, also through NativeModule.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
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

    /// <summary>
    /// ガイドの図形の種類を取得する
    /// </summary>
    public unsafe CS_CONTROL_GUIDE_GRAPHIC_TYPE GetControlGraphicType()
    {
        return (CS_CONTROL_GUIDE_GRAPHIC_TYPE)NativeModule.GetControlGuideControlGraphicType((NativeControlGuideBase*)mpNative);
    }

    /// <summary>
    /// ガイドの種類を取得する
    /// </summary>
    public unsafe CS_CONTROL_GUIDE_TYPE GetControlGuideType()
    {
        return (CS_CONTROL_GUIDE_TYPE)NativeModule.GetControlGuideControlGuideType((NativeControlGuideBase*)mpNative);
    }

    /// <summary>
    /// ガイド線の始点を取得する
    /// </summary>
    /// <returns>System.Windows.Point</returns>
    public unsafe ValueType GetGuideLineStart()
    {
        double x = 0;
        double y = 0;
        NativeModule.GetControlGuideGuideLineStart((NativeControlGuideBase*)mpNative, &x, &y);
        return new System.Windows.Point(x, y);
    }

    /// <summary>
    /// ガイド線の終点を取得する
    /// </summary>
    /// <returns>System.Windows.Point</returns>
    public unsafe ValueType GetGuideLineEnd()
    {
        double x = 0;
        double y = 0;
        NativeModule.GetControlGuideGuideLineEnd((NativeControlGuideBase*)mpNative, &x, &y);
        return new System.Windows.Point(x, y);
    }

    /// <summary>
    /// ガイド枠の範囲を取得する
    /// </summary>
    /// <returns>System.Windows.Rect</returns>
    public unsafe ValueType GetGuideRect()
    {
        double x = 0;
        double y = 0;
        double width = 0;
        double height = 0;
        NativeModule.GetControlGuideGuideRect((NativeControlGuideBase*)mpNative, &x, &y, &width, &height);
        return new System.Windows.Rect(x, y, width, height);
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
