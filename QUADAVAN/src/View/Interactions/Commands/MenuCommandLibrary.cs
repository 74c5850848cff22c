/*
 * Exposes the main window's menu-bar commands as shared RoutedUICommand instances that menu items
 * bind to and that windows handle through CommandBindings. Each command is built once in a static
 * field initializer. The Name of a matching CustomEventName entry serves as both its command name
 * and its display text, and this class is the owner type. The public properties only hand back
 * those fields, so every caller gets the same object, which lets WPF routing match a menu item to
 * its handler. None of the commands carries input gestures.
 */
using System.Windows.Input;

namespace QUADAVAN.View.Interactions.Commands
{
    /// <summary>
    /// メニューコマンドライブラリクラス
    /// </summary>
    public static class MenuCommandLibrary
    {
        #region プロパティ

        /// <summary>
        /// その他設定コマンド
        /// </summary>
        public static RoutedUICommand OtherSettings
        {
            // Returns the instance created when the class is first touched, and the same object on
            // every call, so a CommandBinding registered for it matches any menu item that raises
            // it.
            get
            {
                return otherSettingsCommand;
            }
        }

        /// <summary>
        /// 印刷実行コマンド
        /// </summary>
        public static RoutedUICommand Print
        {
            // This is a different object from CustomCommand.SCPrint, so a CommandBinding for one
            // does not handle the other. A window that wants both the menu path and the shortcut
            // path must bind each.
            get
            {
                return printCommand;
            }
        }

        /// <summary>
        /// 閉じるコマンド
        /// </summary>
        public static RoutedUICommand Close
        {
            // Name and Text both come from CustomEventName.MenuClose.Name, so a MenuItem that
            // binds this command without its own Header shows that string as its caption.
            get
            {
                return closeCommand;
            }
        }

        /// <summary>
        /// 初期ソートに戻す
        /// </summary>
        public static RoutedUICommand InitSort
        {
            // Nothing in this class ties the sort commands together or tracks which order is
            // current; each one is an independent object that needs its own binding.
            get
            {
                return initSortCommand;
            }
        }

        /// <summary>
        /// 日付順コマンド
        /// </summary>
        public static RoutedUICommand SortByDate
        {
            // Built from CustomEventName.MenuSortBytDate, and the compiler links the two only
            // through the field initializer, so renaming that entry means updating the
            // initializer.
            get
            {
                return sortByDateCommand;
            }
        }

        /// <summary>
        /// 名前順コマンド
        /// </summary>
        public static RoutedUICommand SortByName
        {
            // Like the other commands it was created without gestures, so a keyboard shortcut for
            // it needs its own KeyBinding pointing at this instance.
            get
            {
                return sortByNameCommand;
            }
        }

        /// <summary>
        /// 縦横向きコマンド
        /// </summary>
        public static RoutedUICommand SortByOrientation
        {
            get
            {
                return sortByOrientationCommand;
            }
        }

        /// <summary>
        /// 逆順コマンド
        /// </summary>
        public static RoutedUICommand SortInverse
        {
            // Reversing the order is its own command with no link to the current sort, so its
            // handler decides what it is reversing.
            get
            {
                return sortInverseCommand;
            }
        }

        /// <summary>
        /// 印刷情報表示コマンド
        /// </summary>
        public static RoutedUICommand OpenInformationPanel
        {
            // Uses CustomEventName.MenuOpenInformationPanel, which is a separate entry from
            // MenuOpenUserPrintPanel used by the editing-panel command, so the two panels route to
            // different handlers.
            get
            {
                return openInformationPanelCommand;
            }
        }

        /// <summary>
        /// 印刷情報編集表示コマンド
        /// </summary>
        public static RoutedUICommand OpenUserPrintPanel
        {
            get
            {
                return openUserPrintPanelCommand;
            }
        }

        /// <summary>
        /// サムネイル画像一覧表示コマンド
        /// </summary>
        public static RoutedUICommand OpenThumbnailPanel
        {
            get
            {
                return openThumbnailPanelCommand;
            }
        }

        /// <summary>
        /// ヘルプの「目次と索引」コマンド
        /// </summary>
        public static RoutedUICommand SearchTopic
        {
            // Display text and command name are the same string, so changing the event name also
            // changes the caption of any menu item that has no explicit Header.
            get
            {
                return searchTopicCommand;
            }
        }

        /// <summary>
        /// 著作権情報の表示コマンド
        /// </summary>
        public static RoutedUICommand VersionInfo
        {
            get
            {
                return versionInfoCommand;
            }
        }

