/*
 * Code-behind for a control that holds the print-item drag list. Its buttons reset or toggle all
 * photo-info flags through the shared UI controller that NWFUIDataContext supplies, and
 * Button_Click picks the action from the clicked button's Name.
 */
using System.Windows.Controls;

// QUADAVANにある型参照 ---
using System.Windows;
using QUADAVAN.UserControls.DragListBoxs;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
    /// <summary>
    ///  印字項目のドラッグリストを含むユーザーコントロール
    /// </summary>
    public partial class PhotoInfoListControl : UserControl
    {
        public PhotoInfoListControl()
        {
            InitializeComponent();
        }

        #region イベント処理
        /// <summary>
        /// ボタンのクリックイベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The cast throws if this handler is wired to anything other than a Button.
            Button button = (Button)sender;
            ARWinUIController controller = NWFUIDataContext.GetUIController();
            // The handler matches button.Name against these literals, so a button with any other
            // name falls through and does nothing.
            switch (button.Name) {
                case ("Default"):
                    controller.PhotoInfoFlagsToDefault();
                    break;
                case ("SelectAll"):
                    controller.SetUseAllPhotoInfo(true);
                    break;
                case ("ClearAll"):
                    controller.SetUseAllPhotoInfo(false);
                    break;
            }
        }
        #endregion
    }
}
