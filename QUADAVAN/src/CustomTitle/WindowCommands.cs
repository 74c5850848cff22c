using System.Windows.Input;

namespace QUADAVAN.CustomTitle
{
    /// <summary>
    /// カスタムタイトルバーのウィンドウ操作コマンドを定義します。
    /// </summary>
    class WindowCommands
    {
        //閉じる
        public static readonly ICommand CloseCommand = new RoutedCommand("CloseCommand", typeof(ICustomTitleWindow));

        //最小化
        public static readonly ICommand MinimizeCommand = new RoutedCommand("MinimizeCommand", typeof(ICustomTitleWindow));

        //最大化
        public static readonly ICommand MaximizeCommand = new RoutedCommand("MaximizeCommand", typeof(ICustomTitleWindow));

        //元のサイズに戻す
        public static readonly ICommand NormalCommand = new RoutedCommand("NormalCommand", typeof(ICustomTitleWindow));

        //OK
        public static readonly ICommand OKCommand = new RoutedCommand("OKCommand", typeof(ICustomTitleWindow));

        //キャンセル
        public static readonly ICommand CancelCommand = new RoutedCommand("CancelCommand", typeof(ICustomTitleWindow));
    }
}
