using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

// QUADAVAN.UserControlsにある型参照 ---
using BRILEBEX;
using CNPSPAPP;

// QUADAVAN.Dialogsにある型参照 ---
using QUADAVAN.Dialogs;
using System.Windows.Input;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserFont.xaml の相互作用ロジック
    /// </summary>
    public partial class UserFont : UserControl
    {
        #region DependencyProperty
        /// <summary>
        /// Boolean properties default to false and string properties to the empty string. Bindings,
        /// styles and XAML set these through the dependency property itself rather than the CLR
        /// wrappers below, so the registered names must match the wrapper names.
        /// </summary>
        public static readonly DependencyProperty IsDetailPrintProperty = DependencyProperty.Register("IsDetailPrint", typeof(Boolean), typeof(UserFont), new UIPropertyMetadata(false));
        public static readonly DependencyProperty IsPrintHeaderProperty = DependencyProperty.Register("IsPrintHeader", typeof(Boolean), typeof(UserFont), new UIPropertyMetadata(false));
        public static readonly DependencyProperty HeaderPrintStringProperty = DependencyProperty.Register("HeaderPrintString", typeof(String), typeof(UserFont), new UIPropertyMetadata(""));
        public static readonly DependencyProperty IsPrintFooterProperty = DependencyProperty.Register("IsPrintFooter", typeof(Boolean), typeof(UserFont), new UIPropertyMetadata(false));
        public static readonly DependencyProperty FooterPrintStringProperty = DependencyProperty.Register("FooterPrintString", typeof(String), typeof(UserFont), new UIPropertyMetadata(""));
        public static readonly DependencyProperty IsPrintPageNumberProperty = DependencyProperty.Register("IsPrintPageNumber", typeof(Boolean), typeof(UserFont), new UIPropertyMetadata(false));
        public static readonly DependencyProperty PageNumberPrintStringProperty = DependencyProperty.Register("PageNumberPrintString", typeof(String), typeof(UserFont), new UIPropertyMetadata(""));
        public static readonly DependencyProperty IsPrintCopyrightProperty = DependencyProperty.Register("IsPrintCopyright", typeof(Boolean), typeof(UserFont), new UIPropertyMetadata(false));
        public static readonly DependencyProperty CopyrightPrintStringProperty = DependencyProperty.Register("CopyrightPrintString", typeof(String), typeof(UserFont), new UIPropertyMetadata(""));
        public static readonly DependencyProperty IsPrintPhotoInfoProperty = DependencyProperty.Register("IsPrintPhotoInfo", typeof(Boolean), typeof(UserFont), new UIPropertyMetadata(false));
        // 撮影情報にファイル名を含むか？
        public static readonly DependencyProperty IsPrintFileNameProperty = DependencyProperty.Register("IsPrintFileName", typeof(Boolean), typeof(UserFont), new UIPropertyMetadata(false));
        #endregion

        #region constructor etc
        public UserFont()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// ヘッダー設定ボタン(ヘッダー＞¥設定ボタンがここに来る。未使用）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonHeaderSettings_Click(object sender, RoutedEventArgs e) {
        }

        private void SettingButton_Click(object sender, RoutedEventArgs e) {
            // The cast yields null for a sender that is not a Button, and then no event is raised.
            Button button = sender as Button;
            if (button != null) {
                // Header is also the fallback: a button whose Name matches none of the cases still
                // opens the dialog on the Header tab.
                TextSettingWindow.TabHeader headerType = TextSettingWindow.TabHeader.Header;
                switch (button.Name) {
                    case ("Header"):
                        headerType = QUADAVAN.Dialogs.TextSettingWindow.TabHeader.Header;
                        break;
                    case ("Footer"):
                        headerType = QUADAVAN.Dialogs.TextSettingWindow.TabHeader.Footer;
                        break;
                    case ("PageNumber"):
                        headerType = QUADAVAN.Dialogs.TextSettingWindow.TabHeader.PageNumber;
                        break;
                    case ("Copyright"):
                        headerType = QUADAVAN.Dialogs.TextSettingWindow.TabHeader.Copyright;
                        break;
                    case ("PhotoInfo"):
                        headerType = QUADAVAN.Dialogs.TextSettingWindow.TabHeader.PhotoInfo;
                        break;
                }
                RaiseShowFontDialogEvent(headerType);
            }
        }

        /// <summary>
        /// ヘッダータイプ用の文字タブを親コントロールへ通知する。
        /// </summary>
        private void RaiseShowFontDialogEvent(TextSettingWindow.TabHeader tabType) {
            // The dictionary is passed as the second argument of RoutedEventArgs, which is its
            // source parameter. A handler therefore finds the window type and tab under these two
            // string keys in the arguments' Source, not in a dedicated payload.
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add("WindowType", CS_WINDOWTYPE.TEXTSETTING);
            data.Add("TabType", tabType);
            var args = new RoutedEventArgs(SettingDialogWindow.ShowSubDialogEvent, data);
            // Nothing runs here after raising the event; opening the dialog is left to whichever
            // element handles ShowSubDialogEvent on the route from this control.
            this.RaiseEvent(args);
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 詳細印刷のON/OFF
        /// </summary>
        public Boolean IsDetailPrint {
            // Each wrapper only calls GetValue or SetValue, so logic added to a getter or setter
            // would be skipped whenever a binding or style sets the property directly.
            get { return (Boolean)GetValue(IsDetailPrintProperty); }
            set { SetValue(IsDetailPrintProperty, value); }
        }
        /// <summary>
        /// ヘッダー印刷のON/OFF
        /// </summary>
        public Boolean IsPrintHeader {
            get { return (Boolean)GetValue(IsPrintHeaderProperty); }
            set { SetValue(IsPrintHeaderProperty, value); }
        }
        /// <summary>
        /// ヘッダー文字列
        /// </summary>
        public String HeaderPrintString {
            get { return (String)GetValue(HeaderPrintStringProperty); }
            set { SetValue(HeaderPrintStringProperty, value); }
        }
        /// <summary>
        /// フッター印刷のON/OFF
        /// </summary>
        public Boolean IsPrintFooter {
            get { return (Boolean)GetValue(IsPrintFooterProperty); }
            set { SetValue(IsPrintFooterProperty, value); }
        }
        /// <summary>
        /// フッター文字列
        /// </summary>
        public String FooterPrintString {
            get { return (String)GetValue(FooterPrintStringProperty); }
            set { SetValue(FooterPrintStringProperty, value); }
        }
        /// <summary>
        /// ページ番号印刷のON/OFF
        /// </summary>
        public Boolean IsPrintPageNumber {
            get { return (Boolean)GetValue(IsPrintPageNumberProperty); }
            set { SetValue(IsPrintPageNumberProperty, value); }
        }
        /// <summary>
        /// ページ番号書式指定文字列
        /// </summary>
        public String PageNumberPrintString {
            get { return (String)GetValue(PageNumberPrintStringProperty); }
            set { SetValue(PageNumberPrintStringProperty, value); }
        }
        /// <summary>
        /// 著作権表記印刷のON/OFF
        /// </summary>
        public Boolean IsPrintCopyright {
            get { return (Boolean)GetValue(IsPrintCopyrightProperty); }
            set { SetValue(IsPrintCopyrightProperty, value); }
        }
        /// <summary>
        /// 著作権表記文字列
        /// </summary>
        public String CopyrightPrintString {
            get { return (String)GetValue(CopyrightPrintStringProperty); }
            set { SetValue(CopyrightPrintStringProperty, value); }
        }
        /// <summary>
        /// 撮影情報印刷のON/OFF
        /// </summary>
        public Boolean IsPrintPhotoInfo {
            get { return (Boolean)GetValue(IsPrintPhotoInfoProperty); }
            set { SetValue(IsPrintPhotoInfoProperty, value); }
        }
        /// <summary>
        /// 撮影情報にファイル名を含むか？
        /// </summary>
        public Boolean IsPrintFileName {
            get { return (Boolean)GetValue(IsPrintFileNameProperty); }
            set { SetValue(IsPrintFileNameProperty, value); }
        }
        #endregion
        #region その他
        private void FontText_PreviewKeyDown(object sender, KeyEventArgs e) {
            // キー入力時の処理
            base.OnPreviewKeyDown(e);

            // リターンキーかタブキーが押された時にBindingさせる
            if ((e.Key == Key.Return) || (e.Key == Key.Tab)) {
                // A TextBox.Text binding updates its source on focus loss by default, so this
                // pushes the value as soon as Return or Tab is pressed. The sender is cast to
                // TextBox and its Text is expected to carry a binding expression.
                var bindExp = ((TextBox)sender).GetBindingExpression(TextBox.TextProperty);
                bindExp.UpdateSource();
            }
        }
        #endregion
    }
}
