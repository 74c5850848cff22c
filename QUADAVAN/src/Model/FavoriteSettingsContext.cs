/*
 * Keeps the favorites list shown on screen and the chosen favorite, and reports reordering to the
 * controller. Whenever the list raises a Move, the old and new indexes are forwarded so the
 * controller's list order follows the screen. The collection subscription follows whichever list
 * is currently assigned. Dispose detaches the subscription and disposes every item and the current
 * favorite.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace QUADAVAN.Model
{
    /// <summary>
    /// お気に入り一覧オプションのデータコンテキストを扱うクラス。
    /// </summary>
    public class FavoriteSettingsContext : UIDataContextBase
    {
        #region member variable

        private bool _disposed;
        private ARWinUIController _uiController;

        /// <summary>
        /// Created once in the constructor, so the same delegate instance is added to and removed
        /// from every list the setter handles.
        /// </summary>
        private NotifyCollectionChangedEventHandler _favoriteCollectionChangedEventHandler;

        /// <summary>
        /// お気に入りリスト
        /// </summary>
        private ObservableCollection<WinFavoriteItem> _favoriteList;

        /// <summary>
        /// お気に入りとして使用するアイテム
        /// </summary>
        private WinFavoriteItem _currentFavorite;

        #endregion

        #region constructor

        /// <summary>
        /// FavoriteSettingsContextオブジェクトを初期化する。
        /// </summary>
        /// <param name="uiController"></param>
        public FavoriteSettingsContext(ARWinUIController uiController)
        {
            if (uiController == null)
            {
                throw new ArgumentNullException("uiController");
            }

            _uiController = uiController;
            _favoriteCollectionChangedEventHandler = new NotifyCollectionChangedEventHandler(FavoriteItems_CollectionChanged);
        }

        /// <summary>
        /// お気に入りリストの順序が変更されたとき、
        ///   UIControllerに変更を通知し、
        ///   お気に入りリストの順序を更新する
        /// </summary>
        private void FavoriteItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Move is reported; adds, removals and resets are not sent. For example, dragging
            // the fourth favorite to second place gives OldStartingIndex 3 and NewStartingIndex 1,
            // so the controller receives ChangePositionFavoriteList(3, 1).
            if (e.Action == NotifyCollectionChangedAction.Move)
            {
                int idxFrom = e.OldStartingIndex;
                int idxTo = e.NewStartingIndex;

                this._uiController.ChangePositionFavoriteList(idxFrom, idxTo);
            }
        }

        #endregion

        #region public properties
        public ObservableCollection<WinFavoriteItem> FavoriteList
        {
            get
            {
                return _favoriteList;
            }
            set
            {
                // The old list is unhooked before the new one is hooked, so a replaced list no
                // longer sends moves to the controller. Null is accepted for both the old and the
                // new value.
                if (_favoriteList != null)
                {
                    _favoriteList.CollectionChanged -= _favoriteCollectionChangedEventHandler;
                }
                _favoriteList = value;
                if (_favoriteList != null)
                {
                    _favoriteList.CollectionChanged += _favoriteCollectionChangedEventHandler;
                }
                RaisePropertyChanged("FavoriteList");
            }
        }

        public WinFavoriteItem CurrentFavorite
        {
            get
            {
                return _currentFavorite;
            }
            set
            {
                // This only raises a notification; nothing here sends the chosen favorite to the
                // controller.
                _currentFavorite = value;
                RaisePropertyChanged("CurrentFavorite");
            }
        }

        #endregion

        #region Protected methods

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // デタッチ
                    if (_favoriteList != null)
                    {
                        // The handler is removed before Clear, which raises a Reset on an
                        // ObservableCollection. The items are disposed first, while they can still
                        // be reached through the list.
                        _favoriteList.CollectionChanged -= _favoriteCollectionChangedEventHandler;
                        foreach (WinFavoriteItem anItem in _favoriteList)
                        {
                            anItem.Dispose();
                        }
                        _favoriteList.Clear();
                        _favoriteList = null;
                    }
                    if (_currentFavorite != null)
                    {
                        _currentFavorite.Dispose();
                        _currentFavorite = null;
                    }
                }

                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
        #endregion
}
