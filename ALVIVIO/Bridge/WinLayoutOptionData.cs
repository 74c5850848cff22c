/*
 * Exposes three layout options, fit to paper size, black background and margin alignment, which
 * live in a native block rather than in managed fields. The constructor allocates and constructs
 * the block, each getter and setter reads or writes it directly through Module1, and Dispose or
 * the finalizer releases and deletes it. Nothing is cached on the managed side, so each get reads
 * the native block anew.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public class WinLayoutOptionData : IDisposable
{
    /// <summary>
    /// This is null when allocation fails or after disposal; the accessors pass it on without
    /// checking, so they belong between construction and Dispose.
    /// </summary>
    unsafe private std.tr1.NativeLayoutOptionData *mpNative;
    unsafe private void _ManagedDispose()
    {
        std.tr1.NativeLayoutOptionData *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleaseLayoutOptionData(((Block16Part24 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    unsafe private void _UnmanagedDispose()
    {
        std.tr1.NativeLayoutOptionData *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleaseLayoutOptionData(((Block16Part24 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public unsafe WinLayoutOptionData()
    {
        // The native block is allocated and then constructed in place, as ARWinUIController.OnLoad
        // does; Dispose or the finalizer releases it. A failed allocation leaves the pointer null.
        std.tr1.NativeLayoutOptionData* native = (std.tr1.NativeLayoutOptionData*)NativeModule.New((ulong)sizeof(std.tr1.NativeLayoutOptionData));
        if (native != null)
        {
            Module1.ConstructLayoutOptionData((Block16Part24*)native);
        }
        mpNative = native;
    }

    /// <summary>
    /// 用紙サイズに合わせるかを取得する
    /// </summary>
    public unsafe bool IsPaperSizeFit()
    {
        return Module1.GetLayoutOptionDataPaperSizeFit(((Block16Part24 *) (mpNative)));
    }

    /// <summary>
    /// 用紙サイズに合わせるかを設定する
    /// </summary>
    public unsafe void SetPaperSizeFit(bool value)
    {
        Module1.SetLayoutOptionDataPaperSizeFit(((Block16Part24 *) (mpNative)), value);
    }

    /// <summary>
    /// 背景を黒にするかを取得する
    /// </summary>
    public unsafe bool IsBackgroundBlack()
    {
        return Module1.GetLayoutOptionDataBackgroundBlack(((Block16Part24 *) (mpNative)));
    }

    /// <summary>
    /// 背景を黒にするかを設定する
    /// </summary>
    public unsafe void SetBackgroundBlack(bool value)
    {
        Module1.SetLayoutOptionDataBackgroundBlack(((Block16Part24 *) (mpNative)), value);
    }

    /// <summary>
    /// 余白揃えを取得する
    /// </summary>
    public unsafe CS_MARGIN_ALIGNMENT GetMarginAlignment()
    {
        // The native int is cast to the enum without checking, so a value with no named member
        // comes back as an unnamed CS_MARGIN_ALIGNMENT rather than as an error.
        return (CS_MARGIN_ALIGNMENT)Module1.GetLayoutOptionDataMarginAlignment(((Block16Part24 *) (mpNative)));
    }

    /// <summary>
    /// 余白揃えを設定する
    /// </summary>
    public unsafe void SetMarginAlignment(CS_MARGIN_ALIGNMENT value)
    {
        // The enum goes to native code as its underlying int; for example, a member declared as 2
        // is passed as 2.
        Module1.SetLayoutOptionDataMarginAlignment(((Block16Part24 *) (mpNative)), (int)value);
    }

    ~WinLayoutOptionData()
    {
        Dispose(false);
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        std.tr1.NativeLayoutOptionData *__native_ref;
        // disposing is true from Dispose and false from the finalizer; both routes release the
        // block, delete it and null the pointer, in that order.
        if (disposing)
        {
            if ((mpNative != null))
            {
                __native_ref = mpNative;
                Module1.ReleaseLayoutOptionData(((Block16Part24 *) (__native_ref)));
                Module1.delete(((void *) (__native_ref)));
                // Nulling here makes a repeated Dispose skip the release, and it leaves the
                // accessors with a null pointer afterwards.
                mpNative = null;
            }
        }
        else
        {
            _UnmanagedDispose();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