        /// <summary>
        /// 画像をすべて選択コマンド
        /// </summary>
        public static RoutedUICommand SelectAll
        {
            // Returns selectAllPictureCommand, whose field name differs from the property name. It
            // is not the same object as CustomCommand.SCSelectAll, so a handler bound to one is
            // not reached through the other.
            get
            {
                return selectAllPictureCommand;
            }
        }

        /// <summary>
        /// 画像選択を解除コマンド
        /// </summary>
        public static RoutedUICommand ClearAll
        {
            // Returns clearSelectPictureCommand, built from CustomEventName.MenuClearAll. It is
            // distinct from CustomCommand.SCClear, so each needs its own binding.
            get
            {
                return clearSelectPictureCommand;
            }
        }

        #endregion

        #region 変数
        /// <summary>
        /// その他設定コマンド
        /// </summary>
        private static RoutedUICommand otherSettingsCommand = new RoutedUICommand(
            CustomEventName.MenuOtherSetting.Name,
            CustomEventName.MenuOtherSetting.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 印刷実行コマンド
        /// </summary>
        private static RoutedUICommand printCommand = new RoutedUICommand(
            CustomEventName.MenuPrint.Name,
            CustomEventName.MenuPrint.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 閉じるコマンド
        /// </summary>
        private static RoutedUICommand closeCommand = new RoutedUICommand(
            CustomEventName.MenuClose.Name,
            CustomEventName.MenuClose.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 初期ソートに戻す
        /// </summary>
        private static RoutedUICommand initSortCommand = new RoutedUICommand(
            CustomEventName.MenuInitSort.Name,
            CustomEventName.MenuInitSort.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 日付順コマンド
        /// </summary>
        private static RoutedUICommand sortByDateCommand = new RoutedUICommand(
            CustomEventName.MenuSortBytDate.Name,
            CustomEventName.MenuSortBytDate.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 名前順コマンド
        /// </summary>
        private static RoutedUICommand sortByNameCommand = new RoutedUICommand(
            CustomEventName.MenuSortByName.Name,
            CustomEventName.MenuSortByName.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 縦横向きコマンド
        /// </summary>
        private static RoutedUICommand sortByOrientationCommand = new RoutedUICommand(
            CustomEventName.MenuSortByOrientation.Name,
            CustomEventName.MenuSortByOrientation.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 逆順コマンド
        /// </summary>
        private static RoutedUICommand sortInverseCommand = new RoutedUICommand(
            CustomEventName.MenuSortInverse.Name,
            CustomEventName.MenuSortInverse.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 印刷情報設定表示コマンド
        /// </summary>
        private static RoutedUICommand openInformationPanelCommand = new RoutedUICommand(
            CustomEventName.MenuOpenInformationPanel.Name,
            CustomEventName.MenuOpenInformationPanel.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 印刷情報編集表示コマンド
        /// </summary>
        private static RoutedUICommand openUserPrintPanelCommand = new RoutedUICommand(
            CustomEventName.MenuOpenUserPrintPanel.Name,
            CustomEventName.MenuOpenUserPrintPanel.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// サムネイル画像一覧表示コマンド
        /// </summary>
        private static RoutedUICommand openThumbnailPanelCommand = new RoutedUICommand(
            CustomEventName.MenuOpenThumbnailPanel.Name,
            CustomEventName.MenuOpenThumbnailPanel.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// ヘルプの「目次と索引」コマンド
        /// </summary>
        private static RoutedUICommand searchTopicCommand = new RoutedUICommand(
            CustomEventName.MenuSearchTopic.Name,
            CustomEventName.MenuSearchTopic.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 著作権情報の表示コマンド
        /// </summary>
        private static RoutedUICommand versionInfoCommand = new RoutedUICommand(
            CustomEventName.MenuVersionInfo.Name,
            CustomEventName.MenuVersionInfo.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 画像をすべて選択
        /// </summary>
        private static RoutedUICommand selectAllPictureCommand = new RoutedUICommand(
            CustomEventName.MenuSelectAll.Name,
            CustomEventName.MenuSelectAll.Name,
            typeof(MenuCommandLibrary));

        /// <summary>
        /// 画像選択を解除
        /// </summary>
        private static RoutedUICommand clearSelectPictureCommand = new RoutedUICommand(
            CustomEventName.MenuClearAll.Name,
            CustomEventName.MenuClearAll.Name,
            typeof(MenuCommandLibrary));

        #endregion
    }
}
