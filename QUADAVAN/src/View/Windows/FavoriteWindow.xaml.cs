/*
 * Shows the details of one saved favourite setting. The favourite-name entry goes into a label,
 * and every other entry becomes a row in the list view. Each row pairs a localized caption, looked
 * up through the resource string manager, with its value. The string manager is obtained once in
 * the constructor and reused for every row, and keyboard focus moves to the list only after the
 * window has loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// FavoriteWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class FavoriteWindow : SettingDialogWindow
    {
        private ResourceStringManager _stringManager;

        public FavoriteWindow()
        {
            this.InitializeComponent();

            this._stringManager = ResourceStringManager.GetStringManager();
            // Focus is set on Loaded rather than here because the list view cannot take keyboard
            // focus until it is part of the loaded visual tree.
            this.Loaded += this.OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.listViewItem.Focus();
        }

        /// <summary>ウインドウクラスを返す</summary>
        /// <returns>ウインドウクラス</returns>
        protected override CS_WINDOWTYPE WindowType()
        {
            // The type OpenSubWindow opens this window under, also sent with its open and close
            // notices.
            return CS_WINDOWTYPE.FAVORITES;
        }

        /// <summary>
        /// A null dictionary leaves the dialog unchanged. Otherwise the dictionary must hold the
        /// favourite-name key, or the indexer below throws KeyNotFoundException. Every other key
        /// must be one handled by GetStringByTextType, or that method throws ArgumentException.
        /// </summary>
        public void SetSettingDataToDataGrid(Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string> dict)
        {
            if (dict == null)
            {
                return;
            }

            var items = new List<KeyValuePair<string, string>>();

            // ディクショナリの内容を List のアイテムに移し変える
            var nDict = new Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string>(dict);
            // お気に入り名前を取得後
            String setting = nDict[CS_FAVORITEDETAILDLG_TEXTTYPE.FAVORITENAME];
            this.labelFavoriteName.Text = setting;

            // The name is removed from the copy, not from the caller's dictionary, so the caller
            // keeps its entry and the name is not repeated as a list row. Rows appear in the
            // copy's enumeration order.
            nDict.Remove(CS_FAVORITEDETAILDLG_TEXTTYPE.FAVORITENAME);
            foreach (var pair in nDict)
            {
                items.Add(new KeyValuePair<string, string>(GetStringByTextType(pair.Key), pair.Value));
            }

            this.listViewItem.ItemsSource = items;
        }

        /// <summary>
        /// Maps a setting type to a resource key suffix, prefixes it, and returns the localized
        /// text. For example, PAPERSIZE becomes "IDS_MYSETTINGS_PAPERSIZE". The favourite-name type
        /// has no case here and would throw, which is why SetSettingDataToDataGrid removes it
        /// first.
        /// </summary>
        private string GetStringByTextType(CS_FAVORITEDETAILDLG_TEXTTYPE textType)
        {
            string str;

            switch (textType)
            {
                case CS_FAVORITEDETAILDLG_TEXTTYPE.BRIGHTNESS:        str = "BRIGHTNESS";         break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.COLORBALANCE:      str = "COLOR_BALANCE";      break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.COLORCAST:      str = "WHITE_AREA";         break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.COLORMODE:      str = "COLORMODE";          break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.CONTRAST:          str = "CONTRAST";           break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.MEDIA:         str = "MEDIATYPE";          break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.MONOCHROME:        str = "GRAYSCALE";          break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.PAPERSIZE:         str = "PAPERSIZE";          break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.PAPERSOURCE:       str = "PAPERSOURCE";        break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.PRINTER:       str = "PRINTER";            break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.PROFILENAME:    str = "PRINTER_PROFILE";    break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.QUALITY:           str = "PRINT_QUALITY";      break;
                case CS_FAVORITEDETAILDLG_TEXTTYPE.RENDERINTENT:     str = "COLOR_MATCHING";     break;

                default:
                    throw new ArgumentException();
            }
            str = "IDS_MYSETTINGS_" + str;

            return _stringManager.GetString(str);
        }
    }
}
