/*
 * Dialog that lists the settings stored under a saved favorite, with the favorite's name in a
 * label and the other entries as caption/value pairs in a list view. The caller passes a
 * dictionary keyed by text type to SetSettingDataToDataGrid. That method pulls out the name and
 * turns every other key into a localized caption through GetStringByTextType and the string
 * manager. When the window has loaded, keyboard focus goes to the list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;

using CNPSPCNT;
using QUADAVAN.Util;
using System.Collections.Generic;

namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// FavoriteWindow.xaml
    /// </summary>
    public partial class FavoriteWindow : SettingDialogWindow
    {
        // String
        private ResourceStringManager mStringManager;

        public FavoriteWindow()
        {
            InitializeComponent();

            // Create instance of string resource
            mStringManager = ResourceStringManager.GetStringManager();

            Loaded += new RoutedEventHandler(FavoriteWindow_Loaded);
        }
        private void FavoriteWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // DialogForm: ListView 初めにフォーカスを当てる
            listViewItem.Focus();
       }


        /// <summary>
        /// A null dictionary leaves the window unchanged; otherwise the dictionary must contain
        /// FAVORITE_NAME, or the indexer below throws KeyNotFoundException.
        /// </summary>
        public void SetSettingDataToDataGrid(Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string> dict)
        {
            if (dict == null)
            {
                return;
            }

            List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();

            // Works on a copy so that removing the name entry does not change the caller's
            // dictionary.
            Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string> detailSettings = new Dictionary<CS_FAVORITEDETAILDLG_TEXTTYPE, string>(dict);

            string name = detailSettings[CS_FAVORITEDETAILDLG_TEXTTYPE.FAVORITE_NAME];
            this.labelFavoriteName.Text = name;
            detailSettings.Remove(CS_FAVORITEDETAILDLG_TEXTTYPE.FAVORITE_NAME);

            // The remaining entries are listed in the dictionary's enumeration order, and any key
            // outside the mapping in GetStringByTextType throws ArgumentException.
            foreach (KeyValuePair<CS_FAVORITEDETAILDLG_TEXTTYPE, string> keyValue in detailSettings)
            {
                list.Add(new KeyValuePair<string, string>(this.GetStringByTextType(keyValue.Key), keyValue.Value));
            }
            // Replaces the list view's items in one step; each row is a KeyValuePair of caption
            // and setting value.
            this.listViewItem.ItemsSource = list;
        }

        /// <summary>
        /// Maps a setting type to a resource ID and returns its localized text; names do not always
        /// match, e.g. GRAYSCALE uses WHITE_AREA and GRAY_PAPERSIZE uses GRAYSCALE.
        /// </summary>
        private string GetStringByTextType(CS_FAVORITEDETAILDLG_TEXTTYPE inType)
        {
            string strStringID;

            switch (inType)
            {
                case CS_FAVORITEDETAILDLG_TEXTTYPE.BRIGHTNESS:
                    strStringID = "BRIGHTNESS";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.COLORBALANCE:
                    strStringID = "COLOR_BALANCE";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.GRAYSCALE:
                    strStringID = "WHITE_AREA";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.COLOR:
                    strStringID = "COLORMODE";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.CONTRAST:
                    strStringID = "CONTRAST";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.AMBIENTLIGHT:
                    strStringID = "AMBIENT_LIGHT";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.MEDIATYPE:
                    strStringID = "MEDIATYPE";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.GRAY_PAPERSIZE:
                    strStringID = "GRAYSCALE";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.PAPERSIZE:
                    strStringID = "PAPERSIZE";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.PAPERSOURCE:
                    strStringID = "PAPERSOURCE";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.PRINTER:
                    strStringID = "PRINTER";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.PRINTERPROFILE:
                    strStringID = "PRINTER_PROFILE";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.PRINTQUALITY:
                    strStringID = "PRINT_QUALITY";
                    break;

                case CS_FAVORITEDETAILDLG_TEXTTYPE.COLOR_MATCHING:
                    strStringID = "COLOR_MATCHING";
                    break;

                default:
                    throw new ArgumentException();
            }
            // Example: COLORBALANCE gives "IDS_MYSETTINGS_COLOR_BALANCE" before the lookup.
            strStringID = "IDS_MYSETTINGS_" + strStringID;
            return this.mStringManager.GetString(strStringID);
        }
    }
}
