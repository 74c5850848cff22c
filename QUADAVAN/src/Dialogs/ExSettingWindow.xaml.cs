/*
 * Handles the extended-settings dialog. Each control event maps the sender's Name to an
 * application ID or setting and forwards the new value to mWinUIController, swallowing any
 * exception from that call. On load, an offscreen copy of a combo box is laid out to find the
 * widest colour-matching item, and all four colour-matching combo boxes get that width. A language
 * pick is kept in a field and applied to the MUI manager only when OK is clicked, before the base
 * OK handling runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using CNPSPCNT;
using QUADAVAN.UIData;

namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// Interaction logic for ExSettingWindow.xaml
    /// </summary>
    public partial class ExSettingWindow : SettingDialogWindow
    {
        public ExSettingWindow()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(ExSettingWindow_Loaded);
        }

        /// <summary>
        /// Takes the Setter entries of MatchingComboBoxStyle and selects each item of
        /// ColorMatchingItemsSource in an unattached ComboBox inside a Grid. Each time it arranges
        /// the Grid to the window's RenderSize and keeps the largest rendered width, then gives
        /// that width to all four combo boxes so they line up. If the style resource is missing,
        /// the handler returns before sizing or focusing anything. An empty item source leaves the
        /// width at 0.
        /// </summary>
        void ExSettingWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //Work ComboBox like. Set text size by MinWidth property.

            if (this.Resources["MatchingComboBoxStyle"] as Style == null) { return; }

            //extract Setters from resource
            Style ComboBoxMinWidthChecker = new Style(typeof(ComboBox));
            // Filtering on the exact type Setter drops other SetterBase kinds, such as event
            // setters, so the copied style carries only property values.
            System.Linq.Enumerable.Where(((Style)this.Resources["MatchingComboBoxStyle"]).Setters, new Func<SetterBase, bool>(s => s.GetType() == typeof(Setter)))
                .ToList().ForEach(setter => ComboBoxMinWidthChecker.Setters.Add(setter));

            //create pseudo ComboBox
            ComboBox ComboBoxForGetMinWidth = new ComboBox();
            ComboBoxForGetMinWidth.Style = ComboBoxMinWidthChecker;
            ComboBoxForGetMinWidth.ItemsSource = this.mUIDataContext.ExSettings.ColorMatchingItemsSource;

            //create pseudo Grid
            Grid TestGrid = new Grid();

            TestGrid.Children.Add(ComboBoxForGetMinWidth);
            //Collect Min Width
            double ComboBoxMinWidth = 0.0f;

            Rect pseudoRect = new Rect(this.RenderSize);
            foreach (var item in ComboBoxForGetMinWidth.ItemsSource)
            {
                ComboBoxForGetMinWidth.SelectedItem = item;
                // Arrange followed by UpdateLayout forces a layout pass with the new selection, so
                // RenderSize reflects the selected item's text.
                TestGrid.Arrange(pseudoRect);
                TestGrid.UpdateLayout();
                if (ComboBoxMinWidth < ComboBoxForGetMinWidth.RenderSize.Width)
                {
                    ComboBoxMinWidth = ComboBoxForGetMinWidth.RenderSize.Width;
                }
            }
            this.ComboBoxDPP.MinWidth = ComboBoxMinWidth;
            this.ComboBoxPSE.MinWidth = ComboBoxMinWidth;
            this.ComboBoxPSCS.MinWidth = ComboBoxMinWidth;
            this.ComboBoxPSLR.MinWidth = ComboBoxMinWidth;
            this.CheckBoxShowPrintableArea.Focus();
        }

        protected override CS_WINDOWTYPE windowType()
        {
            return CS_WINDOWTYPE.ExSettingWindow;
        }

        /// <summary>
        /// The button's Name picks the application. An unrecognised name throws outside the try. A
        /// sender that is not a Button leaves NONE, which is passed to the controller.
        /// </summary>
        private void ReferenceButton_Click(object sender, RoutedEventArgs e)
        {
            //Show OpenFile dialog to select ICC profile
            //selected file path is applied into textbox.
            //set CUSTOM NG to ComboBox*.

            CS_APPID targetAppID = CS_APPID.NONE;

            Button targetButton = sender as Button;

            if (targetButton != null)
            {
                switch (targetButton.Name)
                {
                    case "ButtonRefDPP":
                        targetAppID = CS_APPID.DPP;
                        break;
                    case "ButtonRefPSCS":
                        targetAppID = CS_APPID.PSCS;
                        break;
                    case "ButtonRefPSE":
                        targetAppID = CS_APPID.PSE_OS;
                        break;
                    case "ButtonRefPSLR":
                        targetAppID = CS_APPID.PSLR;
                        break;
                    default:
                        throw new System.ArgumentException();
                }
            }

            try
            {
                this.mWinUIController.NeedsCustomProfilePathAtAppID(targetAppID);
            }
            catch (System.Exception) { }
        }

        private void Button_Default_Click(object sender, RoutedEventArgs e)
        {
            //Request Back Default Settings.
            //Setting UIData Settings are modified by Interface.
            
            try
            {
                this.mWinUIController.ExSettingsToDefault();
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Returns quietly when nothing is selected or when the selected value is not a
        /// CS_DISPLAYMATCHINGTYPE. Otherwise the combo's Name picks the application, and an unknown
        /// name throws before the controller is reached.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Change ColorMatching Type by ComboBox.

            CS_DISPLAYMATCHINGTYPE Type;
            CS_APPID targetAppId = CS_APPID.NONE;

            ComboBox targetCombo = sender as ComboBox;
            if (targetCombo != null)
            {
                if (targetCombo.SelectedValue == null) { return; }
            }

            try
            {
                Type = (CS_DISPLAYMATCHINGTYPE)targetCombo.SelectedValue;
            }
            catch (InvalidCastException)
            {
                return;
            }

            switch ((string)targetCombo.Name)
            {
                case "ComboBoxDPP":
                    targetAppId = CS_APPID.DPP;
                    break;
                case "ComboBoxPSCS":
                    targetAppId = CS_APPID.PSCS;
                    break;
                case "ComboBoxPSE":
                    targetAppId = CS_APPID.PSE_OS;
                    break;
                case "ComboBoxPSLR":
                    targetAppId = CS_APPID.PSLR;
                    break;
                default:
                    throw new System.ArgumentException();
            }

            try
            {
                this.mWinUIController.SetDisplayMatchingTypeAtAppID(targetAppId, Type);
            }
            catch (System.Exception) { }
        }

        private void CheckBox_Changed(object sender, RoutedEventArgs e)
        {
            //These settings require CheckBox Interface.
            //Apply Settings if it changed.

            CheckBox targetCheckBox = (CheckBox)sender;
            // An indeterminate (null) check state counts as false.
            bool Value = targetCheckBox.IsChecked ?? false;

            try
            {
                switch (targetCheckBox.Name)
                {
                    case "CheckBoxShowPrintableArea":
                        this.mWinUIController.SetNeedsShowPrintableArea(Value);
                        break;
                    case "CheckBoxShowHighRes":
                        this.mWinUIController.SetUseTrueColor(Value);
                        break;
                    case "CheckBoxApplyPreview":
                        this.mWinUIController.SetUseColorAdjustPreview(Value);
                        break;
                    default:
                        // This throw is caught below, so an unknown CheckBox name applies nothing.
                        throw new System.ArgumentOutOfRangeException("DisplayMatchingType", "Undefined DisplayMatchingType");
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Holds the last language chosen in the language combo so Button_OK_Click can apply it to
        /// the MUI manager. It is assigned before the controller call, so it keeps the pick even if
        /// that call throws.
        /// </summary>
        CS_LOCALE locale;
        private void ComboBoxLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //Modify MUI Dictionary.

            ComboBox target = (ComboBox)sender;
            if (target.SelectedValue == null) { return; }

            try
            {
                // The added item is expected to be a KeyValuePair keyed by CS_LOCALE. Any other
                // item type throws and is swallowed, leaving locale unchanged.
                locale = ((KeyValuePair<CS_LOCALE, string>)e.AddedItems[0]).Key;
                this.mWinUIController.SetInterfaceLanguageType(locale);
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Pushes the chosen locale into MUIManager first and then runs the base OK handling. With
        /// locale NONE, only the base handling runs.
        /// </summary>
        protected void Button_OK_Click(object sender, RoutedEventArgs e)
        {
            // Apply the current Locale setting to QUADAVAN if used.
            if (this.locale != CS_LOCALE.NONE)
            {
                QUADAVAN.MUI.MUIManager.GetManager().SetLocale(this.locale);
            }
            base.Button_OK_Click(sender, e);
        }

        private void RadioButton_Changed(object sender, RoutedEventArgs e)
        {
            //Change DisplayMatchingTarget.

            RadioButton target = sender as RadioButton;
            bool Value = target.IsChecked ?? false;

            try
            {
                switch (target.Name)
                {
                    case "RadioPreviewOnly":
                        // The two radio buttons drive one setting with opposite senses. Checking
                        // RadioPreviewAndThumbnail requests true, and unchecking RadioPreviewOnly
                        // also requests true, so both events agree.
                        this.mWinUIController.SetApplyProfileToThumbnail(!Value);
                        break;
                    case "RadioPreviewAndThumbnail":
                        this.mWinUIController.SetApplyProfileToThumbnail(Value);
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException("DisplayMatchingTarget", "Undefined DisplayMatchingTarget");
                }
            }
            catch (System.Exception) { }
        }
    }
}
