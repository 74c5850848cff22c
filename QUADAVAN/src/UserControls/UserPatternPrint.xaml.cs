/*
 * Settings panel for a colour pattern test print. The Defaults button raises a bubbling routed
 * event to enclosing elements, and the panel itself changes no settings on that click. Both
 * correction type radio buttons share one click handler, which writes the chosen type into the
 * PatternPrintSetting of their NWFUIDataContext.
 */
using System.Windows;
using System.Windows.Controls;

using CNPSPCNT;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserPatternPrint.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPatternPrint : UserControl
    {
        public UserPatternPrint()
        {
            this.InitializeComponent();
        }

        #region RoutedEvent
        // emptyをデフォルトにするRequire
        // Beginning registration of the SamplePrinttRequireToDefault routed event,
        // and declare registerRoutedEvent contents that are necessary to register the event
        public static readonly RoutedEvent SamplePrintToDefaultEvent = EventManager.RegisterRoutedEvent("SamplePrinttRequireToDefault", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(UserPatternPrint));
        // You need to let CLR register the event with which add_handler(f) and remove_handler(f) wrapper,
        // The routed event in order to register an event you can make the following changes
        public event RoutedEventHandler SamplePrinttRequireToDefault
        {
            // Handlers attached here, or on any ancestor through AddHandler with
            // SamplePrintToDefaultEvent, receive the event as it bubbles upward.
            add { this.AddHandler(UserPatternPrint.SamplePrintToDefaultEvent, value); }
            remove { this.RemoveHandler(UserPatternPrint.SamplePrintToDefaultEvent, value); }
        }
        // Raising the SamplePrinttRequireToDefault event
        private void RaiseRequireToDefaultEvent()
        {
            // The control itself is the source, so a handler can tell which panel raised the
            // event.
            RoutedEventArgs args = new RoutedEventArgs(UserPatternPrint.SamplePrintToDefaultEvent, this);
            this.RaiseEvent(args);
        }
        #endregion


        private void buttonDefaults_Click(object sender, RoutedEventArgs e)
        {
            // イベント発行
            this.RaiseRequireToDefaultEvent();
        }

        private void radioColor_Click(object sender, RoutedEventArgs e)
        {
            RadioButton radio = sender as RadioButton;
            NWFUIDataContext context = radio.DataContext as NWFUIDataContext;
            // The handler does nothing unless the radio button's DataContext is an
            // NWFUIDataContext.
            if (radio == null || context == null)
                return;

            // The choice is made by x:Name, so the names in the XAML must match these cases.
            // radioColor selects the conversion table type, radioBrightness selects the profile
            // type, and any other name changes nothing.
            switch (radio.Name)
            {
                case "radioColor": context.PatternPrintSetting.CorrectionType = CS_SAMPLEPRINT_CORRECTIONTYPE.SAMPLEPRINT_CORRECTIONTYPE_CONVERSIONTABLE; break;
                case "radioBrightness": context.PatternPrintSetting.CorrectionType = CS_SAMPLEPRINT_CORRECTIONTYPE.SAMPLEPRINT_CORRECTIONTYPE_PROFILE; break;
                default: break;
            }
        }
    }
}
