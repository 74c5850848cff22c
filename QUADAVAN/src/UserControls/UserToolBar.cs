/*
 * Click handlers for a toolbar that acts on the main window preview. Each handler first calls
 * tryParseDataContext, which refreshes mContext from DataContext and skips the action when it is
 * not an NWFUIDataContext. The handlers then read the current page number or selected slot from
 * the preview area context. They call UIController with the main window type and discard any
 * exception. The trimming button is the one exception: it raises the routed ShowSubDialogEvent
 * instead of calling the controller.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserToolBar.xaml の相互作用ロジック
    /// </summary>
    public partial class UserToolBar : UserControl
    {
        /// <summary>
        /// Holds the result of the last cast and is overwritten on every click. It is null when the
        /// cast fails, so it is only used after tryParseDataContext returns true.
        /// </summary>
        private NWFUIDataContext mContext;

        public UserToolBar()
        {
            InitializeComponent();
        }

       
        /// <summary>
        /// The WindowType entry tells the handler of ShowSubDialogEvent which dialog to open. The
        /// dictionary goes in as the source argument of RoutedEventArgs rather than as a typed
        /// property.
        /// </summary>
        private void RaiseShowTrimmingDialogEvent()
        {
            var eventArgs = new System.Collections.Generic.Dictionary<string, object>();

            eventArgs.Add("WindowType", CS_WINDOWTYPE.CS_WINDOWTYPE_CLIPPING);
            
            RoutedEventArgs e = new RoutedEventArgs(Dialogs.SettingDialogWindow.ShowSubDialogEvent, eventArgs);
            RaiseEvent(e);
        }

        /// <summary>
        /// DataContextをNWFUIDataContext型としてキャストできるか
        /// </summary>
        private bool tryParseDataContext()
        {
            mContext = this.DataContext as NWFUIDataContext;
            if (mContext != null)
            {
                return true;
            }
            return false;
        }

        private void ButtonPortrait_Click(object sender, RoutedEventArgs e)
        {
            if (tryParseDataContext())
            {
                // The direction follows the paper orientation: LANDSCAPE paper gives NORMAL, and
                // any other orientation gives ROTATE_90. ButtonRound_Click uses the opposite
                // mapping.
                CS_PAGEDIRECTION directionValue = mContext.LayoutSetting.PaperOrientation == CS_LAYOUT_ORIENTATION.CS_LAYOUT_ORIENTATION_LANDSCAPE ?
                    CS_PAGEDIRECTION.CS_PAGEDIRECTION_NORMAL : CS_PAGEDIRECTION.CS_PAGEDIRECTION_ROTATE_90;
                int pageNo = mContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber;
                try
                {
                    mContext.UIController.SetPageDirectionWithWindowType(pageNo, directionValue, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN_WINDOW);
                }
                catch (System.Exception)// COMExceptionは、E_UNEXPECTEDがたまに例外として出てくるので、すべてをキャッチ
                {
                    //落とせない
                }
            }

        }

        private void ButtonRound_Click(object sender, RoutedEventArgs e)
        {
            if (tryParseDataContext())
            {

                // This is the inverse of the mapping in ButtonPortrait_Click: LANDSCAPE gives
                // ROTATE_90, and any other orientation gives NORMAL.
                CS_PAGEDIRECTION directionValue = mContext.LayoutSetting.PaperOrientation == CS_LAYOUT_ORIENTATION.CS_LAYOUT_ORIENTATION_LANDSCAPE ?
                    CS_PAGEDIRECTION.CS_PAGEDIRECTION_ROTATE_90 : CS_PAGEDIRECTION.CS_PAGEDIRECTION_NORMAL;
                int pageNo = mContext.MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber;
                try
                {
                    mContext.UIController.SetPageDirectionWithWindowType(pageNo, directionValue, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN_WINDOW);
                }
                catch (System.Exception)// COMExceptionは、E_UNEXPECTEDがたまに例外として出てくるので、すべてをキャッチ
                {
                    //落とせない
                }
            }
        }

        private void ButtonPrintInfo_Click(object sender, RoutedEventArgs e)
        {
            if (tryParseDataContext())
            {
                // The action applies to the slot currently selected in the preview, not to the
                // whole page.
                int currentSlotID = mContext.MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID;
                try
                {
                    mContext.UIController.ChangePhotoInfoPosAtSlotIDWithWindowType(currentSlotID, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN_WINDOW);
                }
                catch (System.Exception)// COMExceptionは、E_UNEXPECTEDがたまに例外として出てくるので、すべてをキャッチ
                {
                    //落とせない
                }
            }
        }

        private void ButtonTriming_Click(object sender, RoutedEventArgs e)
        {
            // mContext is not used here. The check only stops the event from being raised when
            // there is no valid data context.
            if (tryParseDataContext())
            {
                RaiseShowTrimmingDialogEvent();
            }
        }

        private void ButtonZoomOut_Click(object sender, RoutedEventArgs e)
        {
            if (tryParseDataContext())
            {
                try
                {
                    // False steps the preview scale down; the zoom-in handler passes true.
                    mContext.UIController.ChangePreviewScaleWithWindowType(false, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN_WINDOW);
                }
                catch (System.Exception)// COMExceptionは、E_UNEXPECTEDがたまに例外として出てくるので、すべてをキャッチ
                {
                    //落とせない
                }
            }
        }

        private void ButtonZoomIn_Click(object sender, RoutedEventArgs e)
        {
            if (tryParseDataContext())
            {
                try
                {
                    mContext.UIController.ChangePreviewScaleWithWindowType(true, CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN_WINDOW);
                }
                catch (System.Exception)// COMExceptionは、E_UNEXPECTEDがたまに例外として出てくるので、すべてをキャッチ
                {
                    //落とせない
                }
            }
        }
        private void ButtonFit_Click(object sender, RoutedEventArgs e)
        {
            if (tryParseDataContext())
            {
                try
                {
                    // Unlike zoom in and out, this sets the scale directly rather than stepping
                    // it.
                    mContext.UIController.FitPreviewScaleWithWindowType(CS_WINDOWTYPE.CS_WINDOWTYPE_MAIN_WINDOW);
                }
                catch (System.Exception)// COMExceptionは、E_UNEXPECTEDがたまに例外として出てくるので、すべてをキャッチ
                {
                    //落とせない
                }
            }
        }
    }
}
