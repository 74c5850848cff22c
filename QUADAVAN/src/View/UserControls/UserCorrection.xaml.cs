/*
 * Hosts the colour correction controls and a Pattern Print button whose visibility is bound to
 * PatternPrintButtonVisibility, which is visible by default. A click raises
 * SettingDialogWindow.ShowSubDialogEvent from this control with a dictionary whose WindowType
 * entry names the pattern print window, so an enclosing element can open that dialog.
 */
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.View.Windows;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// Description for UserCorrection.
    /// </summary>
    public partial class UserCorrection : UserControl
    {
        #region 依存関係プロパティの情報
        /// <summary>
        /// 補正値を最新の値にするイベント
        /// </summary>
        public static readonly RoutedEvent CorrectionValueToDefaultEvent = EventManager.RegisterRoutedEvent(
                     "CorrectionValueRequireToDefault",
                     RoutingStrategy.Bubble,
                     typeof(RoutedEventHandler),
                     typeof(UserCorrection));

        #endregion

        #region 依存関係プロパティ情報
        /// <summary>
        /// PatternPrintボタンの表示の有無を取得、設定します
        /// </summary>
        public static readonly DependencyProperty PatternPrintButtonVisibilityProperty =
             DependencyProperty.Register(
              "PatternPrintButtonVisibility",
              typeof(Visibility),
              typeof(UserCorrection),
              new UIPropertyMetadata(Visibility.Visible));

        #endregion

        /// <summary>
        /// PatternPrintButtonVisibility
        /// </summary>
        public Visibility PatternPrintButtonVisibility
        {
            get
            {
                return (Visibility)GetValue(PatternPrintButtonVisibilityProperty);
            }
            set
            {
                // Setting Collapsed or Hidden hides the Pattern Print button through its XAML
                // binding.
                SetValue(PatternPrintButtonVisibilityProperty, value);
            }
        }

        public UserCorrection()
        {
            this.InitializeComponent();
        }

        private void RaiseShowPatternPrintDialogEvent()
        {
            // The dictionary goes into the source slot of the event arguments instead of this
            // control. Its WindowType key, holding CS_WINDOWTYPE.SAMPLEPRINT, tells which
            // sub-dialog is wanted.
            var data = new System.Collections.Generic.Dictionary<string, object>();
            data.Add("WindowType", CS_WINDOWTYPE.SAMPLEPRINT);
            RoutedEventArgs tmp_rev = new RoutedEventArgs(SettingDialogWindow.ShowSubDialogEvent, data);
            this.RaiseEvent(tmp_rev);
        }

        #region UI Event Handler

        private void ButtonDefault_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// パターンプリントボタンクリックイベント処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント発生時のデータ</param>
        private void ButtonPatternPrint_Click(object sender, RoutedEventArgs e)
        {
            // パターンプリントダイアログを表示します
            RaiseShowPatternPrintDialogEvent();
        }

        #endregion
    }
}
