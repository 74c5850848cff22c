/*
 * Marks the program's main window, the window the host activates. Nothing is called through it.
 */
namespace QUADAVAN.View
{
    /// <summary>
    /// ホストからアクティブにされるウィンドウ
    /// </summary>
    public interface INWFActivatable
    {
    }
}
