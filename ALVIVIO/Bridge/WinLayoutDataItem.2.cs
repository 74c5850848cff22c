/*
 * Holds one layout entry's ID, icon bitmap, name, layout type, template type and orientation, all
 * set only by the constructor and read back through getters, with nothing else changing them.
 * Dispose releases nothing, the bitmap included.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Windows.Media.Imaging;

public class WinLayoutDataItem : IDisposable
{
    uint mLayoutID;
    BitmapSource mIconBitmap;
    string mLayoutName;
    CS_LAYOUT_TYPE mLayoutType;
    CS_LAYOUT_TEMPLATE_TYPE mTemplateType;
    CS_LAYOUT_ORIENTATION mOrientation;
    public WinLayoutDataItem(uint inLayoutID, BitmapSource inIconBitmap, string inLayoutName, CS_LAYOUT_TYPE inLayoutType, CS_LAYOUT_TEMPLATE_TYPE inLayoutTemplateType, CS_LAYOUT_ORIENTATION inOrientation)
    {
        mLayoutID = inLayoutID;
        mIconBitmap = inIconBitmap;
        mLayoutName = inLayoutName;
        mLayoutType = inLayoutType;
        mTemplateType = inLayoutTemplateType;
        mOrientation = inOrientation;
    }
    /// <summary>
    /// Leaves the ID 0, the bitmap and name null and each enum at its zero value, with no way to
    /// set them later.
    /// </summary>
    public WinLayoutDataItem()
    {
    }
    public uint GetLayoutID()
    {
        return mLayoutID;
    }
    /// <summary>
    /// Returns the same bitmap reference that was given to the constructor.
    /// </summary>
    public BitmapSource GetIconBitmap()
    {
        return mIconBitmap;
    }
    public string GetLayoutName()
    {
        return mLayoutName;
    }
    public CS_LAYOUT_TYPE GetLayoutType()
    {
        return mLayoutType;
    }
    public CS_LAYOUT_TEMPLATE_TYPE GetLayoutTemplateType()
    {
        return mTemplateType;
    }
    public CS_LAYOUT_ORIENTATION GetOrientation()
    {
        return mOrientation;
    }
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
