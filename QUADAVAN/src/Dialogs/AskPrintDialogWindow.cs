/*
 * A confirmation dialog that lists print settings. The caller passes SetPrintInfoDictionary a
 * dictionary keyed by CS_ASKPRINTDLG_TEXTTYPE values. For each key present, in a fixed order, it
 * appends a centred, ellipsis-trimmed text row to SettingInfoPanel. A size-changed handler gives a
 * row a tooltip holding its full text when the text does not fit. OK and Cancel set DialogResult
 * to true or false, which closes the window when it was opened with ShowDialog.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// AskPrintDialogWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class AskPrintDialogWindow : Window
    {
        public AskPrintDialogWindow()
        {
            InitializeComponent();
            this.Icon = Util.CommonUtility.GetApplicationIconByOS();
        }

        /// <summary>
        /// Keys missing from the dictionary are skipped, so absent settings produce no row. A row
        /// reads as the localized label, a space, then the dictionary value, for example label "X"
        /// and value "A4" give "X A4".
        /// </summary>
        private void AddTextBlockToDialogIfExists(Dictionary<int, string> printDictionary, 
            CS_ASKPRINTDLG_TEXTTYPE type, string resourceKey)
        {
            if (printDictionary.ContainsKey((int)type))
            {
                string valueString = Util.ResourceStringManager.GetStringManager().GetString(resourceKey) + " "
                    + printDictionary[(int)type];
                TextBlock tb = new TextBlock();
                tb.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                tb.TextTrimming = TextTrimming.CharacterEllipsis;
                tb.Text = valueString;
                tb.SizeChanged += tb_SizeChanged;
                // Each text block sits in its own 18-pixel-high grid and is aligned to the bottom,
                // so every row takes the same height in the panel.
                Grid g = new Grid();
                g.Height = 18;
                tb.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
                g.Children.Add(tb);
                this.SettingInfoPanel.Children.Add(g);
            }
        }

        //ここからはTextBlockの省略をかんたんにするコード。
        private void tb_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            TextBlock tb = sender as TextBlock;
            if (tb != null)
            {
                // Measuring with twice the current width lets the text report its untrimmed width.
                // If that differs from the rendered width, the text was cut off by the ellipsis,
                // so the full text is shown as a tooltip.
                tb.Measure(new Size(tb.ActualWidth * 2, tb.ActualHeight));
                if (tb.DesiredSize.Width != tb.RenderSize.Width)
                {
                    tb.ToolTip = tb.Text;
                }
            }
            

        }

        /// <summary>
        /// Call this before showing the dialog. Rows are only ever added, never cleared, so each
        /// call appends another full set.
        /// </summary>
        public void SetPrintInfoDictionary(Dictionary<int, string> printDictionary)
        {
            AddTextBlockToDialogIfExists(printDictionary, 
                CS_ASKPRINTDLG_TEXTTYPE.CS_ASKPRINTDLG_TEXTTYPE_PAPERSIZE,
                "IDS_PRINT_PAPERSIZE");
            AddTextBlockToDialogIfExists(printDictionary,
                CS_ASKPRINTDLG_TEXTTYPE.CS_ASKPRINTDLG_TEXTTYPE_PAPERTYPE,
                "IDS_PRINT_MEDIATYPE");
            AddTextBlockToDialogIfExists(printDictionary,
                 CS_ASKPRINTDLG_TEXTTYPE.CS_ASKPRINTDLG_TEXTTYPE_MONOCHROME,
                 "IDS_PRINT_GRAY_SCALE");
            AddTextBlockToDialogIfExists(printDictionary,
                 CS_ASKPRINTDLG_TEXTTYPE.CS_ASKPRINTDLG_TEXTTYPE_COLOR,
                 "IDS_PRINT_COLORMODE");
            AddTextBlockToDialogIfExists(printDictionary,
                 CS_ASKPRINTDLG_TEXTTYPE.CS_ASKPRINTDLG_TEXTTYPE_ICC_PRINTABLILITY,
                 "IDS_PRINT_PRINTER_PROFILE");
            AddTextBlockToDialogIfExists(printDictionary,
                 CS_ASKPRINTDLG_TEXTTYPE.CS_ASKPRINTDLG_TEXTTYPE_COLORMATCH_PRINTABLILITY,
                 "IDS_PRINT_COLOR_MATCHING");
            AddTextBlockToDialogIfExists(printDictionary,
                CS_ASKPRINTDLG_TEXTTYPE.CS_ASKPRINTDLG_TEXTTYPE_COLORMATCH_METHOD_AMBIENT,
                "IDS_PRINT_AMBIENT_LIGHT");
        }

        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // Assigning DialogResult closes a modally shown window and makes ShowDialog return
            // this value.
            this.DialogResult = true;
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
