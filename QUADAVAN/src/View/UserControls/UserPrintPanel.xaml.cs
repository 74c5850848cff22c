/*
 * Code-behind for the main print settings panel that passes the user's layout changes to the UI
 * controller. Each expander's open or closed state and the dragged height of the favorites area
 * are stored for the main window. A change of CurrentLayoutTemplate on the view model's layout
 * settings is passed on as a layout selection. The view model is cached whenever DataContext
 * changes. The LayoutSetting subscription is moved to the new view model at that point, dropped
 * on Unloaded and restored on Loaded. While no UserPrintPanelViewModel is attached, every handler does nothing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using QUADAVAN.ViewModel.UserControls;
using QUADAVAN.Model;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserPrintPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPrintPanel : UserControl
    {
        /// <summary>
        /// Set only by the DataContext handler; null whenever the DataContext is not a
        /// UserPrintPanelViewModel, which makes every handler below return early.
        /// </summary>
        private UserPrintPanelViewModel _userPrintPanelViewModel;

        /// <summary>
        /// Defaults to 0 until a parent sets it.
        /// </summary>
        public static readonly DependencyProperty ParentPanelHeightProperty
            = DependencyProperty.Register("ParentPanelHeight",
                                           typeof(double),
                                           typeof(UserPrintPanel),
                                           new UIPropertyMetadata((double)0));
        /// <summary>
        /// 親パネルの高さ
        /// </summary>
        public double ParentPanelHeight
        {
            get { return (double)GetValue(ParentPanelHeightProperty); }
            set { SetValue(ParentPanelHeightProperty, value); }
        }

        public UserPrintPanel()
        {
            InitializeComponent();

            // Unloaded only detaches the LayoutSetting handler; the cached view model stays
            // assigned.
            this.Unloaded += new RoutedEventHandler(OnUserPrintPanelUnloaded);
            this.Loaded += new RoutedEventHandler(OnUserPrintPanelLoaded);
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(OnUserPrintPanelDataContextChanged);
        }

        /// <summary>
        /// データコンテキスト変更時
        /// </summary>
        private void OnUserPrintPanelDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // 通知を削除
            RemoveEvents();

            // RemoveEvents must run before this assignment, because it detaches from the view
            // model still held in the field; after the swap, SetupEvents attaches to the new one.
            _userPrintPanelViewModel = this.DataContext as UserPrintPanelViewModel;

            // 通知登録
            SetupEvents();
        }

        /// <summary>
        /// ユーザー印刷パネル アンロード時
        /// </summary>
        private void OnUserPrintPanelUnloaded(object sender, RoutedEventArgs e)
        {
            // 通知を削除
            RemoveEvents();
        }

        /// <summary>
        /// ユーザー印刷パネル ロード時
        /// </summary>
        private void OnUserPrintPanelLoaded(object sender, RoutedEventArgs e)
        {
            // Detach first so the handler is never attached twice.
            RemoveEvents();
            SetupEvents();
        }

        /// <summary>
        /// 通知登録
        /// </summary>
        private void SetupEvents()
        {
            // A null view model means nothing is subscribed, so there is nothing to attach.
            if (_userPrintPanelViewModel != null)
            {
                _userPrintPanelViewModel.LayoutSetting.PropertyChanged += new PropertyChangedEventHandler(OnLayoutSettingPropertyChanged);
            }
        }

        /// <summary>
        /// 通知削除
        /// </summary>
        private void RemoveEvents()
        {
            if (_userPrintPanelViewModel != null)
            {
                // A new delegate over the same instance method compares equal to the one added in
                // SetupEvents, so this removes it; if it was never added, the removal does
                // nothing.
                _userPrintPanelViewModel.LayoutSetting.PropertyChanged -= new PropertyChangedEventHandler(OnLayoutSettingPropertyChanged);
            }
        }

        /// <summary>
        /// レイアウト設定 変更通知時
        /// </summary>
        private void OnLayoutSettingPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            if (_userPrintPanelViewModel == null)
            {
                return;
            }

            // Only CurrentLayoutTemplate is acted on; every other property name falls through.
            switch (e.PropertyName)
            {
                case "CurrentLayoutTemplate":
                    // Any exception from the controller is swallowed, so it never propagates back
                    // into the setter that raised PropertyChanged.
                    try
                    {
                        // While the controller reports itself locked, the template change is not
                        // forwarded.
                        if (_userPrintPanelViewModel.UIController.IsARLocked())
                        {
                            return;
                        }

                        if (_userPrintPanelViewModel.LayoutSetting.CurrentLayoutTemplate != null)
                        {
                            // The null check reads the view model's LayoutSetting, while the value
                            // sent is read through DataModel.LayoutSetting.
                            _userPrintPanelViewModel.UIController.SelectLayoutFromList(
                                _userPrintPanelViewModel.DataModel.LayoutSetting.CurrentLayoutTemplate.ItemValue);
                        }
                    }
                    catch (Exception)
                    {
                        // 何もしない
                    }
                    break;
            }
        }

        /// <summary>
        /// エキスパンダー展開状態 変更時処理
        /// </summary>
        private void Expander_ExpandChanged(object sender, RoutedEventArgs e)
        {
            if (_userPrintPanelViewModel == null)
            {
                return;
            }

            // The state is read from the expander that raised the event, while the area key comes
            // from the name of the expander whose handler is running.
            var expander = e.Source as Expander;
            if (expander == null)
            {
                return;
            }

            // This is the fallback key used when the name matches none of the cases below.
            CS_UIAREAKEY uiAreaKey = CS_UIAREAKEY.PRINT;
            switch (((Expander)sender).Name)
            {
                case "ExpanderUserFavorite":
                    uiAreaKey = CS_UIAREAKEY.FAVORITE;
                    break;
                case "ExpanderPrintSetting":
                    uiAreaKey = CS_UIAREAKEY.PRINT;
                    break;
                case "ExpanderLayout":
                    uiAreaKey = CS_UIAREAKEY.LAYOUT;
                    break;
                case "expanderFont":
                    uiAreaKey = CS_UIAREAKEY.TEXT;
                    break;
                case "ExpanderColorManagement":
                    uiAreaKey = CS_UIAREAKEY.COLORMANAGEMENT;
                    break;
                case "ExpanderCorrection":
                    uiAreaKey = CS_UIAREAKEY.CORRECTION;
                    break;
            }

            // For example, opening ExpanderLayout sends UIAreaLayout with UIAreaExpand for the
            // main window type.
            CS_UIAREASTATE state = expander.IsExpanded ? CS_UIAREASTATE.OPEN : CS_UIAREASTATE.CLOSE;
            _userPrintPanelViewModel.UIController.SetAreaStateWithWindowType(uiAreaKey, state, CS_WINDOWTYPE.MAIN);
        }

        private void GridSplitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (_userPrintPanelViewModel == null)
            {
                return;
            }

            // Drags that complete before the panel is loaded are not stored.
            if (!this.IsLoaded)
            {
                return;
            }

            try
            {
                // The favorites expander's height is truncated to an int, so 152.7 is stored as
                // 152; failures are ignored.
                _userPrintPanelViewModel.UIController.SetAreaSpanWithWindowType(CS_UIAREAKEY.FAVORITE_AREA,
                                                                 (int)(ExpanderUserFavorite.ActualHeight),
                                                                 CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // 何もしない
            }
        }
    }
}
