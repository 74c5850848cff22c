/*
 * Carries the host's plug-in function list, a native pointer that the host hands to the plug-in
 * when it starts it, from the start to ARWinUIController.Initialize, which passes it on to the
 * native controller. The list belongs to the host: Dispose only forgets the pointer and frees
 * nothing, and after it the wrapper hands out null.
 */
using System;

/// <summary>
///ホストアプリケーションのプラグイン関数リストを保持するクラス
///
/// C++/CLI用クラス
/// </summary>
public class KPIFuncListWrapper : IDisposable
{
    /// <summary>
    /// ホストの関数リスト
    /// </summary>
    private unsafe void* mpFuncList;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="inFuncList">ホストから渡された関数リストのポインタ</param>
    public unsafe KPIFuncListWrapper(IntPtr inFuncList)
    {
        mpFuncList = (void*)inFuncList;
    } //public KPIFuncListWrapper(IntPtr inFuncList)

    /// <summary>
    /// 関数リストを取得する
    /// </summary>
    /// <returns>関数リストのポインタ（破棄後は null）</returns>
    internal unsafe void* GetFuncList()
    {
        return mpFuncList;
    } //internal void* GetFuncList()

    protected virtual unsafe void Dispose(bool disposing)
    {
        mpFuncList = null;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
} //public class KPIFuncListWrapper
