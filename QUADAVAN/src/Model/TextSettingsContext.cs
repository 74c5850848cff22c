using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

using QUADAVAN.Model.ListItem;

namespace QUADAVAN.Model
{
    /// <summary>
    /// テキスト/写真情報設定オプションのデータコンテキストを扱うクラス。
    /// </summary>
    public class TextSettingsContext : UIDataContextBase
    {
        #region member variable

        private bool _disposed;
        /// <summary>
        /// Every handler writes to this controller, and the constructor rejects null, so no handler
        /// checks it again.
        /// </summary>
        private ARWinUIController _uiController;

        // コントローラー
        private TextSettingsHeaderContext _headerSettings;
        /// <summary>
        /// This object owns the section contexts: the constructor creates them, and Dispose
        /// disposes them and sets the fields to null.
        /// </summary>
        private TextSettingsFooterContext _footerSettings;
        private TextSettingsPageContext _pageSettings;
        private TextSettingsCopyrightContext _copyrightSettings;
        private TextSettingsInformationContext _informationSettings;
        private TextSettingsFontPanelContext _fontPanelSettings;
        private ObservableCollection<string> _fontFamilyItemsSource;
        private ObservableCollection<ComboBoxItemIDString> _fontSizeItemsSource;

        private ObservableCollection<ComboBoxItemIDString> _copyrightAlignmentItemsSource;       

        #endregion

        #region constructor

        /// <summary>
        /// TextSettingsContextオブジェクトを初期化する。
        /// </summary>
        /// <param name="uiController"></param>
        public TextSettingsContext(ARWinUIController uiController) 
            : base()
        {
            if (uiController == null)
            {
                throw new ArgumentNullException("uiController");
            }

            _uiController = uiController;

            // All six child contexts must exist before SetupEvents runs, because it subscribes
            // through the properties and would throw NullReferenceException on a null one.
            _headerSettings = new TextSettingsHeaderContext();
            _footerSettings = new TextSettingsFooterContext();
            _pageSettings = new TextSettingsPageContext();
            _copyrightSettings = new TextSettingsCopyrightContext();
            _informationSettings = new TextSettingsInformationContext();
            _fontPanelSettings = new TextSettingsFontPanelContext();

            SetupEvents();
        }

        /// <summary>
        /// 写真情報の順序リストが変更されたとき
        ///   UIControllerに変更を通知し、
        ///   対応するテキスト/写真情報設定オプションの設定値を更新する
        /// </summary>
        private void InformationSettings_PhotoInfoCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Move is forwarded; Add, Remove, Replace and Reset leave the controller
            // untouched. For example, dragging the third entry to the top gives OldStartingIndex 2
            // and NewStartingIndex 0, so the controller receives ChangePhotoInfoOrder(2, 0).
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                int idxFrom = e.OldStartingIndex;
                int idxTo = e.NewStartingIndex;

