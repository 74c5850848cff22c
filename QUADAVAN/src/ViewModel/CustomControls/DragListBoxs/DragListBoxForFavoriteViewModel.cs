/*
 * Collection behind a drag-and-drop favourites list box. A drag that reorders items calls
 * MoveItem, which moves the entry in the FavoriteSettingsContext's FavoriteList instead of in this
 * collection. Every constructor demands that context. The list-taking overloads start from the
 * given items, and Dispose disposes and removes them.
 */
using QUADAVAN.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace QUADAVAN.ViewModel.CustomControls.DragListBoxs
{
    /// <summary>
    /// ドラッグ＆ドロップ対応リストボックスクラス
    /// </summary>
    public class DragListBoxForFavoriteViewModel : ObservableCollection<DragListBoxForFavoriteItemViewModel>, IDisposable
    {
        private bool _alreadyDisposed;
		private FavoriteSettingsContext _favoriteSetting;

		public DragListBoxForFavoriteViewModel(FavoriteSettingsContext favoriteSetting)
		{
			if(favoriteSetting == null)
			{
				throw new ArgumentNullException("favoriteSetting");
			}
			this._favoriteSetting = favoriteSetting;
		}

		public DragListBoxForFavoriteViewModel(IEnumerable<DragListBoxForFavoriteItemViewModel> collection, FavoriteSettingsContext favoriteSetting)
			: base(collection)
		{
			if(favoriteSetting == null)
			{
				throw new ArgumentNullException("favoriteSetting");
			}
			this._favoriteSetting = favoriteSetting;
		}


		public DragListBoxForFavoriteViewModel(List<DragListBoxForFavoriteItemViewModel> list, FavoriteSettingsContext favoriteSetting)
			: base(list)
		{
			if(favoriteSetting == null)
			{
				throw new ArgumentNullException("favoriteSetting");
			}
			this._favoriteSetting = favoriteSetting;
		}
        
        #region IDisposable メンバー

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
		/// CollectionViewModels の項目を指定位置に移動する
        /// </summary>
        /// <param name="oldIndex"></param>
        /// <param name="newIndex"></param>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            // Indexes are checked against this collection's Count, not FavoriteList's. With 5
            // items, Move(1, 4) passes on to FavoriteList.Move(1, 4), while Move(1, 5) throws.
            if (oldIndex < 0 || this.Count <= oldIndex)
            {
                throw new ArgumentOutOfRangeException("oldIndex");
            }
            if ((newIndex < 0) || (this.Count <= newIndex))
            {
                throw new ArgumentOutOfRangeException("newIndex");
            }
            if (oldIndex == newIndex)
            {
                return;
            }

            // base.MoveItem is not called, so this call leaves this collection's own order as is.
            // Any exception from FavoriteList.Move is caught and ignored, and the caller sees no
            // error.
            try
            {
				this._favoriteSetting.FavoriteList.Move(oldIndex, newIndex);
            }
            catch (Exception)
            { }
        }

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Runs only once. Every item must implement IDisposable, or the cast throws. Clear
            // then empties the list and raises a reset for bound views.
            if (!this._alreadyDisposed)
            {
                if (disposing)
                {
                    foreach (DragListBoxForFavoriteItemViewModel item in this.Items)
                    {
                        ((IDisposable)item).Dispose();
                    }
                    this.Clear();
                }
                this._alreadyDisposed = true;
            }
        }

    }
}
