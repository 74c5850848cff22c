/*
 * The program's favourites and print history jobs, through the model contexts the engine's
 * callbacks write and the view models the views bind (the text settings contexts build WPF brushes
 * and UI states, which do not load under Mono).
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using QUADAVAN.View;
using QUADAVAN.ViewModel.UserControls;
using Xunit;

namespace QUADAVAN.Tests
{
    public class ProgramTextTests
    {
        /// <summary>The favourites panel opens no window in these tests.</summary>
        private class NoWindowOpener : IWindowOpener
        {
            public void OpenSubWindow(CS_WINDOWTYPE windowType, Dictionary<string, object> args = null) { }
            public void OpenPrintWindow() { }
            public void ShowFavoriteAddDialog() { }
            public bool? OpenConfirmToFavoriteWindow(ref string name, string filename, string date, ObservableCollection<PrintHistory> listItem, out string comment) { comment = null; return null; }
            public void OpenCustomPaperSizeInputWindow(CustomPaperSizeInformation item, ObservableCollection<CustomPaperSizeInformation> list) { }
        }

        [Fact]
        public void FavouritesFromTheEngineShowAndTheAppliedOrDraggedRowReachesTheModel()
        {
            ARWinUIController controller = ARWinUIController.GetController();
            FavoriteSettingsContext model = new FavoriteSettingsContext(controller);
            UserFavoriteViewModel panel = new UserFavoriteViewModel(controller, new NoWindowOpener(), model);
            WinFavoriteItem a = new WinFavoriteItem(0, "A", CS_FAVORITEDATATYPE.NORMAL);
            WinFavoriteItem b = new WinFavoriteItem(1, "B", CS_FAVORITEDATATYPE.NORMAL);

            // As CallbackMainWindowFavoriteUpdate writes them.
            model.FavoriteList = new ObservableCollection<WinFavoriteItem> { a, b };
            model.CurrentFavorite = a;
            Assert.Equal(new[] { "A", "B" }, panel.FavoriteList.Select(row => row.Name));
            Assert.Same(a, panel.SelectedItem.Favorite);

            // A rebuilt list marks the current favourite among its own rows.
            model.FavoriteList = new ObservableCollection<WinFavoriteItem> { a, b };
            Assert.Contains(panel.CurrentItem, panel.FavoriteList);
            Assert.Same(a, panel.CurrentItem.Favorite);

            // Apply: the main window sends the current favourite to SelectFavorite.
            panel.SelectedItem = panel.FavoriteList[1];
            panel.ApplySelectedFavorite();
            Assert.Same(b, model.CurrentFavorite);

            // A drop in the list moves the model's entry, which raises ChangePositionFavoriteList.
            panel.FavoriteList.Move(1, 0);
            Assert.Equal(new[] { b, a }, model.FavoriteList);
        }

        [Fact]
        public void PrintHistoryDetailsAreFoundByNameAndMySettingsStopAtTwoHundred()
        {
            PrintHistoryContext history = new PrintHistoryContext(ARWinUIController.GetController());
            ObservableCollection<WinSettingInfo> printInfo = new ObservableCollection<WinSettingInfo> { new WinSettingInfo() };

            // As CallbackPrintHistoryListDataUpdate and CallbackPrintHistoryDetailDataUpdate write them.
            history.PrintHistoryItems.Add(new PrintHistory(CS_PRINTHISTORY_RESULT.PRINTHISTORY_RESULT_NOMAL, "job1", "a.jpg", "2020", "", ""));
            history.PrintHistoryDetailDataList.Add(new PrintHistoryDetail("job1", printInfo, new ObservableCollection<WinSettingInfo>(), new ObservableCollection<WinSettingInfo>()));

            ObservableCollection<WinSettingInfo> print, page, color;
            history.GetPrintHistoryDetailData("job1", out print, out page, out color);
            Assert.Same(printInfo, print);
            history.GetPrintHistoryDetailData("job2", out print, out page, out color);
            Assert.Empty(print);

            // Adding a history entry to my settings is allowed below 200 entries of the user's own.
            Assert.True(history.CanAddFavoriteItemFromPrintHistory);
            for (int i = 0; i < 200; i++)
            {
                history.FavoriteItems.Add(new PrintHistory(CS_PRINTHISTORY_RESULT.PRINTHISTORY_RESULT_NOMAL, "f" + i, "", "", "", ""));
            }
            Assert.False(history.CanAddFavoriteItemFromPrintHistory);
        }
    }
}
