/*
 * Holds the pointer to one native preview-page block and releases and deletes it at most once,
 * whichever of Dispose or the finalizer comes first. After either path clears the pointer, the
 * other finds null and skips the work.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public class WinPreviewPageData : IDisposable
{
    unsafe private std.tr1.NativePreviewPageData *mpNative;
    unsafe private void _ManagedDispose()
    {
        std.tr1.NativePreviewPageData *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleasePreviewPageData(((Block16Part33 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    /// <summary>
    /// Used on the finalizer path, where it performs the same release, delete and clear as the
    /// disposing branch.
    /// </summary>
    unsafe private void _UnmanagedDispose()
    {
        std.tr1.NativePreviewPageData *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleasePreviewPageData(((Block16Part33 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    ~WinPreviewPageData()
    {
        Dispose(false);
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        std.tr1.NativePreviewPageData *__native_ref;
        if (disposing)
        {
            if ((mpNative != null))
            {
                __native_ref = mpNative;
                Module1.ReleasePreviewPageData(((Block16Part33 *) (__native_ref)));
                Module1.delete(((void *) (__native_ref)));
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
        // Suppressing finalization once the block is gone spares the object a finalizer pass that
        // would only find a null pointer.
        GC.SuppressFinalize(this);
    }
}
