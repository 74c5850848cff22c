/*
 * Mirrors the model's favourites into a list of row view models for the favourites panel and
 * tracks which row is selected, current and to be scrolled to. The constructor subscribes to two
 * model notifications: each FavoriteList notice rebuilds every row, and each CurrentFavorite
 * notice re-selects the matching row. User actions write back into the model (apply, move) or open
 * dialogs through the window opener. Dispose drops the subscriptions and the row list.
 */
using System;
using System.Linq;
using System.Windows;

using QUADAVAN.Model;
using QUADAVAN.View.Interactions.Commands;
using QUADAVAN.View;
using QUADAVAN.ViewModel.CustomControls.DragListBoxs;

namespace QUADAVAN.ViewModel.UserControls
{
    public class UserFavoriteViewModel : NWFUIStateViewModel
    {
        #region プライベート変数
        private bool _disposed = false;
        private IWindowOpener _windowOpener;
        private FavoriteSettingsContext _favoriteSetting;

        /// <summary>
        /// Rebuilt from the model on every FavoriteList notification. It stays null until the first
        /// notice arrives, since the constructor only subscribes.
        /// </summary>
        private DragListBoxForFavoriteViewModel _favoriteList;
        /// <summary>
        /// SelectedItem is the highlighted row, CurrentItem is the row matching the model's
        /// CurrentFavorite, and IntoViewItem is the row the view is asked to bring into view.
        /// </summary>
        private DragListBoxForFavoriteItemViewModel _selectedItem;
        private DragListBoxForFavoriteItemViewModel _currentItem;
        private DragListBoxForFavoriteItemViewModel _intoViewItem;

        public RelayCommand _editFavoriteCommand;
        #endregion

        #region プロパティ
        public DragListBoxForFavoriteViewModel FavoriteList
        {
            get
            {
                return _favoriteList;
            }
            private set
            {
                // The old list is disposed before the new one is stored, so each replaced list is
                // released once. Assigning the same instance does nothing.
                if (_favoriteList != value)
                {
                    DisposeFavoriteList();
                    _favoriteList = value;
                    RaisePropertyChanged("FavoriteList");
                }
            }
        }

        public DragListBoxForFavoriteItemViewModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // The old item is cleared before the new one is marked, which keeps IsSelected
                // true on at most the one item held here. Assigning null clears the selection.
                if (_selectedItem != value)
                {
                    if (_selectedItem != null)
                    {
                        _selectedItem.IsSelected = false;
                    }

                    _selectedItem = value;

                    if (_selectedItem != null)
                    {
                        _selectedItem.IsSelected = true;
                    }

                    RaisePropertyChanged("SelectedItem");
                }
            }
        }

        public DragListBoxForFavoriteItemViewModel CurrentItem
        {
            get
            {
                return _currentItem;
            }
            set
            {
                if (_currentItem != value)
                {
                    _currentItem = value;
                    RaisePropertyChanged("CurrentItem");
                }
            }
        }

        public DragListBoxForFavoriteItemViewModel IntoViewItem
        {
            get
            {
                return _intoViewItem;
            }
            set
            {
                if (_intoViewItem != value)
                {
                    _intoViewItem = value;
                    RaisePropertyChanged("IntoViewItem");
                }
            }
        }
        #endregion

        #region コマンド

        #region お気に入り編集コマンド

        /// <summary>
        /// お気に入り編集コマンド
        /// </summary>
        public System.Windows.Input.ICommand EditFavoriteCommand
        {
            get
            {
                if (_editFavoriteCommand == null)
                {
                    _editFavoriteCommand = new RelayCommand((param) =>
                    {
                        _windowOpener.OpenSubWindow(CS_WINDOWTYPE.FAVORITES, null);
                    });
                }
                return _editFavoriteCommand;
            }
        }

        #endregion
        #endregion

        #region 表示許可

        public bool IsFavoriteEditEnabled
        {
            get
            {
                // Read from UIState on every get; this class raises no change notice for it.
                return UIState.FavoriteEdit.IsEnabled;
            }
        }

        #endregion

        #region コンストラクタ

        public UserFavoriteViewModel(ARWinUIController uiController, IWindowOpener opener, FavoriteSettingsContext favoriteSetting)
            : base(uiController)
        {
            if (opener == null)
            {
                throw new ArgumentNullException("opener");
            }
            if (favoriteSetting == null)
            {
                throw new ArgumentNullException("favoriteSetting");
            }
            _windowOpener = opener;
            _favoriteSetting = favoriteSetting;

            // Both subscriptions are released in Dispose, so the model stops calling these
            // handlers once this view model is disposed.
            _favoriteSetting.Subscribe("CurrentFavorite", OnCurrentFavoriteUpdated);
            _favoriteSetting.Subscribe("FavoriteList", OnFavoriteListUpdated);
        }

        #endregion

        #region プライベートメソッド

        #region IDisposable メンバー

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    DisposeFavoriteList();
                    _favoriteSetting.Unsubscribe("CurrentFavorite", OnCurrentFavoriteUpdated);
                    _favoriteSetting.Unsubscribe("FavoriteList", OnFavoriteListUpdated);
                }

                _disposed = true;
            }

            // 基本クラスに処理を依頼
            base.Dispose(disposing);
        }
        #endregion

        private void DisposeFavoriteList()
        {
            if (_favoriteList != null)
            {
                _favoriteList.Dispose();
                _favoriteList = null;
            }
        }
        #endregion

        #region モデルの更新通知

        private void OnCurrentFavoriteUpdated(object model)
        {
            // Matching uses == against the model's CurrentFavorite. If no row matches, or no list
            // has been built yet, both CurrentItem and SelectedItem become null.
            if (FavoriteList != null)
            {
                WinFavoriteItem currentFavorite = _favoriteSetting.CurrentFavorite;

                CurrentItem = FavoriteList.FirstOrDefault(vm => vm.Favorite == currentFavorite);
                SelectedItem = CurrentItem;
            }
            else
            {
                CurrentItem = null;
                SelectedItem = null;
            }
        }

        private void OnFavoriteListUpdated(object model)
        {
            // A new row view model is made for every model entry, so row objects are never reused
            // between rebuilds.
            var newFavoriteList = new System.Collections.Generic.List<DragListBoxForFavoriteItemViewModel>();
            foreach (WinFavoriteItem favorite in _favoriteSetting.FavoriteList)
            {
                newFavoriteList.Add(new DragListBoxForFavoriteItemViewModel(_favoriteSetting, favorite));
            }
            // The scroll target is worked out against the old list before FavoriteList is
            // replaced, because the setter disposes the old list. The selection is then cleared,
            // since the old selected row belongs to the disposed list.
            DragListBoxForFavoriteItemViewModel newIntoViewItem = GetIntoViewItem(FavoriteList, newFavoriteList);
            FavoriteList = new DragListBoxForFavoriteViewModel(newFavoriteList, _favoriteSetting);
            CurrentItem = FavoriteList.FirstOrDefault(vm => vm.Favorite == _favoriteSetting.CurrentFavorite);
            SelectedItem = null;
            IntoViewItem = newIntoViewItem;
        }


        #endregion

        #region パブリックメソッド
        public void ApplySelectedFavorite()
        {
            // Does nothing when no row is selected. Otherwise only the model's CurrentFavorite is
            // set here; CurrentItem changes only in the model callbacks.
            if (SelectedItem != null)
            {
                _favoriteSetting.CurrentFavorite = SelectedItem.Favorite;
            }
        }

        #region    お気に入りにドラッグアンドドロップしたアイテムの追加

        /// <summary>
        /// お気に入りにドラッグアンドドロップしたアイテムの追加
        /// </summary>
        public void RegisterFavorite()
        {
            _windowOpener.ShowFavoriteAddDialog();
        }
        #endregion

        #region    お気に入りリストでのアイテム移動

        /// <summary>
        /// お気に入りリストでのアイテム移動
        /// </summary>
        /// <param name="oldIndex">移動前インデックス</param>
        /// <param name="newIndex">移動後インデックス</param>
        public void MoveItem(int oldIndex, int newIndex)
        {
            // Indices are checked against the displayed rows, which mirror the model's list as of
            // the last rebuild. For example, with 3 rows MoveItem(2, 0) passes, MoveItem(2, 3)
            // throws, and equal indices return without touching the model.
            if (oldIndex < 0 || FavoriteList.Count <= oldIndex)
            {
                throw new ArgumentOutOfRangeException("oldIndex");
            }
            if (newIndex < 0 || FavoriteList.Count <= newIndex)
            {
                throw new ArgumentOutOfRangeException("newIndex");
            }
            if (oldIndex == newIndex)
            {
                return;
            }

            // 順序変更の結果、Moveは必ず成功するが、ユーザによって編集中のデータが
            // アップロードされた可能性もある。その時に例外が発生してしまうが
            // 無視しても問題ない
            try
            {
                _favoriteSetting.FavoriteList.Move(oldIndex, newIndex);
            }
            catch (Exception)
            {
                // 積極的に回復しようともしないので、放置でよい
            }
        }
        #endregion
        #endregion

        #region   表示対象の項目を取得

        /// <summary>
        /// Returns a custom-setting row only when one has just appeared: both lists must exist, the
        /// new one must be non-empty, and the old one must hold no custom entry.
        /// </summary>
        private DragListBoxForFavoriteItemViewModel GetIntoViewItem(System.Collections.Generic.IList<DragListBoxForFavoriteItemViewModel> oldFavoriteList, System.Collections.Generic.IList<DragListBoxForFavoriteItemViewModel> newFavoriteList)
        {
            if (oldFavoriteList == null || newFavoriteList == null || newFavoriteList.Count == 0)
            {
                return null;
            }

            // If the old list already had a custom entry, nothing is scrolled, so only a newly
            // added one is brought into view.
            if (oldFavoriteList.Any((item) => item.Favorite.IsCustomSetting()))
            {
                return null;
            }

            // Example: old rows A, B and new rows A, B, C where C is custom gives C. On the first
            // load the old list is null, so the result is null.
            return newFavoriteList.FirstOrDefault((item) => item.Favorite.IsCustomSetting());
        }
        #endregion
    }
}
