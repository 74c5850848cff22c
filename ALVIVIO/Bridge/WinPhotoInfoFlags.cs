/*
 * Owns one NativePhotoInfoFlags pointer and frees it at most once, from Dispose or, when Dispose
 * is never called, from the finalizer. Both release paths make the same two calls in order,
 * NativeModule.DestroyPhotoInfoFlags on the block seen as a SizedBlock16_42 and then
 * NativeModule.Delete, and then null the field. The Get and Is methods read the item's name, type
 * and checked state from the same block.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using CNPSPAR;

/// <summary>
///WinFormアプリケーションから、WinPhotoInfoFlags.hを経由して利用する、写真の付加情報取得メソッドマスク設定用クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinPhotoInfoFlags : IDisposable
{
    /// <summary>
    /// ネイティブデータ
    /// </summary>
    private unsafe NativePhotoInfoFlags* mpNative;

    /// <summary>
    /// デストラクタ
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        NativePhotoInfoFlags* native = mpNative;
        // The null check, together with nulling the field after the release, turns a repeated
        // Dispose into a no-op, so the native calls never see the same pointer twice.
        if (native != null)
        {
            NativeModule.DestroyPhotoInfoFlags((SizedBlock16_42*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    /// <summary>
    /// ファイナライザ
    /// </summary>
    private unsafe void ReleaseOnFinalize()
    {
        NativePhotoInfoFlags* native = mpNative;
        if (native != null)
        {
            NativeModule.DestroyPhotoInfoFlags((SizedBlock16_42*)native);
            NativeModule.Delete(native);
            mpNative = null;
        }
    }

    /// <summary>
    /// 項目名を取得する
    /// </summary>
    public unsafe string GetName()
    {
        // The native text is copied into a new string, so the result stays valid after Dispose.
        return new string(NativeModule.GetPhotoInfoFlagsName((SizedBlock16_42*)mpNative));
    }

    /// <summary>
    /// 写真情報の種類を取得する
    /// </summary>
    public unsafe CS_PHOTOINFOTYPE GetPhotoInfoType()
    {
        return (CS_PHOTOINFOTYPE)NativeModule.GetPhotoInfoFlagsPhotoInfoType((SizedBlock16_42*)mpNative);
    }

    /// <summary>
    /// 付与するかを取得する
    /// </summary>
    public unsafe bool IsChecked()
    {
        return NativeModule.GetPhotoInfoFlagsChecked((SizedBlock16_42*)mpNative);
    }

    ~WinPhotoInfoFlags()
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
} //public class WinPhotoInfoFlags
