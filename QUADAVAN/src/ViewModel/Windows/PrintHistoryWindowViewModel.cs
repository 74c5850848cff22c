/*
 * Backs the print history dialog. It holds two lists from the shared PrintHistoryContext, the
 * print history and the favourites ("my settings"), each with a current item and an index. It also
 * holds three detail lists showing the settings of whichever entry was selected last. Setting
 * either current item asks the model for that entry's detail lists by Name and replaces all three.
 * The commands delete an entry from both the model's detail list and the displayed list, move the
 * single ApplyPrintHistory flag, or copy a history entry into favourites after a confirmation
 * window. Initialize must run before the lists are used, since they stay null until then.
 */
using System.Collections.Generic;

using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Linq;

using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;

using QUADAVAN.View.Interactions.Commands;
using QUADAVAN.View.Windows;


namespace QUADAVAN.ViewModel.Windows {
    /// <summary>
    /// 印刷履歴設定ViewModel
    /// </summary>
    public class PrintHistoryWindowViewModel : SettingDialogWindowViewModel {

        #region member

        /// <summary>
        /// Makes the clearing in Dispose run only once.
        /// </summary>
        private bool _disposed = false;

        private View.IWindowOpener _windowOpener;

        // 履歴アイテムを上下すると機能キーが有効になるか否かCommandで動作を制御
        ICommand _deletePrintHistoryCommand = null;
        /// <summary>
        /// Each command is created on the first read of its property and cached, so bindings always
        /// get the same instance.
        /// </summary>
        ICommand _deleteMySettingsCommand = null;
        ICommand _applyPrintHistoryCommand = null;
        ICommand _addMySettingsFromPrintHistoryCommand = null;

        /// <summary>
        /// The source of both lists and of every detail lookup; all entries are matched by Name.
        /// </summary>
        private PrintHistoryContext _printHistoryModel;

        private ObservableCollection<PrintHistory> _favoriteItems;
        private PrintHistory _currentFavoriteItem;
        private int _currentFavoriteItemIndex;

        private ObservableCollection<PrintHistory> _printHistoryItems;
        private PrintHistory _currentPrintHistoryItem;
        private int _currentPrintHistoryItemIndex;

        // 詳細表示用の設定値
        private ObservableCollection<WinSettingInfo> _baseSettingItemsList;
        private ObservableCollection<WinSettingInfo> _pageSettingItemsList;
        private ObservableCollection<WinSettingInfo> _colorSettingItemsList;
        #endregion

        #region constructor

        /// <summary>
        /// When inPrintHistoryModel is null, the opener is not stored either, and both fields stay
        /// null.
        /// </summary>
        public PrintHistoryWindowViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds, View.IWindowOpener inOpener, PrintHistoryContext inPrintHistoryModel)
            : base(dataModel, uiController, windowBehinds) {

            if (inPrintHistoryModel != null) {
                this._printHistoryModel = inPrintHistoryModel;
                this._windowOpener = inOpener;
            }
        }
        #endregion

        #region methods

        public void Initialize()
        {
            this.PrintHistoryItems = this._printHistoryModel.PrintHistoryItems;
            this.FavoriteItems = this._printHistoryModel.FavoriteItems;

            // Selects the first favourite not marked IsDefault, which loads its details. The
            // history selection on the next line then replaces those details when the history has
            // any entry. An empty history gives null, the setter skips loading, and the
            // favourite's details stay on screen.
            CurrentFavoriteItem = FavoriteItems.FirstOrDefault(item => item.IsDefault != true);
            // Selects the newest history entry by Date.
            CurrentPrintHistoryItem = PrintHistoryItems.OrderByDescending(item => item.Date).FirstOrDefault();
        }
        #endregion

