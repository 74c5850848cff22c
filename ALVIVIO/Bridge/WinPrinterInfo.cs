/*
 * Names one printer for the printer list of the main window: the printer name the queue is known
 * by and the name of its driver, both set once in the constructor and read back through Get
 * methods. Nothing native is held, so disposing releases nothing.
 */
using System;

/// <summary>
///WinFormアプリケーションから、WinPrinterInfo.hを経由して利用する、プリンター情報クラス
///
/// C++/CLI用クラス
/// </summary>
public class WinPrinterInfo : IDisposable
{
    /// <summary>
    /// プリンター名
    /// </summary>
    private string mPrinterName;

    /// <summary>
    /// ドライバー名
    /// </summary>
    private string mDriverName;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inPrinterName">プリンター名</param>
    /// <param name="inDriverName">ドライバー名</param>
    public WinPrinterInfo(string inPrinterName, string inDriverName)
    {
        mPrinterName = inPrinterName;
        mDriverName = inDriverName;
    } //public WinPrinterInfo(string inPrinterName,string inDriverName)

    /// <summary>
    /// プリンター名を取得する
    /// </summary>
    /// <returns>プリンター名</returns>
    public string GetPrinterName()
    {
        return mPrinterName;
    } //public string GetPrinterName()

    /// <summary>
    /// ドライバー名を取得する
    /// </summary>
    /// <returns>ドライバー名</returns>
    public string GetDriverName()
    {
        return mDriverName;
    } //public string GetDriverName()

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class WinPrinterInfo
