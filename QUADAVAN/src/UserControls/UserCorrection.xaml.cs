/*
 * Turns the control's two buttons into routed events for an enclosing element. The Default button
 * raises CorrectionValueRequireToDefault. The pattern-print button raises
 * SettingDialogWindow.ShowSubDialogEvent, asking for the pattern-print settings window.
 * PatternPrintButtonVisibility is a dependency property that defaults to Visible.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using CNPSPAPP;
using CNPSPCNT;
using QUADAVAN.Dialogs;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// Interaction logic for UserCorrection.xaml
    /// </summary>
    public partial class UserCorrection : UserControl
    {
        public UserCorrection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The registered name is CorrectionValueRequireToDefault, which matches the event below
        /// rather than this field's name. Bubble routing lets a parent element handle it.
        /// </summary>
        public static readonly RoutedEvent CorrectionValueToDefaultEvent =
            EventManager.RegisterRoutedEvent("CorrectionValueRequireToDefault",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserCorrection));

        public event RoutedEventHandler CorrectionValueRequireToDefault
        {
            add { AddHandler(CorrectionValueToDefaultEvent, value); }
            remove { RemoveHandler(CorrectionValueToDefaultEvent, value); }
        }

        private void RaiseRequireDefaultEvent()
        {
            // The control itself is passed as the event source.
            RoutedEventArgs newEventArgs = new RoutedEventArgs(CorrectionValueToDefaultEvent, this);
            RaiseEvent(newEventArgs);
        }

        public static readonly DependencyProperty PatternPrintButtonVisibilityProperty =
            DependencyProperty.Register("PatternPrintButtonVisibility", typeof(Visibility), typeof(UserCorrection), new UIPropertyMetadata(Visibility.Visible));
        
        private void RaiseShowPatternPrintDialogEvent()
        {
            // The request is a dictionary whose WindowType key names the window to open. It is
            // handed to RoutedEventArgs as the source argument.
            var param = new Dictionary<string, object>();
            param.Add("WindowType", CS_WINDOWTYPE.PatternPrintSettingWindow);
            RoutedEventArgs newEventArgs = new RoutedEventArgs(QUADAVAN.Dialogs.SettingDialogWindow.ShowSubDialogEvent, param);
            RaiseEvent(newEventArgs);
        }

        public Visibility PatternPrintButtonVisibility
        {
            get { return (Visibility)GetValue(PatternPrintButtonVisibilityProperty); }
            set { SetValue(PatternPrintButtonVisibilityProperty, value); }
        }

        #region "IU Event Handlers"

        private void ButtonDefault_Click(object sender, RoutedEventArgs e)
        {
            RaiseRequireDefaultEvent();
        }

        private void ButtonPatternPrint_Click(object sender, RoutedEventArgs e)
        {
            RaiseShowPatternPrintDialogEvent();
        }

        #endregion
    }
}
