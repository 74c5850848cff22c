using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public class WinIDStringItem : IDisposable
{
    unsafe private std.tr1.NativeIDStringItem *mpNative;
    unsafe private void _ManagedDispose()
    {
        std.tr1.NativeIDStringItem *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleaseIDStringItem(((Block16Part18 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    unsafe private void _UnmanagedDispose()
    {
        std.tr1.NativeIDStringItem *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleaseIDStringItem(((Block16Part18 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public unsafe WinIDStringItem()
    {
        // The native block is allocated and then constructed in place, as ARWinUIController.OnLoad
        // does; Dispose or the finalizer releases it. A failed allocation leaves the pointer null.
        std.tr1.NativeIDStringItem* native = (std.tr1.NativeIDStringItem*)NativeModule.New((ulong)sizeof(std.tr1.NativeIDStringItem));
        if (native != null)
        {
            Module1.ConstructIDStringItem((Block16Part18*)native);
        }
        mpNative = native;
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inString">文字列</param>
    /// <param name="inID">ID</param>
    public unsafe WinIDStringItem(string inString, int inID) : this()
    {
        // The text is pinned for the call only; native code keeps its own copy.
        fixed (char* pString = inString)
        {
            Module1.SetIDStringItemString(((Block16Part18 *) (mpNative)), pString);
        }
        SetID(inID);
    }

    /// <summary>
    /// IDを取得する
    /// </summary>
    public unsafe int GetID()
    {
        return Module1.GetIDStringItemID(((Block16Part18 *) (mpNative)));
    }

    /// <summary>
    /// IDを設定する
    /// </summary>
    public unsafe void SetID(int value)
    {
        Module1.SetIDStringItemID(((Block16Part18 *) (mpNative)), value);
    }

    /// <summary>
    /// 文字列を取得する
    /// </summary>
    public unsafe string GetString()
    {
        // The native text is copied into a new string, so the result stays valid after Dispose.
        return new string(Module1.GetIDStringItemString(((Block16Part18 *) (mpNative))));
    }

    ~WinIDStringItem()
    {
        Dispose(false);
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        std.tr1.NativeIDStringItem *__native_ref;
        if (disposing)
        {
            if ((mpNative != null))
            {
                __native_ref = mpNative;
                Module1.ReleaseIDStringItem(((Block16Part18 *) (__native_ref)));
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
        GC.SuppressFinalize(this);
    }
}
