using QUADAVAN.UIData.ListItem;
using QUADAVAN.UserControls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Media;
using System.Collections.Specialized;

namespace QUADAVAN.UIData
{
    /// <summary>
    /// 印字バーのテキスト設定を表すView Model
    /// </summary>
    public class TextSettingsContext : UIDataContextBase
    {
        #region コンストラクタ

        /// <summary>
        /// The sub-contexts are created before any handler is attached, because each += reads the
        /// property just assigned. Any PropertyChanged raised inside a sub-context's own
        /// constructor happens before subscription, so it does not reach the controller.
        /// </summary>
        public TextSettingsContext()
        {
            HeaderSettings = new TextSettingsHeaderContext();
            FooterSettings = new TextSettingsFooterContext();
            PageSettings = new TextSettingsPageContext();
            CopyrightSettings = new TextSettingsCopyrightContext();
            InformationSettings = new  TextSettingsInformationContext();
            FontPanelSettings = new TextSettingsFontPanelContext();

            HeaderSettings.PropertyChanged += new PropertyChangedEventHandler(HeaderSettings_PropertyChanged);
            FooterSettings.PropertyChanged += new PropertyChangedEventHandler(FooterSettings_PropertyChanged);
            PageSettings.PropertyChanged += new PropertyChangedEventHandler(PageSettings_PropertyChanged);
            CopyrightSettings.PropertyChanged += new PropertyChangedEventHandler(CopyrightSettings_PropertyChanged);
            InformationSettings.PropertyChanged += new PropertyChangedEventHandler(InformationSettings_PropertyChanged);
            // Only the information context exposes CollectionChanged, relayed from its photo info
            // list, so reordering that list is observed here as well as its property changes.
            InformationSettings.CollectionChanged += new NotifyCollectionChangedEventHandler(InformationSettings_PhotoInfoCollectionChanged);
            FontPanelSettings.PropertyChanged += new PropertyChangedEventHandler(FontPanelSettings_PropertyChanged);
        }

        #endregion コンストラクタ
        /// <summary>
        /// Only Move actions reach the controller, and adds, removes, replaces and resets are
        /// ignored here. The event's old and new starting indexes are passed on unchanged. For
        /// example, moving the fourth entry to the top gives ChangePhotoInfoOrder(3, 0).
        /// </summary>
        void InformationSettings_PhotoInfoCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                int oldIndex = e.OldStartingIndex;
                int newIndex = e.NewStartingIndex;
                
