/*
 * Code-behind for the sample pattern print panel. Clicking the print button raises the bubbling
 * StartSamplePrint routed event, and an ancestor element handles it. Each expander's open or
 * closed state is stored through the UI controller under the setting-pattern print window type.
 * The view model is cached on every DataContext change; while it is null, expander changes are not
 * stored.
 */
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.ViewModel.UserControls;
using QUADAVAN.Model;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserPatternPrintPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPatternPrintPanel : UserControl
    {
        /// <summary>
        /// Null whenever the DataContext is not a UserPatternPrintPanelViewModel.
        /// </summary>
        private UserPatternPrintPanelViewModel _userPatternPrintPanelViewModel;

        public UserPatternPrintPanel()
        {
            InitializeComponent();
        }

        private void MyView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A mismatched DataContext sets the field to null, which silences the expander
            // handler.
            _userPatternPrintPanelViewModel = this.DataContext as UserPatternPrintPanelViewModel;
        }


        /// <summary>
        /// Defaults to 0 until a parent sets it.
        /// </summary>
        public static readonly DependencyProperty ParentPanelHeightProperty
            = DependencyProperty.Register("ParentPanelHeight",
                                           typeof(double),
                                           typeof(UserPatternPrintPanel),
                                           new UIPropertyMetadata((double)0));
        /// <summary>
        /// 親パネルの高さ
        /// </summary>
        public double ParentPanelHeight
        {
            get { return (double)GetValue(ParentPanelHeightProperty); }
            set { SetValue(ParentPanelHeightProperty, value);}
        }

        /// <summary>
        /// Bubble routing lets any ancestor in the element tree handle the request with a handler
        /// for this event.
        /// </summary>
        public static readonly RoutedEvent StartSamplePrintEvent =
            EventManager.RegisterRoutedEvent("StartSamplePrint", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserPatternPrint));

        public event RoutedEventHandler StartSamplePrint
        {
            add { AddHandler(StartSamplePrintEvent, value); }
            remove { RemoveHandler(StartSamplePrintEvent, value); }
        }

        private void RaiseStartSamplePrintEvent()
        {
            // The panel itself is the source, so handlers see the panel as the origin of the
            // request.
            RoutedEventArgs routedEventArgs = new RoutedEventArgs(StartSamplePrintEvent, this);
            base.RaiseEvent(routedEventArgs);
        }

        /// <summary>
        /// サンプルパターン印刷クリック時
        /// </summary>
        private void OnButtonPrintClick(object sender, RoutedEventArgs e)
        {
            // The click does no printing itself; it only raises the request for an ancestor to act
            // on.
            RaiseStartSamplePrintEvent();
        }

        /// <summary>
        /// エキスパンダー展開状態 変更時処理
        /// </summary>
        private void OnExpanderExpandChanged(object sender, RoutedEventArgs e)
        {
            if (_userPatternPrintPanelViewModel == null)
            {
                return;
            }

            var expander = e.Source as Expander;
            if (expander == null)
            {
                return;
            }

            // Names not matched below keep this default key.
            CS_UIAREAKEY uiAreaKey = CS_UIAREAKEY.PRINT;
            switch (((Expander)sender).Name)
            {
                case "ExpanderCorrection":
                    uiAreaKey = CS_UIAREAKEY.CORRECTION;
                    break;
                case "ExpanderPrintSetting":
                    // In this panel the print setting expander maps to UIAreaSSPattern, not to
                    // UIAreaPrintSetting.
                    uiAreaKey = CS_UIAREAKEY.PATTERNPRINT;
                    break;
                default:
                    break;
            }
            // For example, collapsing ExpanderCorrection sends UIAreaDirectCorrt with
            // UIAreaCollapse for the pattern print window type.
            CS_UIAREASTATE state = expander.IsExpanded ? CS_UIAREASTATE.OPEN : CS_UIAREASTATE.CLOSE;
            _userPatternPrintPanelViewModel.UIController.SetAreaStateWithWindowType(uiAreaKey, state, CS_WINDOWTYPE.SAMPLEPRINT);
        }
    }
}
