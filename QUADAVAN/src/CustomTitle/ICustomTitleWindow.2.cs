/*
 * Declares the handlers a custom-title window must provide for its close, size-state and minimize
 * commands, each taking the routed command's execution arguments.
 */
using System;
using System.Windows.Input;


namespace QUADAVAN.CustomTitle
{
    /// <summary>
    /// カスタムウィンドウ時に使用するインターフェース
    /// </summary>
    public interface ICustomTitleWindow
    {
        void CloseCustomWindow(Object source, ExecutedRoutedEventArgs e);
        void SizeStateChangedCustomWindow(Object source, ExecutedRoutedEventArgs e);
        void MinimizeCustomWindow(Object source, ExecutedRoutedEventArgs e);
    }
}