        #region Commands
        /// <summary>
        /// 印刷履歴の削除
        /// </summary>
        public ICommand DeletePrintHistoryCommand {
            get {
                if (this._deletePrintHistoryCommand == null) {
                    this._deletePrintHistoryCommand = new RelayCommand(
                        param => DeletePrintHistory(param), canExecute => CurrentPrintHistoryItem != null);
                }

                return this._deletePrintHistoryCommand;
            }
        }
        /// <summary>
        /// The index is saved before removal because the bound list may change the current index
        /// once the item is gone.
        /// </summary>
        private void DeletePrintHistory(object param) {
            // 選択されているアイテムのインデックスを記憶しておく
            int storeCurrentPrintHistoryItemIndex = CurrentPrintHistoryItemIndex;

            // Modelの削除
            foreach (PrintHistoryDetail item in _printHistoryModel.PrintHistoryDetailDataList) {
                // Only the first detail entry with a matching Name is removed from the model.
                if (CurrentPrintHistoryItem.Name == item.Name) {
                    _printHistoryModel.PrintHistoryDetailDataList.Remove(item);
                    // The break is required because removing from a collection while enumerating
                    // it would throw on the next iteration.
                    break;
                }
            }

            // Viewの削除
            foreach (PrintHistory item in PrintHistoryItems) {
                if (CurrentPrintHistoryItem.Name == item.Name) {
                    PrintHistoryItems.Remove(item);
                    break;
                }
            }

            #region 履歴の選択とフォーカスに関する処理

            // 削除処理による再選択
            // 末尾が削除された場合はインデックスをデクリメントする
            if (PrintHistoryItems.Count == storeCurrentPrintHistoryItemIndex) {
                CurrentPrintHistoryItemIndex = storeCurrentPrintHistoryItemIndex - 1;
            } else {
                CurrentPrintHistoryItemIndex = storeCurrentPrintHistoryItemIndex;
            }

            // もし最後の１個が削除されたら（選択状態が解除される）
            if (CurrentPrintHistoryItem == null && FavoriteItems.Any()) {
                CurrentFavoriteItem = FavoriteItems.FirstOrDefault(item => item.IsDefault != true);
            }

            #endregion
        }


        /// <summary>
        /// マイ設定の削除 ※削除できないアイテムの場合は動かないようにする
        /// </summary>
        public ICommand DeleteMySettingsCommand {
            get {
                if (this._deleteMySettingsCommand == null) {
                    this._deleteMySettingsCommand = new RelayCommand(
                        param => DeleteMySettings(param), CanDeleteMySettings);
                }

                return this._deleteMySettingsCommand;
            }
        }
        private void DeleteMySettings(object param) {
            // 選択されているアイテムのインデックスを記憶しておく
            int storeCurrentFavoriteItemIndex = CurrentFavoriteItemIndex;

            // Modelの削除
            foreach (PrintHistoryDetail item in _printHistoryModel.FavoriteDetailDataList) {
                // Only the first favourite detail entry with a matching Name is removed from the
                // model.
                if (CurrentFavoriteItem.Name == item.Name) {
                    _printHistoryModel.FavoriteDetailDataList.Remove(item);
                    break;
                }
            }

            // Viewの削除
            foreach (PrintHistory item in FavoriteItems) {
                if (CurrentFavoriteItem.Name == item.Name) {
                    FavoriteItems.Remove(item);
                    break;
                }
            }

            #region 履歴の選択とフォーカスに関する処理

            // When a single favourite remains, the favourite selection is cleared. The history
            // index is assigned to itself to raise PropertyChanged, so the view selects the
            // history item again. Otherwise the end-of-list rule applies: with 3 favourites and
            // index 2 deleted, the count 2 equals the saved index, so index 1 is selected.
            if (FavoriteItems.Count == 1) {
                CurrentFavoriteItemIndex = -1;
                CurrentPrintHistoryItemIndex = CurrentPrintHistoryItemIndex;          // 再度セットする
            } else if (FavoriteItems.Count == storeCurrentFavoriteItemIndex) {
                // インデックスのデクリメント処理
                CurrentFavoriteItemIndex = storeCurrentFavoriteItemIndex - 1;
            } else {
                CurrentFavoriteItemIndex = storeCurrentFavoriteItemIndex;
            }
            #endregion
        }

        private bool CanDeleteMySettings(object param) {
            return CurrentFavoriteItem != null && CurrentFavoriteItem.CanDelete;
        }

        public ObservableCollection<PrintHistory> FavoriteItems {
            get { return this._favoriteItems; }
            set {
                this._favoriteItems = value;
                RaisePropertyChanged("FavoriteItems");
            }
        }

        /// <summary>
        /// A null value skips the detail load, so the detail lists keep showing the previous entry.
        /// </summary>
        public PrintHistory CurrentFavoriteItem {
            get { return this._currentFavoriteItem; }
            set {
                this._currentFavoriteItem = value;
                if (this._currentFavoriteItem != null) {
                    SelectedFavoriteItem();
                }
                RaisePropertyChanged("CurrentFavoriteItem");
            }
        }

