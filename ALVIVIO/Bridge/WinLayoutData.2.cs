/*
 * Frees a native layout-data block, held by pointer, at most once through ReleaseLayoutData and
 * then delete; the public Dispose and the finalizer both reach the same steps.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public class WinLayoutData : IDisposable
{
    /// <summary>
    /// Stays null when no block is held, and every disposal path tests this before touching it.
    /// </summary>
    unsafe private std.tr1.NativeLayoutData *mpNative;
    unsafe private void _ManagedDispose()
    {
        std.tr1.NativeLayoutData *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleaseLayoutData(((Block16Part23 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    unsafe private void _UnmanagedDispose()
    {
        std.tr1.NativeLayoutData *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleaseLayoutData(((Block16Part23 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    ~WinLayoutData()
    {
        Dispose(false);
    }
    /// <summary>
    /// The bool is marshaled as a single byte; true means the call came from Dispose, false from
    /// the finalizer.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        std.tr1.NativeLayoutData *__native_ref;
        if (disposing)
        {
            if ((mpNative != null))
            {
                __native_ref = mpNative;
                Module1.ReleaseLayoutData(((Block16Part23 *) (__native_ref)));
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
        // Dispose(true) frees the block first; SuppressFinalize then stops the finalizer from
        // running the release path again for this object.
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
