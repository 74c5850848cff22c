/*
 * Groups the pattern-print controls into one panel. The print button raises the bubbling
 * StartSamplePrint routed event from this panel so an ancestor element can start the print.
 * Opening or closing one of the expanders reports the new state to the UI controller, keyed by the
 * expander's name and tagged with the print window type.
 */
using System.Windows;
using System.Windows.Controls;
using NWFUIDataContext = QUADAVAN.Util.EVRAVIKDataContext;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// パターン印刷関連コントロールをひとまとめにしたもの
    /// </summary>
    public partial class UserPatternPrintPanel : UserControl
    {
        // ルーテッドイベント StartSamplePrintEvent
        public static readonly RoutedEvent StartSamplePrintEvent = EventManager.RegisterRoutedEvent("StartSamplePrint", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserPatternPrint));

        // 依存プロパティ：使用できるスペースの高さ
        public static readonly DependencyProperty ParentPanelHeightProperty = DependencyProperty.Register("ParentPanelHeight", typeof(double), typeof(UserPatternPrintPanel), new UIPropertyMetadata(0.0d));

        /// <summary>
        /// 使用できるスペースの高さ
        /// </summary>
        public double ParentPanelHeight
        {
            // Backed by a dependency property with default 0.0, so a parent can bind the space it
            // has available.
            get { return (double)GetValue(ParentPanelHeightProperty); }
            set { SetValue(ParentPanelHeightProperty, value); }
        }

        /// <summary>
        /// パターン印刷開始イベント
        /// </summary>
        public event RoutedEventHandler StartSamplePrint
        {
            // Stored in the element's routed-event handler table instead of a delegate field, so
            // handlers can also be attached from XAML or ancestors.
            add { AddHandler(StartSamplePrintEvent, value); }
            remove { RemoveHandler(StartSamplePrintEvent, value); }
        }
        private void RaiseStartSamplePrintEvent()
        {
            // The event source is this panel; because the event bubbles, each ancestor on the
            // route can handle it.
            RoutedEventArgs newEventArgs = new RoutedEventArgs(UserPatternPrintPanel.StartSamplePrintEvent, this);
            RaiseEvent(newEventArgs);
        }

        public UserPatternPrintPanel()
        {
            InitializeComponent();
        }

        #region 印刷設定

        /// <summary>
        /// パターン印刷ボタンクリック
        /// </summary>
        private void buttonPrint_Click(object sender, RoutedEventArgs e)
        {
            RaiseStartSamplePrintEvent();
        }

        #endregion

        #region Expander

        /// <summary>
        /// Expanderの開閉イベント
        /// </summary>
        private void Expander_ExpandChanged(object sender, RoutedEventArgs e)
        {
            // Ignores events whose source is not an Expander.
            Expander ep = e.Source as Expander;
            if (ep == null) return;

            // Any expander name other than the two below is still reported, under
            // CS_UIAREAKEY_ELSE.
            CS_UIAREAKEY areakey = CS_UIAREAKEY.CS_UIAREAKEY_ELSE;
            switch (((FrameworkElement)sender).Name)
            {
                case "ExpanderCorrection":
                    areakey = CS_UIAREAKEY.CS_UIAREAKEY_PANEL_CORRECTION;
                    break;
                case "ExpanderPrintSetting":
                    areakey = CS_UIAREAKEY.CS_UIAREAKEY_PANEL_PRINT_SETTING;
                    break;
            }
            // Read when the event fires, so it reflects the state after the toggle: OPEN when
            // expanded, CLOSE when collapsed.
            CS_UIAREASTATE areaState = ep.IsExpanded ? CS_UIAREASTATE.CS_UIAREASTATE_OPEN : CS_UIAREASTATE.CS_UIAREASTATE_CLOSE;
            // The window type is always the print window for this panel.
            NWFUIDataContext.GetUIController().SetAreaStateWithWindowType(areakey, areaState, CS_WINDOWTYPE.CS_WINDOWTYPE_PRINT);
        }

        #endregion
    }
}
