/*
 * Code-behind for a user control whose only logic passes mouse wheel input from the list's scroll
 * viewer on to outer elements.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserFavorite.xaml の相互作用ロジック
    /// </summary>
    public partial class UserFavorite : UserControl
    {
        public UserFavorite()
        {
            InitializeComponent();
        }

  
        //  info　ボタンのクリック
        private void buttonInfo_Click(object sender, RoutedEventArgs e)
        {
            
        }
        //  delete ボタンのクリック
        private void buttonDelete_Click(object sender, RoutedEventArgs e)
        {
            
        }
        //  add　ボタンのクリック
        private void buttonAdd_Click(object sender, RoutedEventArgs e)
        {
            
        }

        //  マウスホイールイベントを上位（Window）へ回す
        private void scrollViewerListBox_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Marking the preview handled stops the scroll viewer from scrolling the list itself.
            e.Handled = true;
            // A fresh MouseWheel event with the same device, timestamp and delta is raised from
            // the scroll viewer. It bubbles upward, so enclosing elements receive the wheel input.
            var wheelArgs = new MouseWheelEventArgs(e.MouseDevice, e.Timestamp, e.Delta);
            wheelArgs.RoutedEvent = UIElement.MouseWheelEvent;
            wheelArgs.Source = sender;
            this.scrollViewerListBox.RaiseEvent(wheelArgs);
        }
    }
}
