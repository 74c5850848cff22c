// -*- mode: C#; encoding: utf-8 -*-
using System;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Model;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// 文字印刷設定画面
    /// </summary>
    public partial class TextSettingWindow : SettingDialogWindow
    {
        /// <summary>
        /// 初期状態で開くタブ
        /// </summary>
        public enum TabHeader : int
        {
            /// <summary>不明な値だった</summary>
            Unknown = 0,
            /// <summary>ヘッダ</summary>
            Header,
            /// <summary>フッタ</summary>
            Footer,
            /// <summary>ページ番号</summary>
            PageNumber,
            /// <summary>著作権情報</summary>
            Copyright,
            /// <summary>画像情報</summary>
            PhotoInfo,
        };

        /// <summary>初期状態で開くタブ</summary>
        private TabHeader _openingTab = TabHeader.Header;

        /// <summary>コンストラクタ</summary>
        public TextSettingWindow()
        {
            InitializeComponent();
        }

        /// <summary>初期状態で開くタブを指定する</summary>
        /// <param name="tab">初期状態で開くタブ</param>
        public void SelectTab(TabHeader tab)
        {
            // Only stores the choice. Window_Loaded reads it once, so call this before the window
            // is shown; a later call has no effect on the open tab.
            _openingTab = tab;
        }

        /// <summary>ウインドウクラスを返す</summary>
        /// <returns>ウインドウクラス</returns>
        protected override CS_WINDOWTYPE WindowType()
        {
            // The same window type is passed as the source when the preview is requested.
            return CS_WINDOWTYPE.TEXTSETTINGS;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Subtracting 1 maps Header..PhotoInfo (1..5) to tab indexes 0..4, in the order of the
            // five tabs. Unknown gives -1, which leaves no tab selected.
            tabControl.SelectedIndex = (int)(_openingTab - 1);

            // For Unknown, no case matches and the controller receives the enum's default value.
            CS_TEXTSETTINGSTYPE tab = default(CS_TEXTSETTINGSTYPE);
            switch (this._openingTab)
            {
                case TabHeader.Header:
                    tab = CS_TEXTSETTINGSTYPE.HEADER;
                    break;
                case TabHeader.Footer:
                    tab = CS_TEXTSETTINGSTYPE.FOOTER;
                    break;
                case TabHeader.PageNumber:
                    tab = CS_TEXTSETTINGSTYPE.PAGE;
                    break;
                case TabHeader.Copyright:
                    tab = CS_TEXTSETTINGSTYPE.COPYRIGHT;
                    break;
                case TabHeader.PhotoInfo:
                    tab = CS_TEXTSETTINGSTYPE.INFORMATION;
                    break;
            }
            // An exception from the controller is swallowed, so the dialog still finishes loading.
            try
            {
                UIController.OpenTextSettingWindow(tab);
            }
            catch (System.Exception)
            {
            }
        }

        private void Button_Preview_Click(object sender, RoutedEventArgs e)
        {
            // Asks the controller for a preview of this dialog's settings, naming the text-setting
            // window and the main window as the two window types involved.
            UIController.PreviewDialogSettings(CS_WINDOWTYPE.TEXTSETTINGS, CS_WINDOWTYPE.MAIN);
        }
    }
}
