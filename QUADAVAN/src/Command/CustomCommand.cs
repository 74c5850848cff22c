/*
 * Defines the program's WPF routed commands as static read-only fields, each created once when the
 * class is first used. Each command takes its name from the Name of a matching CustomEventName
 * member and has CustomCommand as its owner type. Buttons, menus or key gestures refer to these
 * fields, and handlers attach to them through CommandBinding, which matches the command object
 * rather than its name. As a result, the layout add and delete commands stay separate from the
 * favorite add and delete commands even though they are built from the same FavoriteAdd and
 * FavoriteDelete names.
 */
using System.Windows.Input;

namespace QUADAVAN.Command
{
    class CustomCommand
    {
        //登録ボタン
        public static readonly RoutedCommand FavoriteAddCommand = new RoutedCommand(CustomEventName.FavoriteAdd.Name, typeof(CustomCommand));
        //編集ボタン
        public static readonly RoutedCommand FavoriteEditCommand = new RoutedCommand(CustomEventName.FavoriteEdit.Name, typeof(CustomCommand));
        //削除ボタン
        public static readonly RoutedCommand FavoriteDeleteCommand = new RoutedCommand(CustomEventName.FavoriteDelete.Name, typeof(CustomCommand));
        //情報ボタン
        public static readonly RoutedCommand FavoriteInfoCommand = new RoutedCommand(CustomEventName.FavoriteInfo.Name, typeof(CustomCommand));

        //レイアウト差し替えを選択ボタン
        public static readonly RoutedCommand LayoutAddCommand = new RoutedCommand(CustomEventName.FavoriteAdd.Name, typeof(CustomCommand));
        //Delete Select Layout
        public static readonly RoutedCommand LayoutDeleteCommand = new RoutedCommand(CustomEventName.FavoriteDelete.Name, typeof(CustomCommand));

        //ヘルプ表示
        public static readonly RoutedCommand SCShowHelp = new RoutedCommand(CustomEventName.SCShowHelp.Name, typeof(CustomCommand));
        //全て選択
        public static readonly RoutedCommand SCSelectAll = new RoutedCommand(CustomEventName.SCSelectAll.Name, typeof(CustomCommand));
        //クリア
        public static readonly RoutedCommand SCClear = new RoutedCommand(CustomEventName.SCClear.Name, typeof(CustomCommand));
        //次ページ
        public static readonly RoutedCommand SCNextPage = new RoutedCommand(CustomEventName.SCNextPage.Name, typeof(CustomCommand));
        //前ページ
        public static readonly RoutedCommand SCPrevPage = new RoutedCommand(CustomEventName.SCPrevPAge.Name, typeof(CustomCommand));
        //右回転
        public static readonly RoutedCommand SCTurnRight = new RoutedCommand(CustomEventName.SCTurnRight.Name, typeof(CustomCommand));
        //左回転
        public static readonly RoutedCommand SCTurnLeft = new RoutedCommand(CustomEventName.SCTurnLeft.Name, typeof(CustomCommand));
        //トリミング表示ON/OFF
        public static readonly RoutedCommand SCShowTrimming = new RoutedCommand(CustomEventName.SCShowTrimming.Name, typeof(CustomCommand));
        //印刷
        public static readonly RoutedCommand SCPrint = new RoutedCommand(CustomEventName.SCPrint.Name, typeof(CustomCommand));

    }
}
