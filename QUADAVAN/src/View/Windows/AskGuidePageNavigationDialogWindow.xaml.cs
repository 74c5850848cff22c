/*
 * A modal yes/no prompt: OK sets DialogResult to true and Cancel sets it to false. In WPF this
 * closes a window opened with ShowDialog and returns that value to the caller.
 */
using System.Windows;
using System.Windows.Media;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// 案内ページの進む/戻る認識の確認ダイアログクラス。
    /// </summary>
    public partial class AskGuidePageNavigationDialogWindow : Window
    {
        /// <summary>
        /// AskGuidePageNavigationDialogWindowのデフォルトコンストラクター。
        /// </summary>
        public AskGuidePageNavigationDialogWindow()
        {
            InitializeComponent();

            // The icon comes from CommonUtility and is cast to ImageSource.
            this.Icon = (ImageSource)QUADAVAN.Utility.CommonUtility.GetApplicationIconByOS();
        }

        private void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
			this.DialogResult = false;
        }
    }
}
