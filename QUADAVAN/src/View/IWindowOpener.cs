/*
 * What a view model may ask of the window that opens the sub-windows: a sub-window by type, the
 * print dialog, the favourite add dialog, the confirm-to-favourite dialog and the custom paper
 * size input window. The main window implements it with the methods it already has, so the view
 * models reach those windows without knowing the main window.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.View
{
    /// <summary>
    /// サブウィンドウを開くウィンドウ
    /// </summary>
    public interface IWindowOpener
    {
        /// <summary>
        /// Opens the sub-window of the given type, with the arguments it reads (or null).
        /// </summary>
        void OpenSubWindow(CS_WINDOWTYPE windowType, Dictionary<string, object> args = null);

        /// <summary>
        /// Starts printing from the main window.
        /// </summary>
        void OpenPrintWindow();

        /// <summary>
        /// Asks for a name and saves the current settings as a favourite.
        /// </summary>
        void ShowFavoriteAddDialog();

        /// <summary>
        /// Opens the dialog that turns a print history entry into a favourite; returns its result,
        /// the edited name and the comment.
        /// </summary>
        bool? OpenConfirmToFavoriteWindow(ref string name, string filename, string date, ObservableCollection<PrintHistory> listItem, out string comment);

        /// <summary>
        /// Opens the input window for one custom paper size of the list.
        /// </summary>
        void OpenCustomPaperSizeInputWindow(CustomPaperSizeInformation item, ObservableCollection<CustomPaperSizeInformation> list);
    }
}
