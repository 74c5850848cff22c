/*
 * Pairs a text with an integer ID held in managed fields; Dispose releases nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

public class WinComboBoxIDStringItem : IDisposable
{
    string mString;
    int mID;
    public WinComboBoxIDStringItem(string inString, int inID)
    {
        mString = inString;
        mID = inID;
    }
    /// <summary>
    /// Leaves the text null and the ID 0 until SetString and SetID are called.
    /// </summary>
    public WinComboBoxIDStringItem()
    {
    }
    public void SetString(string inString)
    {
        mString = inString;
    }
    public string GetString()
    {
        return mString;
    }
    public void SetID(int inID)
    {
        mID = inID;
    }
    public int GetID()
    {
        return mID;
    }
    /// <summary>
    /// Returns the stored text, so anything that shows the item through ToString shows that text,
    /// or null after the empty constructor.
    /// </summary>
    public override string ToString()
    {
        return mString;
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