        public int CurrentFavoriteItemIndex {
            get { return this._currentFavoriteItemIndex; }
            set {
                this._currentFavoriteItemIndex = value;
                RaisePropertyChanged("CurrentFavoriteItemIndex");
            }
        }

        public ObservableCollection<PrintHistory> PrintHistoryItems {
            get { return this._printHistoryItems; }
            set {
                this._printHistoryItems = value;
                RaisePropertyChanged("PrintHistoryItems");
            }
        }

        /// <summary>
        /// Same as CurrentFavoriteItem, but loads the details from the print history data.
        /// </summary>
        public PrintHistory CurrentPrintHistoryItem {
            get { return this._currentPrintHistoryItem; }
            set {
                this._currentPrintHistoryItem = value;
                if (this._currentPrintHistoryItem != null) {
                    SelectedPrintHistoryItem();
                }
                RaisePropertyChanged("CurrentPrintHistoryItem");
            }
        }

        public int CurrentPrintHistoryItemIndex {
            get { return this._currentPrintHistoryItemIndex; }
            set {
                this._currentPrintHistoryItemIndex = value;
                RaisePropertyChanged("CurrentPrintHistoryItemIndex");
            }
        }
        /// <summary>
        /// 選択した印刷履歴の詳細データを表示する
        /// </summary>
        private void SelectedPrintHistoryItem() {

            ObservableCollection<WinSettingInfo> printInformations, pageInformations, colorInformations;
            // The model fills three new detail lists for the entry with this Name, and these
            // replace the displayed ones.
            this._printHistoryModel.GetPrintHistoryDetailData(CurrentPrintHistoryItem.Name,
                                                              out printInformations,
                                                              out pageInformations,
                                                              out colorInformations);

            ShowDetailData(printInformations, pageInformations, colorInformations);
        }
        private void SelectedFavoriteItem() {

            ObservableCollection<WinSettingInfo> printInformations, pageInformations, colorInformations;
            this._printHistoryModel.GetFavoriteDetailData(CurrentFavoriteItem.Name,
                                                              out printInformations,
                                                              out pageInformations,
                                                              out colorInformations);

            ShowDetailData(printInformations, pageInformations, colorInformations);
        }

        /// <summary>
        /// 印刷履歴を適用する
        /// </summary>
        public ICommand ApplyPrintHistoryCommand {
            get {
                if (this._applyPrintHistoryCommand == null) {
                    this._applyPrintHistoryCommand =
                        new RelayCommand(
                            param => ApplyPrintHistory(param),
                            canExecute => CurrentPrintHistoryItem != null);
                }
                return this._applyPrintHistoryCommand;
            }
        }

