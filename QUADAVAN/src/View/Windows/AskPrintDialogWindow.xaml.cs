/*
 * Lists the print settings for confirmation before printing and returns the user's choice through
 * DialogResult. SetPrintInfoDictionary, called after construction, reads a dictionary keyed by
 * CS_ASKPRINTDLG_TEXTTYPE values cast to int. It adds one labelled row for each key present and
 * shows or hides the HLF, XPS-printer and image-size warning lines. The two warning texts reach
 * the XAML through a small private view model that the constructor sets as DataContext.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// AskPrintDialogWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class AskPrintDialogWindow : System.Windows.Window
    {
        /// <summary>
        /// Holds the strings bound by textBlock3 and textBlock4; both start empty, so the bindings
        /// never see null.
        /// </summary>
        class AskPrintDialogWindowViewModel
        {
            public AskPrintDialogWindowViewModel()
            {
                XpsPrinterNameText = String.Empty;
                WarningImageSizeText = String.Empty;
            }
            public string XpsPrinterNameText
            {
                get;
                set;
            }

            public string WarningImageSizeText
            {
                get;
                set;
            }
        }
        private void AddTextBlockToDialogIfExists(Dictionary<int, string> printDictionary, CS_ASKPRINTDLG_TEXTTYPE type, string resourceKey)
        {
            // A missing key adds no row; rows are appended to SettingInfoPanel in the order of the
            // calls.
            if (printDictionary.ContainsKey((int)type))
            {
                // The row text is the localized label, one space, then the dictionary value.
                string message = ResourceStringManager.GetStringManager().GetString(resourceKey) + " " + printDictionary[(int)type];
                TextBlock textBlock = new TextBlock();
                textBlock.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                textBlock.TextTrimming = System.Windows.TextTrimming.CharacterEllipsis;
                textBlock.Text = message;
                textBlock.SizeChanged += new System.Windows.SizeChangedEventHandler(OnTextBlockSizeChanged);
                // Each row is an 18-pixel grid with 6-pixel side margins; its text is
                // bottom-aligned and cut with an ellipsis when too wide.
                Grid grid = new Grid();
                grid.Height = 18;
                textBlock.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                grid.Children.Add(textBlock);
                grid.Margin = new System.Windows.Thickness(6, 0, 6, 0);
                SettingInfoPanel.Children.Add(grid);
            }
        }

        private void OnTextBlockSizeChanged(object sender, SizeChangedEventArgs e)
        {
            TextBlock tbx = sender as TextBlock;
            if (tbx != null)
            {
                // Measuring at twice the current width lets the text report its full width. If
                // that differs from the rendered width, the text was cut (for example, 260 needed
                // but 200 shown), so the full text becomes the tooltip.
                tbx.Measure(new Size(tbx.ActualWidth * 2, tbx.ActualHeight));
                Size desiredSize = tbx.DesiredSize;
                if (desiredSize.Width != tbx.RenderSize.Width)
                {
                    tbx.ToolTip = tbx.Text;
                }
            }
        }

        public void SetPrintInfoDictionary(Dictionary<int, string> printDictionary, bool isHlf, bool isGdi, string xpsPrinterName)
        {
            // The rows always appear in this fixed order, whatever order the dictionary holds.
            AddTextBlockToDialogIfExists(printDictionary, CS_ASKPRINTDLG_TEXTTYPE.PAPERSIZE, "IDS_PRINT_PAPERSIZE");
            AddTextBlockToDialogIfExists(printDictionary, CS_ASKPRINTDLG_TEXTTYPE.MEDIA, "IDS_PRINT_MEDIATYPE");
            AddTextBlockToDialogIfExists(printDictionary, CS_ASKPRINTDLG_TEXTTYPE.MONOCHROMETYPE, "IDS_PRINT_GRAY_SCALE");
            AddTextBlockToDialogIfExists(printDictionary, CS_ASKPRINTDLG_TEXTTYPE.COLORMODE, "IDS_PRINT_COLORMODE");
            AddTextBlockToDialogIfExists(printDictionary, CS_ASKPRINTDLG_TEXTTYPE.PROFILENAME, "IDS_PRINT_PRINTER_PROFILE");
            AddTextBlockToDialogIfExists(printDictionary, CS_ASKPRINTDLG_TEXTTYPE.RENDERINTENT, "IDS_PRINT_COLOR_MATCHING");
            AddTextBlockToDialogIfExists(printDictionary, CS_ASKPRINTDLG_TEXTTYPE.HLF, "IDS_PRINT_HLF");

            textBlock2.Visibility = isHlf ? Visibility.Visible : Visibility.Collapsed;
            // The XPS line needs HLF, GDI and a non-empty printer name; the passed name only
            // decides visibility, while the text shown is DefaultXPSDriverName.
            textBlock3.Visibility = isHlf && isGdi && xpsPrinterName != null && 0 < xpsPrinterName.Length ? Visibility.Visible : Visibility.Collapsed;

            // The direct cast holds because the constructor always installs this view model.
            AskPrintDialogWindowViewModel model = (AskPrintDialogWindowViewModel)this.DataContext;
            model.XpsPrinterNameText = DefaultXPSDriverName;

            // The warning line shows the dictionary's text when the key is present and is
            // collapsed otherwise.
            if (printDictionary.ContainsKey((int)CS_ASKPRINTDLG_TEXTTYPE.WARNING_IMAGESIZE))
            {
                textBlock4.Visibility = System.Windows.Visibility.Visible;
                model.WarningImageSizeText = printDictionary[(int)CS_ASKPRINTDLG_TEXTTYPE.WARNING_IMAGESIZE];
            }
            else
            {
                textBlock4.Visibility = System.Windows.Visibility.Collapsed;
            }

            // The view model raises no change notices, so both text bindings are read again here.
            textBlock3.GetBindingExpression(TextBlock.TextProperty).UpdateTarget();
            textBlock4.GetBindingExpression(TextBlock.TextProperty).UpdateTarget();
        }

        // PageSetup食い違い時にOKを押されたら
        private void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and makes ShowDialog
            // return this value.
            DialogResult = true;
        }

        // PageSetup食い違い時にキャンセルが押されたら
        private void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        // XPSプリンター名
        private const string DefaultXPSDriverName = "Selnevel xxx series XPS";

        public AskPrintDialogWindow()
        {
            InitializeComponent();

            this.Icon = CommonUtility.GetApplicationIconByOS();
            // Set after InitializeComponent; SetPrintInfoDictionary relies on this DataContext
            // being present.
            this.DataContext = new AskPrintDialogWindowViewModel();
        }
    }
}
