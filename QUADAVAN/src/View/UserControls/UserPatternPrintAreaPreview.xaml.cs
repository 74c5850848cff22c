/*
 * Passes the preview's frame-handle drags to the view model's UI controller. A drag start begins
 * editing the area in use, each handle move resizes it within the preview's bounds, and release
 * ends editing. The view model is cached when the data context changes. Every handler does nothing
 * until it is set, and handlers swallow any controller exception.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.ViewModel;
using QUADAVAN.ViewModel.UserControls;
using QUADAVAN.Util;
using QUADAVAN.Utility;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserPatternPrintAreaPreview.xaml 的交互逻辑
    /// </summary>
    public partial class UserPatternPrintAreaPreview : UserControl
    {
        /// <summary>
        /// Set only in OnMyViewDataContextChanged, and null when the data context is any other
        /// type.
        /// </summary>
        UserPatternPrintAreaPreviewViewModel _userPatternPrintAreaPreviewViewModel = null;

        public UserPatternPrintAreaPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计层数据绑定对象发生变化时候，更新逻辑层ViewModel对象
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMyViewDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The `as` cast gives null for other types, which turns all three trim handlers into
            // no-ops.
            _userPatternPrintAreaPreviewViewModel = this.DataContext as UserPatternPrintAreaPreviewViewModel;
        }

        private void OnTrimImageTrimBegan(object sender, RoutedEventArgs e)
        {
            if (_userPatternPrintAreaPreviewViewModel == null)
            {
                return;
            }

            try
            {
                _userPatternPrintAreaPreviewViewModel.UIController.BeginUsingAreaEditting(false);
            }
            catch (Exception)
            {
            }
        }

        private void OnTrimImageHookTrimMove(object sender, RoutedEventArgs e)
        {
            if (_userPatternPrintAreaPreviewViewModel == null)
            {
                return;
            }

            try
            {
                // The handle and its offset travel in e.OriginalSource, and a failed cast is
                // caught below.
                UserTrimImage.HookMoveArgs hookMoveArgs = (UserTrimImage.HookMoveArgs)e.OriginalSource;
                CS_SLOTDRAGGINGTYPE hookType = DragPoint.ConvertEVRAVIKDraggingType(hookMoveArgs.DragPointValue);

                // The limit is the preview's rendered size, so a 400x300 preview gives the
                // rectangle (0, 0, 400, 300).
                System.Windows.Rect rangeRect = new Rect(0, 0, PrintAreaPreview.ActualWidth, PrintAreaPreview.ActualHeight);
                // The int casts truncate toward zero, so a move of 2.7 becomes 2 and -0.4 becomes
                // 0.
                _userPatternPrintAreaPreviewViewModel.UIController.DragUsingArea(hookType, rangeRect,
                                                                                        (int)(hookMoveArgs.MoveX), (int)(hookMoveArgs.MoveY));
            }
            catch (Exception)
            {
            }
        }

        private void OnTrimImageTrimEnded(object sender, RoutedEventArgs e)
        {
            if (_userPatternPrintAreaPreviewViewModel == null)
            {
                return;
            }
            try
            {
                // Closes the edit opened in OnTrimImageTrimBegan.
                _userPatternPrintAreaPreviewViewModel.UIController.EndUsingAreaEditting();
            }
            catch (Exception)
            {
            }
        }
    }
}
