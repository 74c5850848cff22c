/*
 * Code-behind for the favourites panel. It forwards the list control's Apply and Register button
 * clicks to the view model's ApplySelectedFavorite and RegisterFavorite, and it routes mouse-wheel
 * input to the outer scroll viewer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// お気に入りユーザーコントロール
    /// </summary>
    public partial class UserFavorite : UserControl
    {
        public UserFavorite()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(UserFavorite_Loaded);
        }

        /// <summary>
        /// Handlers are attached on each Loaded, and this handler removes itself until the next Unloaded.
        /// Removal with a new delegate works because delegates compare equal by target and method.
        /// </summary>
        void UserFavorite_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= new RoutedEventHandler(UserFavorite_Loaded);
            this.Unloaded += new RoutedEventHandler(UserFavorite_Unloaded);
            this.FavoriteList.ApplyButtonClick += new RoutedEventHandler(UserFavorite_ApplyButtonClick);
            this.FavoriteList.RegisterButtonClick += new RoutedEventHandler(UserFavorite_RegisterButtonClick);
        }

        /// <summary>
        /// Detaches the button handlers and itself, so after unloading the control no longer reacts
        /// to clicks.
        /// </summary>
        void UserFavorite_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Unloaded -= new RoutedEventHandler(UserFavorite_Unloaded);
            this.Loaded += new RoutedEventHandler(UserFavorite_Loaded);
            this.FavoriteList.ApplyButtonClick -= new RoutedEventHandler(UserFavorite_ApplyButtonClick);
            this.FavoriteList.RegisterButtonClick -= new RoutedEventHandler(UserFavorite_RegisterButtonClick);
        }

        /// <summary>
        /// [適用]ボタンクリック通知
        /// </summary>
        void UserFavorite_ApplyButtonClick(object sender, RoutedEventArgs e)
        {
            // If the DataContext is not a UserFavoriteViewModel, for example null before binding,
            // the click is ignored.
            var viewModel = this.DataContext as UserFavoriteViewModel;
            if (viewModel == null)
            {
                return;
            }
            viewModel.ApplySelectedFavorite();
        }

        /// <summary>
        /// [登録]ボタンクリック通知
        /// </summary>
        void UserFavorite_RegisterButtonClick(object sender, RoutedEventArgs e)
        {
            var viewModel = this.DataContext as UserFavoriteViewModel;
            if (viewModel == null)
            {
                return;
            }
            viewModel.RegisterFavorite();
        }

        /// <summary>
        /// Marks the tunnelling PreviewMouseWheel as handled so the inner list never scrolls by
        /// itself. It then raises a fresh MouseWheel with the same delta on the scroll viewer, so
        /// the whole panel scrolls instead.
        /// </summary>
        private void OnScrollViewerListBoxPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            e.Handled = true;
            var eventArg = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            eventArg.RoutedEvent = UIElement.MouseWheelEvent;
            eventArg.Source = sender;
            scrollViewerListBox.RaiseEvent(eventArg);
        }
    }
}
