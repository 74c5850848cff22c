/*
 * Holds a color as four public byte channels, alpha first; it owns no native memory, so Dispose
 * has nothing to release.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public class WinColor : IDisposable
{
    public byte Alpha;
    public byte Red;
    public byte Green;
    public byte Blue;
    /// <summary>
    /// All four channels start at zero, so a new instance is transparent black until SetColor is
    /// called.
    /// </summary>
    public WinColor()
    {
        Alpha = (byte)0;
        Red = (byte)0;
        Green = (byte)0;
        Blue = (byte)0;
    }
    public void SetColor(byte alpha, byte red, byte green, byte blue)
    {
        Alpha = alpha;
        Red = red;
        Green = green;
        Blue = blue;
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
