/*
 * Holds one shared RoutedUICommand per menu action (settings, print, close, sort order, help and
 * picture selection), so menu items and command bindings can refer to the same objects. Each
 * command is built once in a static field initializer and exposed through a read-only property
 * that returns that same instance on every call. Routed commands are matched by reference, so a
 * binding only reacts to an item that uses the identical property. The display text and the
 * command name both come from the same CustomEventName entry, and the owner type is always this
 * class.
 */
using System.Windows.Input;

namespace QUADAVAN.Command
{
    public static class MenuCommandLibrary
    {
        #region 設定

        /// <summary>
        /// Created when the class is first used; the name also serves as the command's text, so
        /// renaming the CustomEventName entry changes both.
        /// </summary>
        static RoutedUICommand otherSettingsCommand = new RoutedUICommand(CustomEventName.MenuOtherSetting.Name, CustomEventName.MenuOtherSetting.Name, typeof(MenuCommandLibrary));

        public static RoutedUICommand OtherSettings
        {
            get { return otherSettingsCommand; }
        }

        #endregion

        #region 印刷・終了

        /// <summary>
        /// Print and close follow the same pattern: one instance each, with the text and name taken
        /// from a single CustomEventName entry.
        /// </summary>
        static RoutedUICommand printCommand = new RoutedUICommand(CustomEventName.MenuPrint.Name, CustomEventName.MenuPrint.Name, typeof(MenuCommandLibrary));
        static RoutedUICommand closeCommand = new RoutedUICommand(CustomEventName.MenuClose.Name, CustomEventName.MenuClose.Name, typeof(MenuCommandLibrary));


        public static RoutedUICommand Print
        {
            get { return printCommand; }
        }
        public static RoutedUICommand Close
        {
            get { return closeCommand; }
        }

        #endregion

        #region 表示順

        /// <summary>
        /// The five sort commands are separate instances, so each can get its own binding and
        /// CanExecute state. Inverse is a command of its own alongside the four orders.
        /// </summary>
        static RoutedUICommand initSortCommand = new RoutedUICommand(CustomEventName.MenuInitSort.Name, CustomEventName.MenuInitSort.Name, typeof(MenuCommandLibrary)); 
        static RoutedUICommand sortByDateCommand = new RoutedUICommand(CustomEventName.MenuSortBytDate.Name, CustomEventName.MenuSortBytDate.Name, typeof(MenuCommandLibrary));
        static RoutedUICommand sortByNameCommand = new RoutedUICommand(CustomEventName.MenuSortByName.Name, CustomEventName.MenuSortByName.Name, typeof(MenuCommandLibrary));
        static RoutedUICommand sortByOrientationCommand = new RoutedUICommand(CustomEventName.MenuSortByOrientation.Name, CustomEventName.MenuSortByOrientation.Name, typeof(MenuCommandLibrary));
        static RoutedUICommand sortInverseCommand = new RoutedUICommand(CustomEventName.MenuSortInverse.Name, CustomEventName.MenuSortInverse.Name, typeof(MenuCommandLibrary));

        /// <summary>
        /// Returns the cached field rather than a new command; a fresh instance would not match
        /// bindings made with the old one.
        /// </summary>
        public static RoutedUICommand InitSort
        {
            get { return initSortCommand; }
        }
        public static RoutedUICommand SortByDate
        {
            get { return sortByDateCommand; }
        }
        public static RoutedUICommand SortByName
        {
            get { return sortByNameCommand; }
        }
        public static RoutedUICommand SortByOrientation
        {
            get { return sortByOrientationCommand; }
        }
        public static RoutedUICommand SortInverse
        {
            get { return sortInverseCommand; }
        }

        #endregion

        #region ヘルプ

        /// <summary>
        /// Help commands share the owner type with the other groups, which keeps every menu command
        /// under one owning type.
        /// </summary>
        static RoutedUICommand searchTopicCommand = new RoutedUICommand(CustomEventName.MenuSearchTopic.Name, CustomEventName.MenuSearchTopic.Name, typeof(MenuCommandLibrary));
        static RoutedUICommand versionInfoCommand = new RoutedUICommand(CustomEventName.MenuVersionInfo.Name, CustomEventName.MenuVersionInfo.Name, typeof(MenuCommandLibrary));

        public static RoutedUICommand SearchTopic
        {
            get { return searchTopicCommand; }
        }
        public static RoutedUICommand VersionInfo
        {
            get { return versionInfoCommand; }
        }

        #endregion

        #region 写真選択
        /// <summary>
        /// The field names differ from the property names, but SelectAll returns
        /// selectAllPictureCommand and ClearAll returns clearSelectPictureCommand.
        /// </summary>
        static RoutedUICommand selectAllPictureCommand = new RoutedUICommand(CustomEventName.MenuSelectAll.Name, CustomEventName.MenuSelectAll.Name, typeof(MenuCommandLibrary));
        static RoutedUICommand clearSelectPictureCommand = new RoutedUICommand(CustomEventName.MenuClearAll.Name, CustomEventName.MenuClearAll.Name, typeof(MenuCommandLibrary));

        public static RoutedUICommand SelectAll
        {
            get { return selectAllPictureCommand; }
        }
        public static RoutedUICommand ClearAll
        {
            get { return clearSelectPictureCommand; }
        }
        #endregion
    }
}