                this._uiController.ChangePhotoInfoOrder(idxFrom, idxTo);
            }
        }

        public TextSettingsHeaderContext HeaderSettings
        {
            get
            {
                return _headerSettings;
            }
            set
            {
                _headerSettings = value;
                RaisePropertyChanged("HeaderSettings");
            }
        }

        public TextSettingsFooterContext FooterSettings
        {
            get
            {
                return _footerSettings;
            }
            set
            {
                _footerSettings = value;
                RaisePropertyChanged("FooterSettings");
            }
        }

        public TextSettingsPageContext PageSettings
        {
            get
            {
                return _pageSettings;
            }
            set
            {
                _pageSettings = value;
                RaisePropertyChanged("PageSettings");
            }
        }

        public TextSettingsCopyrightContext CopyrightSettings
        {
            get
            {
                return _copyrightSettings;
            }
            set
            {
                _copyrightSettings = value;
                RaisePropertyChanged("CopyrightSettings");
            }
        }

        public TextSettingsInformationContext InformationSettings
        {
            get
            {
                return _informationSettings;
            }
            set
            {
                _informationSettings = value;
                RaisePropertyChanged("InformationSettings");
            }
        }

        /// <summary>
        /// For Free Layout window.
        /// </summary>
        public TextSettingsFontPanelContext FontPanelSettings
        {
            get
            {
                return _fontPanelSettings;
            }
            set
            {
                _fontPanelSettings = value;
                RaisePropertyChanged("FontPanelSettings");
            }
        }

        /// <summary>
        /// 別ドキュメント内の FontFamilyItemsSource と一致するようにすべし！
        /// </summary>
        public ObservableCollection<string> FontFamilyItemsSource
        {
            get
            {
                return _fontFamilyItemsSource;
            }
            set
            {
                _fontFamilyItemsSource = value;
                RaisePropertyChanged("FontFamilyItemsSource");
            }
        }

        /// <summary>
        /// 別ドキュメント内の FontSizeItemsSource と一致するようにすべし！
        /// </summary>
        public ObservableCollection<ComboBoxItemIDString> FontSizeItemsSource
        {
            get
            {
                return _fontSizeItemsSource;
            }
            set
            {
                _fontSizeItemsSource = value;
                RaisePropertyChanged("FontSizeItemsSource");
            }
        }

        public ObservableCollection<ComboBoxItemIDString> CopyrightAlignmentItemsSource
        {
            get
            {
                return _copyrightAlignmentItemsSource;
            }
            set
            {
                _copyrightAlignmentItemsSource = value;
                RaisePropertyChanged("CopyrightAlignmentItemsSource");
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Maps a property name raised by any section context to one controller call, tagged with
        /// that section's type. UseText and Text are sent with the TEXTSETTINGS window type, while
        /// the font, alignment, vertical position and color setters take only the section type.
        /// </summary>
        private void SetCommonSettings(CS_TEXTSETTINGSTYPE settingType, TextSettingsContextBase context, string propertyName)
        {
            switch (propertyName)
            {
                // Set use text
                case "UseText":
                    this._uiController.SetUseTextTypeWithWindowType(CS_WINDOWTYPE.TEXTSETTINGS, settingType, context.UseText.Value);
                    break;

                // Set font
                case "FontFamilyName":
                    this._uiController.SetFontFamilyName(settingType, context.FontFamilyName);
                    break;
                case "FontSize":
                    this._uiController.SetFontSize(settingType, context.FontSize);
                    break;
                case "FontStyle":
                    this._uiController.SetFontStyle(settingType, context.FontStyle);
                    break;

                // Set alignment
                case "AlignStyle":
                    this._uiController.SetAlignmentStyle(settingType, context.AlignStyle);
                    break;

                case "VerticalPos":
                    this._uiController.SetVerticalPos(settingType, context.VerticalPos);
                    break;

                // Set text
                case "Text":
                    this._uiController.SetTextWithWindowType(CS_WINDOWTYPE.TEXTSETTINGS, settingType, context.Text);
                    break;
                        
                // Set color
                case "TextColor":
                    // The alpha, red, green and blue bytes of the bound Color are copied into a
                    // WinColor and passed to the controller. The WinColor is disposed when the
                    // using block ends, right after that call.
                    using (WinColor color = new WinColor())
                    {
                        color.SetColor(context.TextColor.Color.A, context.TextColor.Color.R, context.TextColor.Color.G, context.TextColor.Color.B);
                        this._uiController.SetTextColor(settingType, color);
                    }
                    break;

                // These names are either handled by the section-specific handler after this call
                // returns or not sent anywhere. Listing them here keeps them out of the default
                // branch.
                case "FontFamilyItemsSource":
                case "FontSizeItemsSource":
                case "RelateToOrientation":         // For Information context
                case "PhotoInfoFlagItems":          // For Information context
                case "UseTotalPage":
                case "UsePrintInfo":                // For Footer Context
                case "Transparency":                // For Copyright Context
                    break;
                case "PermeationRate":       // For Copyright Transparency Context
                    break;

                // An unlisted property name breaks into an attached debugger; without a debugger
                // the change is dropped.
                default:
                    if (Debugger.IsAttached)
                    {
                        Debugger.Break();
                    }
                    break;
            }
        }

        /// <summary>
        /// For Header
        /// </summary>
        private void HeaderSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The check only pauses an attached debugger and does not return, so the call below
            // still runs.
            if (this.HeaderSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            SetCommonSettings(CS_TEXTSETTINGSTYPE.HEADER, HeaderSettings, e.PropertyName);
        }

        /// <summary>
        /// For Footer
        /// </summary>
        private void FooterSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.FooterSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            SetCommonSettings(CS_TEXTSETTINGSTYPE.FOOTER, FooterSettings, e.PropertyName);

            // SetCommonSettings passes over UsePrintInfo, so this footer-only flag is forwarded
            // here with the TEXTSETTINGS window type.
            if (e.PropertyName == "UsePrintInfo")       // 印刷情報 使用する/しない
            {
                this._uiController.SetUsePrintInfoWithWindowType(CS_WINDOWTYPE.TEXTSETTINGS, FooterSettings.UsePrintInfo);
            }
        }

        /// <summary>
        /// For Page
        /// </summary>        
        private void PageSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.PageSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }
            SetCommonSettings(CS_TEXTSETTINGSTYPE.PAGE, PageSettings, e.PropertyName);

            // SetCommonSettings passes over UseTotalPage, so this page-number-only flag is
            // forwarded here with the TEXTSETTINGS window type.
            if (e.PropertyName == "UseTotalPage")   // ページ番号 合計ページを使用する?
            {
                this._uiController.SetUseTotalPageWithWindowType(CS_WINDOWTYPE.TEXTSETTINGS, PageSettings.UseTotalPage);
            }
        }

        /// <summary>
        /// For Copyright
        /// </summary>  
        private void CopyrightSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.CopyrightSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }

            SetCommonSettings(CS_TEXTSETTINGSTYPE.COPYRIGHT, CopyrightSettings, e.PropertyName);

            if (e.PropertyName == "PermeationRate")     // 文字色の透過度
            {               
                int permeationRate = CopyrightSettings.Transparency.PermeationRate;
                // The controller takes an unsigned rate, so a negative value is clamped to 0
                // before the cast; casting -1 directly would wrap to 4294967295. For example, -5
                // is sent as 0 and 40 is sent as 40.
                UInt32 rateTmp = 0;
                if (permeationRate < 0)
                    rateTmp = 0;
                else
                    rateTmp = (UInt32)permeationRate;
                this._uiController.SetTextColorTransparency(CS_TEXTSETTINGSTYPE.COPYRIGHT, rateTmp);
            }
        }

        /// <summary>
        /// For Information
        /// </summary>  
        private void InformationSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (this.InformationSettings == null && Debugger.IsAttached)
            {
                Debugger.Break();
            }

            SetCommonSettings(CS_TEXTSETTINGSTYPE.INFORMATION, InformationSettings, e.PropertyName);

           // RelateToOrientation is sent to the controller without a window type or section type.
           if (e.PropertyName == "RelateToOrientation")     // 案内情報 用紙の向きと連動する/しない
            {
                this._uiController.SetRelateToOrientation(InformationSettings.RelateToOrientation);
            }

            if (e.PropertyName == "PhotoInfoFlagItems")     // 写真情報 使用する/しない
            {
                // Every item's IsChecked state is sent, not only the item that changed. If the
                // list is null, nothing is sent.
                if (InformationSettings.PhotoInfoFlagItems != null)
                {
                    foreach (PhotoInformation info in InformationSettings.PhotoInfoFlagItems)
                    {
                        this._uiController.SetUsePhotoInfoWithWindowType(CS_WINDOWTYPE.TEXTSETTINGS, info.InfoType, info.IsChecked);
                    }
                }
            }
        }

        /// <summary>
        /// テキストフォントウインドウの「使用する」により自由配置画面に反映する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="settingType"></param>
        /// <param name="isUse"></param>
        private void SetUseLayout(CS_WINDOWTYPE type, CS_TEXTSETTINGSTYPE settingType, bool isUse)
        {
            // Unlike SetCommonSettings, this passes the caller's window type through. The font
            // panel handler uses it with MAIN.
            this._uiController.SetUseTextTypeWithWindowType(type, settingType, isUse);
        }

        /// <summary>
        /// Handles the free layout font panel. Each check box or text property name maps to a
        /// controller call with the MAIN window type and the section named in the property.
        /// UseFileName toggles only the FILENAME photo info item, and any other name breaks into an
        /// attached debugger or is dropped.
        /// </summary>
        private void FontPanelSettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // For Use layout panel
                case "HeaderCheck":
                    SetUseLayout(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.HEADER, this.FontPanelSettings.HeaderCheck);
                    break;
                case "FooterCheck":
                    SetUseLayout(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.FOOTER, this.FontPanelSettings.FooterCheck);
                    break;
                case "PageCheck":
                    SetUseLayout(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.PAGE, this.FontPanelSettings.PageCheck);
                    break;
                case "CopyrightCheck":
                    SetUseLayout(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.COPYRIGHT, this.FontPanelSettings.CopyrightCheck);
                    break;
                case "PhotoInfoCheck":
                    SetUseLayout(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.INFORMATION, this.FontPanelSettings.PhotoInfoCheck);
                    break;

                // For text
                case "HeaderText":
                    this._uiController.SetTextWithWindowType(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.HEADER, this.FontPanelSettings.HeaderText);
                    break;
                case "FooterText":
                    this._uiController.SetTextWithWindowType(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.FOOTER, this.FontPanelSettings.FooterText);
                    break;
                case "PageText":
                    this._uiController.SetTextWithWindowType(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.PAGE, this.FontPanelSettings.PageText);
                    break;
                case "CopyrightText":
                    this._uiController.SetTextWithWindowType(CS_WINDOWTYPE.MAIN, CS_TEXTSETTINGSTYPE.COPYRIGHT, this.FontPanelSettings.CopyrightText);
                    break;
                case "UsePrintPhotoInfo":
                    this._uiController.SetUsePrintInfoWithWindowType(CS_WINDOWTYPE.MAIN, this.FontPanelSettings.UsePrintPhotoInfo);
                    break;

                case "UseTotalPage":
                    this._uiController.SetUseTotalPageWithWindowType(CS_WINDOWTYPE.MAIN, this.FontPanelSettings.UseTotalPage);
                    break;

                case "UseFileName":
                    this._uiController.SetUsePhotoInfoWithWindowType(CS_WINDOWTYPE.MAIN, CS_PHOTOINFOTYPE.FILENAME, this.FontPanelSettings.UseFileName);
                    break;

                default:
                    if (Debugger.IsAttached)
                    {
                        Debugger.Break();
                    }
                    break;
            }
        }

        private void SetupEvents()
        {
            HeaderSettings.PropertyChanged += HeaderSettings_PropertyChanged;
            FooterSettings.PropertyChanged += FooterSettings_PropertyChanged;
            PageSettings.PropertyChanged += PageSettings_PropertyChanged;
            CopyrightSettings.PropertyChanged += CopyrightSettings_PropertyChanged;
            CopyrightSettings.Transparency.PropertyChanged += CopyrightSettings_PropertyChanged;
            InformationSettings.PropertyChanged += InformationSettings_PropertyChanged;
            InformationSettings.CollectionChanged += InformationSettings_PhotoInfoCollectionChanged;

            FontPanelSettings.PropertyChanged += FontPanelSettings_PropertyChanged;
        }

        /// <summary>
        /// This must mirror SetupEvents one for one. A subscription added there without a removal
        /// here would let the child contexts keep calling into this object and the controller after
        /// disposal.
        /// </summary>
        private void RemoveEvents()
        {
            HeaderSettings.PropertyChanged -= HeaderSettings_PropertyChanged;
            FooterSettings.PropertyChanged -= FooterSettings_PropertyChanged;
            PageSettings.PropertyChanged -= PageSettings_PropertyChanged;
            CopyrightSettings.PropertyChanged -= CopyrightSettings_PropertyChanged;
            CopyrightSettings.Transparency.PropertyChanged -= CopyrightSettings_PropertyChanged;
            InformationSettings.PropertyChanged -= InformationSettings_PropertyChanged;
            InformationSettings.CollectionChanged -= InformationSettings_PhotoInfoCollectionChanged;

            FontPanelSettings.PropertyChanged -= FontPanelSettings_PropertyChanged;
        }

        #endregion

        #region protected methods
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The _disposed flag makes a repeat call skip the cleanup, but base.Dispose is still
            // called every time.
            if (!_disposed)
            {
                // Events are removed before the children are disposed and nulled, because
                // RemoveEvents reaches the children through the properties and would throw
                // NullReferenceException once the fields are null.
                if (disposing)
                {
                    // remove event
                    RemoveEvents();

                    // デタッチ
                    if (_headerSettings != null)
                    {
                        _headerSettings.Dispose();
                        _headerSettings = null;
                    }
                    if (_footerSettings != null)
                    {
                        _footerSettings.Dispose();
                        _footerSettings = null;
                    }
                    if (_pageSettings != null)
                    {
                        _pageSettings.Dispose();
                        _pageSettings = null;
                    }
                    if (_copyrightSettings != null)
                    {
                        _copyrightSettings.Dispose();
                        _copyrightSettings = null;
                    }
                    if (_informationSettings != null)
                    {
                        _informationSettings.Dispose();
                        _informationSettings = null;
                    }
                    if (_fontPanelSettings != null)
                    {
                        _fontPanelSettings.Dispose();
                        _fontPanelSettings = null;
                    }                    
                }

                _disposed = true;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
