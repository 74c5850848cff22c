/*
 * Code-behind for a modal warning dialog. The constructor sets a private WarningMessage holder as
 * the data context that the TextBlock binds to, and sets the OS-dependent application icon.
 * SetWarningMessage fills the text, and OK ends the dialog with a true result.
 */
using System.Windows;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// ImageSizeWarningDialogWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class ImageSizeWarningDialogWindow : Window
    {
        private class WarningMessage
        {
            #region プロパティ

            public string WarningMessageText
            {
                get;
                set;
            }
            #endregion プロパティ

            public WarningMessage()
            {
                this.WarningMessageText = string.Empty;
            }
        }

        public ImageSizeWarningDialogWindow()
        {
            InitializeComponent();

            this.DataContext = new WarningMessage();

            this.Icon = CommonUtility.GetApplicationIconByOS();
        }

        private void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            // When the window was opened with ShowDialog, setting DialogResult closes it and makes
            // that call return true.
            this.DialogResult = true;
        }

        /// <summary>
        /// Relies on DataContext still being the WarningMessage from the constructor; the cast
        /// throws if it was replaced.
        /// </summary>
        public void SetWarningMessage(string message)
        {
            ((WarningMessage)this.DataContext).WarningMessageText = message;
            // WarningMessage raises no change notice, so the text binding is read again here.
            this.textBlock1.GetBindingExpression(System.Windows.Controls.TextBlock.TextProperty).UpdateTarget();
        }
    }
}
