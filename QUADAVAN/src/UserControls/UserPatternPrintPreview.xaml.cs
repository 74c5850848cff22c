/*
 * Passes the grid's new size into the pattern-print context, so the preview image is refitted each
 * time the pane resizes.
 */
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.UIData;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserPatternPrintPreview.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPatternPrintPreview : UserControl
    {
        public UserPatternPrintPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// User pane size changed process.
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            // DataContext may be unset or of another type when a size change arrives; nothing is
            // updated then. Both sizes are set before the update runs, because the update reads
            // them.
            if (context != null)
            {
                context.PatternPrintSetting.PreviewAreaWidth = e.NewSize.Width;
                context.PatternPrintSetting.PreviewAreaHeight = e.NewSize.Height;
                context.PatternPrintSetting.UpdatePreviewImageAreaSize();
            }
        }
    }
}
