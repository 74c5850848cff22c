using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using BRILEBEX;
using QUADAVAN.View.Windows;
using QUADAVAN.View.Interactions;
using QUADAVAN.Utility;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserFont.xaml の相互作用ロジック
    /// </summary>
    public partial class UserFont: UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserFont()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ヘッダーの設定ボタンがクリックされた時
        /// </summary>
        private void OnButtonHeaderSettingsClick(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 設定ボタンクリック
        /// </summary>
        private void SettingButton_Click(object sender, RoutedEventArgs e)
        {
            // Reached for every Button in the control through the EventSetter style; a sender that
            // is not a Button is ignored.
            var buttonClicked = sender as Button;
            if (null != buttonClicked)
            {
                // Header is the fallback, so a button whose Name matches none of the cases below
                // still opens the Header tab.
                var tabType = TextSettingWindow.TabHeader.Header;
                // Matching uses the exact x:Name of the button; for example, the button named
                // Footer selects TabHeader.Footer, and renaming a button in XAML changes which tab
                // opens.
                switch (buttonClicked.Name)
                {
                    case "Header":  tabType = TextSettingWindow.TabHeader.Header; break;
                    case "Footer":  tabType = TextSettingWindow.TabHeader.Footer; break;
                    case "PageNumber":  tabType = TextSettingWindow.TabHeader.PageNumber; break;
                    case "Copyright": tabType = TextSettingWindow.TabHeader.Copyright; break;
                    case "PhotoInfo": tabType = TextSettingWindow.TabHeader.PhotoInfo; break;
                }

                RaiseShowFontDialogEvent(tabType);
            }
        }

        private void RaiseShowFontDialogEvent(TextSettingWindow.TabHeader tabType)
        {
            // The keys WindowType and TabType are what a handler of the event has to read, so they
            // must stay spelled exactly like this.
            Dictionary<string, object> paramDic = new Dictionary<string, object>();
            paramDic.Add("WindowType", CS_WINDOWTYPE.TEXTSETTINGS);
            paramDic.Add("TabType", tabType);

            // The second argument of RoutedEventArgs is the event source, so the dictionary
            // travels as e.Source rather than as the sender, and RaiseEvent starts routing from
            // this control.
            RoutedEventArgs routedEvent = new RoutedEventArgs(SettingDialogWindow.ShowSubDialogEvent, paramDic);
            this.RaiseEvent(routedEvent);
        }


        #region DependencyProperty

        /// <summary>
        /// Every property in this region is registered on UserFont with a UIPropertyMetadata
        /// default, false for the flags and an empty string for the texts, so an unbound control
        /// shows nothing checked and empty fields.
        /// </summary>
        public static readonly DependencyProperty IsDetailPrintProperty =
                    DependencyProperty.Register("IsDetailPrint", typeof(bool), typeof(UserFont), new UIPropertyMetadata(false));

        public bool IsDetailPrint
        {
            get { return (bool)GetValue(IsDetailPrintProperty); }
            set { SetValue(IsDetailPrintProperty, value); }
        }

        /// <summary>
        /// ヘッダー印字する
        /// </summary>
        public static readonly DependencyProperty IsPrintHeaderProperty =
                    DependencyProperty.Register("IsPrintHeader", typeof(bool), typeof(UserFont), new UIPropertyMetadata(false));

        public bool IsPrintHeader
        {
            get { return (bool)GetValue(IsPrintHeaderProperty); }
            set { SetValue(IsPrintHeaderProperty, value); }
        }

        /// <summary>
        /// ヘッダー印字する文字列
        /// </summary>
        public static readonly DependencyProperty HeaderPrintStringProperty =
                    DependencyProperty.Register("HeaderPrintString", typeof(string), typeof(UserFont), new UIPropertyMetadata(""));

        public string HeaderPrintString
        {
            // The as cast gives null rather than throwing if the value was set to null, so callers
            // can receive null as well as an empty string.
            get { return GetValue(HeaderPrintStringProperty) as string; }
            set { SetValue(HeaderPrintStringProperty, value); }
        }

        /// <summary>
        /// フッター印字する
        /// </summary>
        public static readonly DependencyProperty IsPrintFooterProperty =
                    DependencyProperty.Register("IsPrintFooter", typeof(bool), typeof(UserFont), new UIPropertyMetadata(false));

        public bool IsPrintFooter
        {
            get { return (bool)GetValue(IsPrintFooterProperty); }
            set { SetValue(IsPrintFooterProperty, value); }
        }

        /// <summary>
        /// フッター印字する文字列
        /// </summary>
        public static readonly DependencyProperty FooterPrintStringProperty =
                    DependencyProperty.Register("FooterPrintString", typeof(string), typeof(UserFont), new UIPropertyMetadata(""));

        public string FooterPrintString
        {
            get { return GetValue(FooterPrintStringProperty) as string; }
            set { SetValue(FooterPrintStringProperty, value); }
        }

        /// <summary>
        /// ページ番号印字する
        /// </summary>
        public static readonly DependencyProperty IsPrintPageNumberProperty =
                    DependencyProperty.Register("IsPrintPageNumber", typeof(bool), typeof(UserFont), new UIPropertyMetadata(false));

        public bool IsPrintPageNumber
        {
            get { return (bool)GetValue(IsPrintPageNumberProperty); }
            set { SetValue(IsPrintPageNumberProperty, value); }
        }

        /// <summary>
        /// 印字する文字列
        /// </summary>
        public static readonly DependencyProperty PageNumberPrintStringProperty =
                    DependencyProperty.Register("PageNumberPrintString", typeof(string), typeof(UserFont), new UIPropertyMetadata(""));

        public string PageNumberPrintString
        {
            get { return GetValue(PageNumberPrintStringProperty) as string; }
            set { SetValue(PageNumberPrintStringProperty, value); }
        }


        /// <summary>
        /// 著作権情報印字する
        /// </summary>
        public static readonly DependencyProperty IsPrintCopyrightProperty =
                    DependencyProperty.Register("IsPrintCopyright", typeof(bool), typeof(UserFont), new UIPropertyMetadata(false));

        public bool IsPrintCopyright
        {
            get { return (bool)GetValue(IsPrintCopyrightProperty); }
            set { SetValue(IsPrintCopyrightProperty, value); }
        }

        /// <summary>
        /// 印字する文字列
        /// </summary>
        public static readonly DependencyProperty CopyrightPrintStringProperty =
                    DependencyProperty.Register("CopyrightPrintString", typeof(string), typeof(UserFont), new UIPropertyMetadata(""));

        public string CopyrightPrintString
        {
            get { return GetValue(CopyrightPrintStringProperty) as string; }
            set { SetValue(CopyrightPrintStringProperty, value); }
        }

        /// <summary>
        /// 撮影情報印字する
        /// </summary>
        public static readonly DependencyProperty IsPrintPhotoInfoProperty =
                    DependencyProperty.Register("IsPrintPhotoInfo", typeof(bool), typeof(UserFont), new UIPropertyMetadata(false));

        /// <summary>
        /// Bound two-way by default to the photo info check box in the XAML, as IsPrintFileName is
        /// to the file name check box.
        /// </summary>
        public bool IsPrintPhotoInfo
        {
            get { return (bool)GetValue(IsPrintPhotoInfoProperty); }
            set { SetValue(IsPrintPhotoInfoProperty, value); }
        }

        /// <summary>
        /// ファイル名を印字する
        /// </summary>
        public static readonly DependencyProperty IsPrintFileNameProperty =
                    DependencyProperty.Register("IsPrintFileName", typeof(bool), typeof(UserFont), new UIPropertyMetadata(false));

        public bool IsPrintFileName
        {
            get { return (bool)GetValue(IsPrintFileNameProperty); }
            set { SetValue(IsPrintFileNameProperty, value); }
        }

        #endregion

        /// <summary>
        /// キーが押された時
        /// </summary>
        private void FontText_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // ベースクラスのOnPreviewKeyDownは必ず呼んでいます
            base.OnPreviewKeyDown(e);

            // The text boxes bind with UpdateSourceTrigger LostFocus, so without this step a value
            // confirmed with Return would not reach the bound property until focus moved; Tab is
            // included so the source is updated before focus leaves.
            if (e.Key == Key.Return || e.Key == Key.Tab)
            {
                // The handler is attached to SafeTextBox controls through the style, and this cast
                // requires each sender to be a TextBox.
                var bindingExpression = ((TextBox)sender).GetBindingExpression(TextBox.TextProperty);
                bindingExpression.UpdateSource();
            }
        }
    }
}
