/*
 * Code-behind for the user-defined paper size dialog. It reports its window kind to the base
 * dialog and passes OK and Cancel to the view model in DataContext before the base handling runs.
 */
using System.Windows;
using QUADAVAN.ViewModel.Windows;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// CustomPaperSizeWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class CustomPaperSizeWindow : SettingDialogWindow
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomPaperSizeWindow()
        {
            InitializeComponent();
        }

        #region |SettingDialogWindow Member|

        /// <summary>
        /// ウィンドウの種類
        /// </summary>
        /// <returns>ユーザ定義用紙サイズウィンドウ</returns>
        protected override CS_WINDOWTYPE WindowType()
        {
            return CS_WINDOWTYPE.CUSTOMPAPERSIZE;
        }

        #endregion

        #region |Event Handler|

        /// <summary>
        /// [OK]ボタンのプレスされた時の動作
        /// </summary>
        protected override void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as CustomPaperSizeWindowViewModel;
            
            // Apply runs first, so the view model's values are committed before the base OK
            // handling.
            viewModel.Apply();

            base.OnButtonOKClick(sender, e);
        }

        /// <summary>
        ///  [Cancel]ボタンのプレスされた時の動作
        /// </summary>
        protected override void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as CustomPaperSizeWindowViewModel;
            // Cancel likewise reaches the view model before the base Cancel handling.
            viewModel.Cancel();

            base.OnButtonCancelClick(sender, e);
        }

        #endregion
    }
}