        private void ApplyPrintHistory(object param) {
            if (CurrentPrintHistoryItem != null) {
                foreach (var item in PrintHistoryItems) {
                    // Clears only the first flagged item, then flags the entry matching the
                    // current Name, so at most one item stays flagged as long as at most one was
                    // flagged before.
                    if (item.ApplyPrintHistory) {
                        item.ApplyPrintHistory = false;
                        break;
                    }
                }

                var temp = CurrentPrintHistoryItem;

                foreach (var item in PrintHistoryItems) {
                    if (temp.Name == item.Name) {
                        item.ApplyPrintHistory = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 印刷履歴をマイ設定に追加する
        /// </summary>
        public ICommand AddMySettingsFromPrintHistoryCommand {
            get {
                if (this._addMySettingsFromPrintHistoryCommand == null) {
                    this._addMySettingsFromPrintHistoryCommand =
                        new RelayCommand(param => AddMySettingsFromPrintHistory(param), CanAddMySettingsFromPrintHistory);
                }
                return _addMySettingsFromPrintHistoryCommand;
            }
        }
        private void AddMySettingsFromPrintHistory(object param) {
            if (CurrentPrintHistoryItem != null) {
                string logName = CurrentPrintHistoryItem.Name;
                string logForDisplay;

                // logName is passed by ref, so the confirmation window can return a changed name;
                // logForDisplay comes back as an out value.
                bool? result = this._windowOpener.OpenConfirmToFavoriteWindow(ref logName, CurrentPrintHistoryItem.FileName, CurrentPrintHistoryItem.Date, FavoriteItems, out logForDisplay);

                // Only an explicit true result continues; false or null adds nothing.
                if (result.GetValueOrDefault() == true && result.HasValue == true) {

                    // The new favourite takes the possibly edited name, the history entry's file
                    // name and date, and the history entry's original Name as its last argument.
                    var printHistoryItem = new PrintHistory(CS_PRINTHISTORY_RESULT.PRINTHISTORY_RESULT_NOMAL, logName, CurrentPrintHistoryItem.FileName, CurrentPrintHistoryItem.Date, logForDisplay, CurrentPrintHistoryItem.Name);

                    FavoriteItems.Add(printHistoryItem);

                    ObservableCollection<WinSettingInfo> printInformations, pageInformations, colorInformations;
                    // Details are read under the history entry's original Name, then stored under
                    // logName, the name that SelectedFavoriteItem and DeleteMySettings later look
                    // up.
                    _printHistoryModel.GetPrintHistoryDetailData(CurrentPrintHistoryItem.Name,
                                                                       out printInformations,
                                                                       out pageInformations,
                                                                       out colorInformations);

                    var printHistoryDtailtItem = new PrintHistoryDetail(
                            logName,
                            printInformations,
                            pageInformations,
                            colorInformations
                    );

                    _printHistoryModel.FavoriteDetailDataList.Add(printHistoryDtailtItem);
                }
            }
        }
        private bool CanAddMySettingsFromPrintHistory(object param) {
            // Requires Initialize to have set both lists and the model to allow adding a
            // favourite.
            return PrintHistoryItems != null && FavoriteItems != null && _printHistoryModel.CanAddFavoriteItemFromPrintHistory == true;
        }
        #region コード関連メソッド
        /// <summary>
        /// 履歴詳細設定のバインディング情報を作り変える
        /// </summary>
        /// <param name="printInformations">基本設定</param>
        /// <param name="pageInformations">ページ設定</param>
        /// <param name="colorInformations">カラー設定</param>
        private void ShowDetailData(
            ObservableCollection<WinSettingInfo> printInformations,
            ObservableCollection<WinSettingInfo> pageInformations,
            ObservableCollection<WinSettingInfo> colorInformations) {

            this.BaseSettingItemsList = printInformations;
            this.PageSettingItemsList = pageInformations;
            this.ColorSettingItemsList = colorInformations;
        }
        #endregion

        #region 基本設定（チェックのつかない各項目です）

        public ObservableCollection<WinSettingInfo> BaseSettingItemsList {
            get { return this._baseSettingItemsList; }
            set {
                this._baseSettingItemsList = value;
                RaisePropertyChanged("BaseSettingItemsList");
            }
        }

        public ObservableCollection<WinSettingInfo> PageSettingItemsList {
            get { return this._pageSettingItemsList; }
            set {
                this._pageSettingItemsList = value;
                RaisePropertyChanged("PageSettingItemsList");
            }
        }

        public ObservableCollection<WinSettingInfo> ColorSettingItemsList {
            get { return this._colorSettingItemsList; }
            set {
                this._colorSettingItemsList = value;
                RaisePropertyChanged("ColorSettingItemsList");
            }
        }
        #endregion
        #endregion

        #region buttonメソッド
        /// <summary>
        /// OK and Cancel behave the same: both call ClosePrintHistory on the model.
        /// </summary>
        public void ButtonClick_Ok() {
            _printHistoryModel.ClosePrintHistory();
        }

        public void OnButtonClickCancel() {
            _printHistoryModel.ClosePrintHistory();
        }

        #endregion

        #region Dispose
        /// <summary>
        /// When disposing, empties both entry lists and the three detail lists once; base.Dispose
        /// is still called on every call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (!_disposed) {
                if (disposing) {
                    // PrintHistory,FavoriteItems を一回切る
                    if (this._printHistoryItems != null) {
                        this._printHistoryItems.Clear();
                    }
                    if (this._favoriteItems != null) {
                        this._favoriteItems.Clear();
                    }

                    if (this._baseSettingItemsList != null) {
                        this._baseSettingItemsList.Clear();
                    }
                    if (this._pageSettingItemsList != null) {
                        this._pageSettingItemsList.Clear();
                    }
                    if (this._colorSettingItemsList != null) {
                        this._colorSettingItemsList.Clear();
                    }

                }
                _disposed = true;
            }

            base.Dispose(disposing);
        }
        #endregion

    }
}
