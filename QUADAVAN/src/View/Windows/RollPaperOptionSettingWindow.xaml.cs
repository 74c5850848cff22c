/*
 * Code-behind for the roll paper option dialog: it names its window type for the
 * SettingDialogWindow base, and on OK or Default it first calls Apply or ToDefault on the view
 * model in DataContext, then passes the click to the base handler.
 */
using System.Windows;
using System.Windows.Controls;

using QUADAVAN.ViewModel;
using QUADAVAN.Model;
using QUADAVAN.Utility;
using QUADAVAN.View.Interactions;
using QUADAVAN.ViewModel.Windows;

namespace QUADAVAN.View.Windows
{
    public partial class RollPaperOptionSettingWindow : SettingDialogWindow
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RollPaperOptionSettingWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウタイプを取得する
        /// </summary>
        protected override CS_WINDOWTYPE WindowType()
        {
            return CS_WINDOWTYPE.ROLLPAPEROPTION;
        }

        /// <summary>
        /// OKボタンクリック
        /// </summary>
        protected override void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            // DataContext must be a RollPaperOptionSettingWindowViewModel here; Apply runs before
            // the base handler so the edits are committed first.
            RollPaperOptionSettingWindowViewModel myViewModel = DataContext as RollPaperOptionSettingWindowViewModel;
            myViewModel.Apply();
            base.OnButtonOKClick(sender, e);
        }

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        protected override void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            base.OnButtonCancelClick(sender, e);
        }

        /// <summary>
        /// Defaultボタンクリック
        /// </summary>
        protected override void OnButtonDefaultClick(object sender, RoutedEventArgs e)
        {
            RollPaperOptionSettingWindowViewModel myViewModel = DataContext as RollPaperOptionSettingWindowViewModel;
            // Resetting happens before the base handler, in the same order as for OK.
            myViewModel.ToDefault();
            base.OnButtonDefaultClick(sender, e);
        }
    }
}
