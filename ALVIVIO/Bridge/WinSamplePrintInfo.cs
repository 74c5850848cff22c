/*
 * Carries sample-print settings, a correction type plus three integer IDs for color balance,
 * pattern size and parameter size, inside a native block instead of managed fields. The
 * constructor allocates and constructs that block, each accessor forwards straight to a matching
 * Module1 get or set call on it, and Dispose or the finalizer releases and deletes it. Because
 * nothing is cached, a get reads the native block each time.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public class WinSamplePrintInfo : IDisposable
{
    /// <summary>
    /// Every accessor passes this to Module1 without a null test, so calls must come after the
    /// constructor and before Dispose.
    /// </summary>
    unsafe private std.tr1.NativeSamplePrintInfo *mpNative;
    unsafe private void _ManagedDispose()
    {
        std.tr1.NativeSamplePrintInfo *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleaseSamplePrintInfo(((Block16Part40 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    unsafe private void _UnmanagedDispose()
    {
        std.tr1.NativeSamplePrintInfo *__native_ref;
        if ((mpNative != null))
        {
            __native_ref = mpNative;
            Module1.ReleaseSamplePrintInfo(((Block16Part40 *) (__native_ref)));
            Module1.delete(((void *) (__native_ref)));
            mpNative = null;
        }
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public unsafe WinSamplePrintInfo()
    {
        // The native block is allocated and then constructed in place, as ARWinUIController.OnLoad
        // does; Dispose or the finalizer releases it. A failed allocation leaves the pointer null.
        std.tr1.NativeSamplePrintInfo* native = (std.tr1.NativeSamplePrintInfo*)NativeModule.New((ulong)sizeof(std.tr1.NativeSamplePrintInfo));
        if (native != null)
        {
            Module1.ConstructSamplePrintInfo((Block16Part40*)native);
        }
        mpNative = native;
    }

    /// <summary>
    /// 補正の種類を取得する
    /// </summary>
    public unsafe CS_SAMPLEPRINT_CORRECTIONTYPE GetCorrectionType()
    {
        // The int from native code is cast to the enum unchecked, so a number that matches no
        // member still yields a CS_SAMPLEPRINT_CORRECTIONTYPE value.
        return (CS_SAMPLEPRINT_CORRECTIONTYPE)Module1.GetSamplePrintInfoCorrectionType(((Block16Part40 *) (mpNative)));
    }

    /// <summary>
    /// 補正の種類を設定する
    /// </summary>
    public unsafe void SetCorrectionType(CS_SAMPLEPRINT_CORRECTIONTYPE value)
    {
        // The enum is sent as its underlying int, the same form the getter casts back from, so the
        // getter's cast reverses this one.
        Module1.SetSamplePrintInfoCorrectionType(((Block16Part40 *) (mpNative)), (int)value);
    }

    /// <summary>
    /// カラーバランスの種類のIDを取得する
    /// </summary>
    public unsafe int GetColorBalanceType()
    {
        // The ID is passed through as a raw int with no range check here; the same holds for the
        // pattern-size and parameter-size accessors below.
        return Module1.GetSamplePrintInfoColorBalanceType(((Block16Part40 *) (mpNative)));
    }

    /// <summary>
    /// カラーバランスの種類のIDを設定する
    /// </summary>
    public unsafe void SetColorBalanceType(int value)
    {
        Module1.SetSamplePrintInfoColorBalanceType(((Block16Part40 *) (mpNative)), value);
    }

    /// <summary>
    /// パターンサイズのIDを取得する
    /// </summary>
    public unsafe int GetPatternSize()
    {
        return Module1.GetSamplePrintInfoPatternSize(((Block16Part40 *) (mpNative)));
    }

    /// <summary>
    /// パターンサイズのIDを設定する
    /// </summary>
    public unsafe void SetPatternSize(int value)
    {
        Module1.SetSamplePrintInfoPatternSize(((Block16Part40 *) (mpNative)), value);
    }

    /// <summary>
    /// 色の変化量のIDを取得する
    /// </summary>
    public unsafe int GetParameterSize()
    {
        return Module1.GetSamplePrintInfoParameterSize(((Block16Part40 *) (mpNative)));
    }

    /// <summary>
    /// 色の変化量のIDを設定する
    /// </summary>
    public unsafe void SetParameterSize(int value)
    {
        Module1.SetSamplePrintInfoParameterSize(((Block16Part40 *) (mpNative)), value);
    }

    ~WinSamplePrintInfo()
    {
        Dispose(false);
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        std.tr1.NativeSamplePrintInfo *__native_ref;
        // True comes from Dispose and false from the finalizer; each branch releases the block
        // with ReleaseSamplePrintInfo, deletes it and nulls the pointer.
        if (disposing)
        {
            if ((mpNative != null))
            {
                __native_ref = mpNative;
                Module1.ReleaseSamplePrintInfo(((Block16Part40 *) (__native_ref)));
                Module1.delete(((void *) (__native_ref)));
                // With the pointer null, a second Dispose does nothing, but the accessors above
                // would now receive a null pointer.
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