                // The controller is fetched on each call rather than kept in a field, as in every
                // handler of this class.
                ARWinUIController controller = NWFUIDataContext.GetUIController();
                controller.ChangePhotoInfoOrder(oldIndex, newIndex);
            }
        }

        #region プロパティ

        /// <summary>
        /// ヘッダー
        /// </summary>
        private TextSettingsHeaderContext _HeaderSettings;

        /// <summary>
        /// フッター
        /// </summary>
        private TextSettingsFooterContext _FooterSettings;

        /// <summary>
        /// ページ情報
        /// </summary>
        private TextSettingsPageContext _PageSettings;

        /// <summary>
        /// 著作権情報
        /// </summary>
        private TextSettingsCopyrightContext _CopyrightSettings;

        /// <summary>
        /// 印字情報
        /// </summary>
        private TextSettingsInformationContext _InformationSettings;

        /// <summary>
        /// フォント調整
        /// </summary>
        private TextSettingsFontPanelContext _FontPanelSettings;

        #region フォント名リスト

        /// <summary>
        /// フォント名リストのItemsSource
        /// </summary>
        private ObservableCollection<string> _FontFamilyItemsSource;

        #endregion フォント名リスト

        #region フォントサイズリスト

        /// <summary>
        /// フォントサイズリストのItemsSource
        /// </summary>
        private ObservableCollection<ComboBoxItemIDString> _FontSizeItemsSource;

        #endregion フォントサイズリスト

        #region 著作権位置リスト

        /// <summary>
        /// 著作権位置リストのItemsSource
        /// </summary>
        private ObservableCollection<ComboBoxItemIDString> _CopyrightAlignmentItemsSource;

        #endregion 著作権位置リスト

        /// <summary>
        /// ヘッダー
        /// </summary>
        public TextSettingsHeaderContext HeaderSettings
        {
            get { return _HeaderSettings; }
            set
            {
                _HeaderSettings = value;
                OnPropertyChanged("HeaderSettings");
            }
        }

        /// <summary>
        /// フッター
        /// </summary>
        public TextSettingsFooterContext FooterSettings
        {
            get { return _FooterSettings; }
            set
            {
                _FooterSettings = value;
                OnPropertyChanged("FooterSettings");
            }
        }

        /// <summary>
        /// ページ情報
        /// </summary>
        public TextSettingsPageContext PageSettings
        {
            get { return _PageSettings; }
            set
            {
                _PageSettings = value;
                OnPropertyChanged("PageSettings");
            }
        }

        /// <summary>
        /// 著作権情報
        /// </summary>
        public TextSettingsCopyrightContext CopyrightSettings
        {
            get { return _CopyrightSettings; }
            set
            {
                _CopyrightSettings = value;
                OnPropertyChanged("CopyrightSettings");
            }
        }

        /// <summary>
        /// 印字情報
        /// </summary>
        public TextSettingsInformationContext InformationSettings
        {
            get { return _InformationSettings; }
            set
            {
                _InformationSettings = value;
                OnPropertyChanged("InformationSettings");
            }
        }

        /// <summary>
        /// フォント調整
        /// </summary>
        public TextSettingsFontPanelContext FontPanelSettings
        {
            get { return _FontPanelSettings; }
            set
            {
                _FontPanelSettings = value;
                OnPropertyChanged("FontPanelSettings");
            }
        }

        #region フォント名リスト

        /// <summary>
        /// フォント名リストのItemsSource
        /// </summary>
        public ObservableCollection<string> FontFamilyItemsSource
        {
            get { return _FontFamilyItemsSource; }
            set
            {
                _FontFamilyItemsSource = value;
                OnPropertyChanged("FontFamilyItemsSource");
            }
        }

        #endregion フォント名リスト

        #region フォントサイズリスト

        /// <summary>
        /// フォントサイズリストのItemsSource
        /// </summary>
        public ObservableCollection<ComboBoxItemIDString> FontSizeItemsSource
        {
            get { return _FontSizeItemsSource; }
            set
            {
                _FontSizeItemsSource = value;
                OnPropertyChanged("FontSizeItemsSource");
            }
        }

        #endregion フォントサイズリスト

        #region 著作権位置リスト

        /// <summary>
        /// 著作権位置リストのItemsSource
        /// </summary>
        public ObservableCollection<ComboBoxItemIDString> CopyrightAlignmentItemsSource
        {
            get { return _CopyrightAlignmentItemsSource; }
            set
            {
                _CopyrightAlignmentItemsSource = value;
                OnPropertyChanged("CopyrightAlignmentItemsSource");
            }
        }

        #endregion 著作権位置リスト

        #endregion プロパティ

        #region 印字バー設定値をNWFWinUIのインタフェースに保存する

        /// <summary>
        /// Maps the name of one changed property of a sub-context to the matching controller
        /// setter. settingType tells the controller which text block the value belongs to. The
        /// value is read from context at call time, not from the event, so the current value is
        /// always the one sent.
        /// </summary>
        private void SetCommonSettings(CS_TEXTSETTINGSTYPE settingType, TextSettingsContextBase context, string propertyName)
        {
            ARWinUIController controller = NWFUIDataContext.GetUIController();
            switch (propertyName)
            {
                case "UseText":
                    // UseText and Text are written for the CS_WT_TEXTPROP window type. The other
                    // setters in this switch take no window type. The font panel handler uses the
                    // same two calls with CS_WT_MAIN.
                    controller.SetUseTextTypeWithWindowType(CS_WINDOWTYPE.CS_WT_TEXTPROP, settingType, context.UseText.Value);
                    break;
                case "FontFamilyName":
                    controller.SetFontFamilyName(settingType, context.FontFamilyName);
                    break;
                case "FontSize":
                    controller.SetFontSize(settingType, context.FontSize);
                    break;
                case "FontStyle":
                    controller.SetFontStyle(settingType, context.FontStyle);
                    break;
                case "AlignStyle":
                    controller.SetAlignmentStyle(settingType, context.AlignStyle);
                    break;
                case "VerticalPos":
                    controller.SetVerticalPos(settingType, context.VerticalPos);
                    break;
                case "Text":
                    controller.SetTextWithWindowType(CS_WINDOWTYPE.CS_WT_TEXTPROP,settingType, context.Text);
                    break;
                case "TextColor":
                    // The controller takes its own color type, so the WPF color's alpha, red,
                    // green and blue bytes are copied into a WinColor in that order.
                    WinColor col = new WinColor();
                    col.SetColor(context.TextColor.Color.A, context.TextColor.Color.R, context.TextColor.Color.G, context.TextColor.Color.B);
                    controller.SetTextColor(settingType, col);
                    break;
                // These names are not sent here. Either the calling handler sends them itself
                // after this method returns, or they only feed the lists and are not sent at all.
                // Listing them keeps them out of the default branch.
                case "FontFamilyItemsSource":
                case "FontSizeItemsSource":
                case "RelateToOrientation":
                case "PhotoInfoFlagItems":
                case "UseTotalPage":
                case "UsePrintInfo":
                    break;
                case "Transparency":
                    break;
                default:
                    // An unmapped property name stops an attached debugger, so that a new
                    // sub-context property without a mapping gets noticed. Without a debugger, the
                    // change is simply not sent.
                    if (Debugger.IsAttached)
                    {
                        Debugger.Break();
                    }
                    break;
            }
        }

        /// <summary>
        /// Header changes need nothing beyond the shared mapping. The null check only pauses an
        /// attached debugger, and execution goes on to SetCommonSettings either way.
        /// </summary>
        private void HeaderSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (HeaderSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            SetCommonSettings(CS_TEXTSETTINGSTYPE.CS_TST_HEAD, HeaderSettings, e.PropertyName);
        }

        private void FooterSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (FooterSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            // The footer's extra setting is sent after the shared mapping, which passes
            // UsePrintInfo through without action.
            ARWinUIController controller = NWFUIDataContext.GetUIController();
            SetCommonSettings(CS_TEXTSETTINGSTYPE.CS_TST_FOOT, FooterSettings, e.PropertyName);
            if (e.PropertyName == "UsePrintInfo")
            {
                // The print info flag is written for the text properties window. The font panel's
                // UsePrintPhotoInfo uses the same setter with CS_WT_MAIN.
                controller.SetUsePrintInfoWithWindowType(CS_WINDOWTYPE.CS_WT_TEXTPROP, FooterSettings.UsePrintInfo);
            }
        }

        private void PageSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (PageSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            // The page block adds the total page flag on top of the shared mapping. The shared
            // mapping lists UseTotalPage only so that it does not hit the default branch.
            ARWinUIController controller = NWFUIDataContext.GetUIController();
            SetCommonSettings(CS_TEXTSETTINGSTYPE.CS_TST_PAGE, PageSettings, e.PropertyName);
            if (e.PropertyName == "UseTotalPage")
            {
                // The value is written for the text properties window. The font panel handler
                // writes its own UseTotalPage for the main window.
                controller.SetUseTotalPageWithWindowType(CS_WINDOWTYPE.CS_WT_TEXTPROP, PageSettings.UseTotalPage);
            }
        }

        private void CopyrightSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (CopyrightSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            ARWinUIController controller = NWFUIDataContext.GetUIController();
            SetCommonSettings(CS_TEXTSETTINGSTYPE.CS_TST_COPY, CopyrightSettings, e.PropertyName);
            if (e.PropertyName == "Transparency")
            {
                // Transparency is held as a long, but the controller takes a uint. Negative values
                // become 0 before the cast. For example, -10 sends 0 and 40 sends 40.
                long trans = CopyrightSettings.Transparency;
                uint transparency = 0;
                if( trans < 0 )
                {
                    transparency = 0;
                }
                else 
                {
                    transparency = (uint)trans;
                }
                controller.SetTextColorTransparency(CS_TEXTSETTINGSTYPE.CS_TST_COPY, transparency);
            }
        }

        private void InformationSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (InformationSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            ARWinUIController controller = NWFUIDataContext.GetUIController();
            // The shared mapping runs first. RelateToOrientation and PhotoInfoFlagItems are listed
            // there without action, so the checks below are what send them.
            SetCommonSettings(CS_TEXTSETTINGSTYPE.CS_TST_INFO, InformationSettings, e.PropertyName);
            if (e.PropertyName == "RelateToOrientation")
            {
                // This setter takes neither a window type nor a text settings type.
                controller.SetRelateToOrientation(InformationSettings.RelateToOrientation);
            }
            // PhotoInfoFlagItems is raised both when the list is replaced and when any of its
            // items changes, so every entry's type and check state are resent. For example,
            // ticking one entry of a five-entry list makes five controller calls.
            if (e.PropertyName == "PhotoInfoFlagItems")
            {
                // The list stays null until one is assigned to
                // InformationSettings.PhotoInfoFlagItems.
                if (InformationSettings.PhotoInfoFlagItems != null)
                {
                    foreach (ListItemPhotoInfo item in InformationSettings.PhotoInfoFlagItems)
                    {
                        // Each entry's InfoType selects the flag, and IsChecked gives its on or
                        // off value.
                        controller.SetUsePhotoInfoWithWindowType(CS_WINDOWTYPE.CS_WT_TEXTPROP, item.InfoType, item.IsChecked);
                    }
                }
            }
        }

        /// <summary>
        /// Turns a text block on or off for a chosen window type. It makes the same controller call
        /// that SetCommonSettings makes for UseText, but with the window type supplied by the
        /// caller.
        /// </summary>
        private void SetUseLayout(CS_WINDOWTYPE inWindowType, CS_TEXTSETTINGSTYPE settingType, bool isUse)
        {
            ARWinUIController controller = NWFUIDataContext.GetUIController();
            controller.SetUseTextTypeWithWindowType(inWindowType, settingType, isUse);
        }

        /// <summary>
        /// The font panel writes to CS_WT_MAIN, reusing the same controller setters as the other
        /// handlers with the main window type. Unlike them, it does not go through
        /// SetCommonSettings and has no null check, and its property names map straight to calls.
        /// </summary>
        private void FontPanelSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ARWinUIController controller = NWFUIDataContext.GetUIController();
            switch (e.PropertyName)
            {
                // Each *Check property turns one text block on or off in the main window.
                case "HeaderCheck":
                    SetUseLayout(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_HEAD, FontPanelSettings.HeaderCheck);
                    break;
                case "FooterCheck":
                    SetUseLayout(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_FOOT, FontPanelSettings.FooterCheck);
                    break;
                case "PageCheck":
                    SetUseLayout(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_PAGE, FontPanelSettings.PageCheck);
                    break;
                case "CopyrightCheck":
                    SetUseLayout(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_COPY, FontPanelSettings.CopyrightCheck);
                    break;
                case "PhotoInfoCheck":
                    SetUseLayout(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_INFO, FontPanelSettings.PhotoInfoCheck);
                    break;
                // Each *Text property sets the text of one block in the main window. The
                // information block has no text entry here.
                case "HeaderText":
                    controller.SetTextWithWindowType(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_HEAD, FontPanelSettings.HeaderText);
                    break;
                case "FooterText":
                    controller.SetTextWithWindowType(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_FOOT, FontPanelSettings.FooterText);
                    break;
                case "PageText":
                    controller.SetTextWithWindowType(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_PAGE, FontPanelSettings.PageText);
                    break;
                case "CopyrightText":
                    controller.SetTextWithWindowType(CS_WINDOWTYPE.CS_WT_MAIN, CS_TEXTSETTINGSTYPE.CS_TST_COPY, FontPanelSettings.CopyrightText);
                    break;
                // UsePrintPhotoInfo uses the same setter as the footer's UsePrintInfo, with the
                // main window type.
                case "UsePrintPhotoInfo":
                    controller.SetUsePrintInfoWithWindowType(CS_WINDOWTYPE.CS_WT_MAIN, FontPanelSettings.UsePrintPhotoInfo);
                    break;
                case "UseTotalPage":
                    controller.SetUseTotalPageWithWindowType(CS_WINDOWTYPE.CS_WT_MAIN, FontPanelSettings.UseTotalPage);
                    break;
                // Only the file name photo info flag is set here, not the whole flag list that the
                // information handler sends.
                case "UseFileName":
                    controller.SetUsePhotoInfoWithWindowType(CS_WINDOWTYPE.CS_WT_MAIN, CS_PHOTOINFOTYPE.CS_PIT_FILENAME, FontPanelSettings.UseFileName);
                    break;
                default:
                    // An unmapped font panel property stops an attached debugger. Otherwise it is
                    // ignored.
                    if (Debugger.IsAttached)
                    {
                        Debugger.Break();
                    }
                    break;
            }
        }
        #endregion
    }
}
