/*
 * Ties the print panel's layout list, expanders and splitter to the UI controller. It follows the
 * data context's LayoutSetting: when CurrentLayoutTemplate changes and the controller is not
 * locked, the template's ItemValue is sent to SelectLayoutFromList. Expanding or collapsing a
 * named expander stores an on or off state under a matching area key. Finishing a splitter drag
 * stores the favorite area's height. Both of these go to the main window through the static
 * NWFUIDataContext.GetUIController.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserPrintPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPrintPanel : UserControl
    {
        public UserPrintPanel()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(UserPrintPanel_DataContextChanged);
        }

        public static readonly DependencyProperty ParentPanelHeightProperty =
            DependencyProperty.Register("ParentPanelHeight", typeof(double), typeof(UserPrintPanel),
            new UIPropertyMetadata(0.0));

        /// <summary>
        /// このユーザーコントロールが配置されているパネルの高さ
        /// </summary>
        public double ParentPanelHeight
        {
            get { return (double)GetValue(ParentPanelHeightProperty); }
            set { SetValue(ParentPanelHeightProperty, value); }
        }

        private void UserPrintPanel_DataContextChanged(object sender,
            DependencyPropertyChangedEventArgs e)
        {
            NWFUIDataContext oldContext = e.OldValue as NWFUIDataContext;
            if (oldContext != null)
            {
                // Leaving the old LayoutSetting before setupEvents joins the new one means a
                // replaced context no longer selects layouts. A freshly created delegate still
                // removes the earlier subscription, because delegates compare by target and
                // method.
                oldContext.LayoutSetting.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(LayoutSetting_PropertyChanged);
            }
            setupEvents();
        }

        private void setupEvents()
        {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            // A null data context, or one of another type, leaves the panel with no subscription.
            if (context == null)
            {
                return;
            }
            context.LayoutSetting.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(LayoutSetting_PropertyChanged);
        }

        private void LayoutSetting_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "CurrentLayoutTemplate":
                    try
                    {
                        NWFUIDataContext context = this.DataContext as NWFUIDataContext;
                        // While the controller reports a lock, the template change is ignored
                        // here.
                        if (context.UIController.IsARLocked())
                        {
                            return;
                        }

                        if (context.LayoutSetting.CurrentLayoutTemplate != null)
                        {
                            context.UIController.SelectLayoutFromList(context.LayoutSetting.CurrentLayoutTemplate.ItemValue);
                        }
                    }
                    catch (System.Exception)
                    {
                        //入力エリアのエラーはnwfでやっているのでここでは何もしない
                        break;
                    }
                    break;

                default:
                    break;
            }
        }

        private void Expander_ExpandChanged(object sender, RoutedEventArgs e)
        {
            Expander targetExpander = e.Source as Expander;
            if (targetExpander == null)
            {
                return;
            }
            // Expanders with other names fall back to the print settings key.
            CS_UIAREAKEY targetKey = CS_UIAREAKEY.CS_UIAK_PRINTMENU2;
            switch (((Expander)sender).Name)
            {
                case "ExpanderPrintSetting":
                    targetKey = CS_UIAREAKEY.CS_UIAK_PRINTMENU2;
                    break;

                case "ExpanderLayout":
                    targetKey = CS_UIAREAKEY.CS_UIAK_LAYOUTMENU;
                    break;

                case "ExpanderColorManagement":
                    targetKey = CS_UIAREAKEY.CS_UIAK_COLORMANAGE;
                    break;

                case "ExpanderCorrection":
                    targetKey = CS_UIAREAKEY.CS_UIAK_CORRECT;
                    break;
            }

            // The area is recorded as on when the expander that raised the event is expanded, and
            // off when it is collapsed.
            CS_UIAREASTATE targetState = (bool)targetExpander.IsExpanded ?
                CS_UIAREASTATE.CS_UIAS_ON : CS_UIAREASTATE.CS_UIAS_OFF;
            NWFUIDataContext.GetUIController().SetAreaStateWithWindowType(targetKey, targetState, CS_WINDOWTYPE.CS_WT_MAIN);
        }

        private void GridSplitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // Drags that finish before the panel is loaded are not stored.
            if (!this.IsLoaded)
            {
                return;
            }
            try
            {
                // The height is truncated to int, so 120.6 is stored as 120.
                NWFUIDataContext.GetUIController().SetAreaSpanWithWindowType(CS_UIAREAKEY.CS_UIAK_FAVORITEMENU, (int)(this.ExpanderUserFavorite.ActualHeight), CS_WINDOWTYPE.CS_WT_MAIN);
            }
            catch (System.Exception)
            {
                //autoposterからFavoriteUIで読もうとした時に必ず発生するのでなにもしない
            }
        }
    }
}
