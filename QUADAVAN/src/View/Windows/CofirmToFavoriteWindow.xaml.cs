/*
 * Checks a new saved-settings name before the base dialog accepts it. The checks run in a fixed
 * order: too many user entries, a reserved name, a name that is too long, a blank name, then a
 * duplicate. The first failure shows a formatted warning and returns, leaving the dialog open.
 * Only a name that passes all five reaches base.OnButtonOKClick.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// CofirmToFavoriteWindow.xaml の相互作用ロジック
    /// マイ設定ウインドウ
    /// </summary>
    public partial class CofirmToFavoriteWindow : SettingDialogWindow
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CofirmToFavoriteWindow()
        {
            // ユーザーインターフェースのInitialize
            InitializeComponent();
        }

        /// <summary>
        /// Window Type
        /// </summary>
        /// <returns></returns>
        protected override CS_WINDOWTYPE WindowType()
        {
            return CS_WINDOWTYPE.ADDFAVORITE;
        }

        /// <summary>
        /// イベント処理：　OKボタンを押すと
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生時の状態を格納したパラメータ</param>
        protected override void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            ViewModel.Windows.CofirmToFavoriteWindowViewModel viewmodel = this.DataContext as ViewModel.Windows.CofirmToFavoriteWindowViewModel;

            // マイ設定一覧数超過
            if (viewmodel.FavoriteList.Where(item =>
                                                 item.IsDefault == false
                                                 && item.Name.Equals(ResourceStringManager.GetStringManager().GetString("IDS_MAIN_MYSETTINGS_CUSTOM")) == false
                                                 && item.Name.Equals(ResourceStringManager.GetStringManager().GetString("IDS_MAIN_MYSETTINGS_DEFAULT")) == false
                                                 && item.ExternalFavorite == false
                                            ).Count() >= 200)
            {
                string message = ResourceStringManager.GetStringManager().GetString("IDS_MESSAGE_WARNING_FAVORITES_COUNT");
                // Each warning template receives the entered name as argument 0, and all warnings
                // share the same error caption.
                message = String.Format(message, viewmodel.FavoriteName);
                string caption = ResourceStringManager.GetStringManager().GetString("IDS_PRINTHISTORY_ERRDIALOG_TITLE");
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // デフォルトのマイ設定と同名
            if (viewmodel.FavoriteName.Equals(ResourceStringManager.GetStringManager().GetString("IDS_MAIN_MYSETTINGS_CUSTOM")) || viewmodel.FavoriteName.Equals(ResourceStringManager.GetStringManager().GetString("IDS_MAIN_MYSETTINGS_DEFAULT")))
            {
                string message = ResourceStringManager.GetStringManager().GetString("IDS_MESSAGE_WARNING_FAVORITES_DEFAULT_NAME");
                message = String.Format(message, viewmodel.FavoriteName);
                string caption = ResourceStringManager.GetStringManager().GetString("IDS_PRINTHISTORY_ERRDIALOG_TITLE");
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Warning);

                return;
            }

            // タイトル長さ超過
            if (viewmodel.FavoriteName.Trim().Length > 50)
            {
                string message = ResourceStringManager.GetStringManager().GetString("IDS_MESSAGE_WARNING_FAVORITES_LIMIT_NAME_LENGTH");
                message = String.Format(message, viewmodel.FavoriteName);
                string caption = ResourceStringManager.GetStringManager().GetString("IDS_PRINTHISTORY_ERRDIALOG_TITLE");
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Warning);

                return;
            }

            // タイトル未入力
            if (viewmodel.FavoriteName.Length > 0 && viewmodel.FavoriteName.Trim().Equals(String.Empty))
            {
                string message = ResourceStringManager.GetStringManager().GetString("IDS_MESSAGE_WARNING_FAVORITES_NAME");
                message = String.Format(message, viewmodel.FavoriteName);
                string caption = ResourceStringManager.GetStringManager().GetString("IDS_PRINTHISTORY_ERRDIALOG_TITLE");
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Warning);

                return;
            }

            // 同名のマイ設定が存在する場合
            if (viewmodel.FavoriteList.Any(item => item.Name == viewmodel.FavoriteName))
            {
                string message = ResourceStringManager.GetStringManager().GetString("IDS_MESSAGE_WARNING_FAVORITES_SAME_NAME");
                message = String.Format(message, viewmodel.FavoriteName);
                string caption = ResourceStringManager.GetStringManager().GetString("IDS_PRINTHISTORY_ERRDIALOG_TITLE");
                MessageBox.Show(message, caption, MessageBoxButton.OK, MessageBoxImage.Warning);

                return;
            }

            base.OnButtonOKClick(sender, e);
        }

        /// <summary>
        /// イベント処理：　キャンセルボタンを押すと
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント発生時の状態を格納したパラメータ</param>
        protected override void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            base.OnButtonCancelClick(sender, e);
        }
    }
}
