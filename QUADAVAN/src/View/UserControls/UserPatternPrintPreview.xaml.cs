/*
 * Keeps the preview's view model taken from DataContext and, whenever the image grid is resized,
 * writes the new width and height into the shared pattern print settings and asks them to
 * recompute the preview image area.
 */
using System.Windows;
using System.Windows.Controls;

using QUADAVAN.Model;
using QUADAVAN.Utility;
using QUADAVAN.ViewModel.UserControls;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserPatternPrintPreview.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPatternPrintPreview : UserControl
    {
        UserPatternPrintPreviewViewModel _userPatternPrintPreviewViewModel;

        public UserPatternPrintPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataContext変更
        /// </summary>
        private void MyView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A DataContext of another type leaves the field null, and resize events are then
            // ignored.
            _userPatternPrintPreviewViewModel = DataContext as UserPatternPrintPreviewViewModel;
        }

        /// <summary>
        /// 画像エリアのサイズが変更されたとき
        /// </summary>
        private void OnGridSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (null == _userPatternPrintPreviewViewModel) return;

            NWFUIDataContext dataModel = _userPatternPrintPreviewViewModel.DataModel;

            ///	プレビューエリアにセットされた値を反映させます
            if (null != dataModel)
            {
                // Both dimensions are stored before UpdatePreviewImageAreaSize runs, so it sees a
                // matching pair; for example, a 400 by 300 grid gives PreviewAreaWidth 400 and
                // PreviewAreaHeight 300.
                dataModel.PatternPrintSetting.PreviewAreaWidth = e.NewSize.Width;
                dataModel.PatternPrintSetting.PreviewAreaHeight = e.NewSize.Height;

                dataModel.PatternPrintSetting.UpdatePreviewImageAreaSize();
            }
        }
    }
}
