/*
 * Declares the settings-button handler for windows that own the custom-title routed commands.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.CustomTitle
{
    /// <summary>
    /// WindowCommandsクラス内でコマンドに割り当てるウィンドウインターフェイスを提供します。
    /// </summary>
    interface ICustomTitleWindow
    {
        void OnSettingButton();
    }
}
