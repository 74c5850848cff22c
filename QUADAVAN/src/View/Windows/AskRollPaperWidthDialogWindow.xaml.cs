/*
 * Code-behind for the roll paper width dialog. OK and Cancel set DialogResult to true or false,
 * which closes a window opened with ShowDialog and returns that value to the caller.
 */
using System.Windows;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// AskRollPaperWidthDialogWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class AskRollPaperWidthDialogWindow : Window
    {
        public AskRollPaperWidthDialogWindow()
        {
            InitializeComponent();
        }

        private void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

    }
}
