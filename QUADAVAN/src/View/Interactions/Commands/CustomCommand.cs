/*
 * Declares the layout and shortcut commands as static read-only RoutedCommand objects, each named
 * by a CustomEventName entry and owned by CustomCommand, so views attach gestures and handlers to
 * one shared instance. FavoriteSaveCommandArgs is a plain holder for a favorite's name, comment
 * and an index.
 */
using System.Windows.Input;

namespace QUADAVAN.View.Interactions.Commands
{
    /// <summary>
    /// Unlike MenuCommandLibrary, these are plain RoutedCommand objects with no display text, and
    /// they are exposed as readonly fields rather than properties. The SC-prefixed ones are created
    /// without gestures, so the keys that trigger them must be bound in input bindings.
    /// </summary>
    public class CustomCommand
    {

        /// <summary>
        /// レイアウト追加
        /// </summary>
        public static readonly RoutedCommand LayoutAddCommand = new RoutedCommand(
              CustomEventName.LayoutAdd.Name,
              typeof(CustomCommand)
        );

        /// <summary>
        /// レイアウト削除
        /// </summary>
        public static readonly RoutedCommand LayoutDeleteCommand = new RoutedCommand(
              CustomEventName.LayoutDelete.Name,
              typeof(CustomCommand)
        );

        #region SC_EVENT

        /// <summary>
        /// ヘルプ表示
        /// </summary>
        public static readonly RoutedCommand SCShowHelp = new RoutedCommand(
              CustomEventName.SCShowHelp.Name,
              typeof(CustomCommand)
        );

        /// <summary>
        /// 全選択
        /// </summary>
        public static readonly RoutedCommand SCSelectAll = new RoutedCommand(
              CustomEventName.SCSelectAll.Name,
              typeof(CustomCommand)
        );

        /// <summary>
        /// 全解除
        /// </summary>
        public static readonly RoutedCommand SCClear = new RoutedCommand(
              CustomEventName.SCClear.Name,
              typeof(CustomCommand)
        );

        /// <summary>
        /// 次
        /// </summary>
        public static readonly RoutedCommand SCNextPage = new RoutedCommand(
              CustomEventName.SCNextPage.Name,
              typeof(CustomCommand)
        );

        /// <summary>
        /// 前
        /// </summary>
        public static readonly RoutedCommand SCPrevPage = new RoutedCommand(
              CustomEventName.SCPrevPAge.Name,
              typeof(CustomCommand)
        );

        /// <summary>
        /// 右90回転
        /// </summary>
        public static readonly RoutedCommand SCTurnRight = new RoutedCommand(
              CustomEventName.SCTurnRight.Name,
              typeof(CustomCommand)
        );

        /// <summary>
        /// 左90回転
        /// </summary>
        public static readonly RoutedCommand SCTurnLeft = new RoutedCommand(
              CustomEventName.SCTurnLeft.Name,
              typeof(CustomCommand)
        );

        /// <summary>
        /// トリミング表示
        /// </summary>
        public static readonly RoutedCommand SCShowTrimming = new RoutedCommand(
              CustomEventName.SCShowTrimming.Name,
              typeof(CustomCommand)
        );
        /// <summary>
        /// 印刷
        /// </summary>
        public static readonly RoutedCommand SCPrint = new RoutedCommand(
              CustomEventName.SCPrint.Name,
              typeof(CustomCommand)
        );
        #endregion
    }

    #region FavoriteSaveCommandArgs

    /// <summary>
    /// 概要：お気に入り保存引数クラスの定義 <br />
    /// </summary>
    public class FavoriteSaveCommandArgs
    {
        #region プロパティ

        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            // Not validated; null or empty names are stored as given.
            get;
            set;
        }
        /// <summary>
        /// コメント
        /// </summary>
        public string Comment
        {
            // Stored as given; null is allowed and is not replaced with an empty string.
            get;
            set;
        }

        /// <summary>
        /// 重複しているフォルダの保存先インデックス
        /// </summary>
        public int PrevIndex
        {
            // A plain int that is zero when never set, so an unset index cannot be told apart from
            // index zero by its value alone.
            get;
            set;
        }

        #endregion プロパティ
    }
    #endregion FavoriteSaveCommandArgs
}
