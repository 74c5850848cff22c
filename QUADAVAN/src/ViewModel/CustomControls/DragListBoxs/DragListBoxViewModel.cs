/*
 * Two list-box view models for drag-and-drop lists. The thumbnail collection turns a drag reorder
 * of its entries into a Move on the thumbnail list handed to its constructor, and swallows any
 * failure there. Each favourite item view model wraps one favourite and subscribes to the shared
 * favourite context's CurrentFavorite notification. When the current favourite or the item's own
 * selection changes, it re-raises the properties that decide which button and which check mark are
 * shown. Dispose must be called on each favourite item to drop that subscription.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using QUADAVAN.Model;
using QUADAVAN.View.CustomControls;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.ViewModel.CustomControls.DragListBoxs
{
#pragma warning disable 1591
	public class DragListBoxForThumbnailViewModel : ObservableCollection<DragListBoxForThumbnailItemViewModel>
	{
		/// <summary>
		/// The thumbnail list that drag moves are applied to; when it is null, every valid move is
		/// a no-op.
		/// </summary>
		NotifiableCollection<ThumbnailInformation> _thumbnailItems;

		public DragListBoxForThumbnailViewModel(NotifiableCollection<ThumbnailInformation> thumbnailItems)
			:base()
		{
			_thumbnailItems = thumbnailItems;
		}

		public DragListBoxForThumbnailViewModel(IEnumerable<DragListBoxForThumbnailItemViewModel> collection, NotifiableCollection<ThumbnailInformation> thumbnailItems)
			: base(collection)
		{
			_thumbnailItems= thumbnailItems;
		}

		public DragListBoxForThumbnailViewModel(List<DragListBoxForThumbnailItemViewModel> list, NotifiableCollection<ThumbnailInformation> thumbnailItems)
			: base(list)
		{
			_thumbnailItems = thumbnailItems;
		}

		/// <summary>
		/// Overrides the ObservableCollection move without calling base.MoveItem, so only the
		/// thumbnail list is reordered here. Indices are checked against this collection's Count:
		/// with 5 items, oldIndex 5 or newIndex -1 throws before anything moves, and an equal pair
		/// returns at once.
		/// </summary>
		protected override void MoveItem(int oldIndex, int newIndex)
		{
			if (oldIndex < 0 || this.Count <= oldIndex)
			{
				throw new ArgumentOutOfRangeException("oldIndex");
			}

			if (newIndex < 0 || this.Count <= newIndex)
			{
				throw new ArgumentOutOfRangeException("newIndex");
			}

			if(_thumbnailItems==null)
			{
				return;
			}

			if(oldIndex == newIndex)
			{
				return;
			}

			try
			{
				_thumbnailItems.Move(oldIndex,newIndex);
			}
					
			catch (Exception)
			{
				// ドラッグによる入れ替えは、このviewmodel以外に影響を与えないので、
				// 例外が発生しても無視する。
			}

			// ここではUIStateの更新は行わない
			// stateの値が必要な場合は別途更新する必要がある
		}

	}

	public class DragListBoxForFavoriteItemViewModel : ViewModelBase
	{
		bool _disposed = false;
		FavoriteSettingsContext _favoriteSetting;

		WinFavoriteItem _favorite;

		public WinFavoriteItem Favorite
		{
			get
			{
				return _favorite;
			}
		}

		/// <summary>
		/// Both arguments are required, and the subscription made here is removed only by
		/// Dispose(true).
		/// </summary>
		public DragListBoxForFavoriteItemViewModel(FavoriteSettingsContext favoriteSetting, WinFavoriteItem favorite)
		{
			if (favoriteSetting == null)
			{
				throw new ArgumentNullException("favoriteSetting");
			}

			if (favorite == null)
			{
				throw new ArgumentNullException("favorite");
			}

			_favoriteSetting = favoriteSetting;
			_favorite = favorite;

			// CリストボックスViewModelは、おそらく再利用されるので明示的にSubscribeを外さないといけない
			_favoriteSetting.Subscribe("CurrentFavorite", OnCurrentFavoriteUpdated);
		}

		/// <summary>
		/// カレントお気に入りの変更を感知し、カレントなお気に入りである場合はチェック用の丸いマークを見せる
		/// </summary>
		/// <param name="model">つかわれない</param>
		private void OnCurrentFavoriteUpdated(object model)
		{
			// Re-raises IsCurrent and the four visibilities, all of which read CurrentFavorite.
			RaisePropertyChanged("IsCurrent");
			RaisePropertyChanged("ApplyButtonVisibility");
			RaisePropertyChanged("RegisterButtonVisibility");
			RaisePropertyChanged("NormalImageVisibility");
			RaisePropertyChanged("HoldImageVisibility");
		}

		private bool _isSelected = false;

		public bool IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				// Notifications fire only on a real change, and they include the four visibilities
				// because each of them reads IsSelected.
				if (_isSelected != value)
				{
					_isSelected = value;

					RaisePropertyChanged("IsSelected");
					RaisePropertyChanged("ApplyButtonVisibility");
					RaisePropertyChanged("RegisterButtonVisibility");
					RaisePropertyChanged("NormalImageVisibility");
					RaisePropertyChanged("HoldImageVisibility");
				}
			}
		}

		public bool IsCurrent
		{
			get
			{
				return _favorite == _favoriteSetting.CurrentFavorite;
			}
		}

		private bool IsRegisterd
		{
			get
			{
				CS_FAVORITEDATATYPE dataType = _favorite.GetSettingDataType();
				// Only these three data types count as registered; any other type keeps the apply
				// button collapsed even when the item is selected.
				return dataType == CS_FAVORITEDATATYPE.UNKNOWN ||
					   dataType == CS_FAVORITEDATATYPE.NORMAL ||
					   dataType == CS_FAVORITEDATATYPE.OTHER;
			}
		}

		public string Name
		{
			get
			{
				return _favorite.GetName();
			}
		}

		/// <summary>
		/// 「このお気に入りに切り替え」ボタンの可視性
		/// </summary>
		public Visibility ApplyButtonVisibility
		{
			get
			{
				// Example: a registered item that is selected but not current shows this button;
				// once it becomes current, RegisterButtonVisibility shows instead.
				if (!IsCurrent && IsRegisterd && IsSelected)
				{
					return Visibility.Visible;
				}
				else
				{
					return Visibility.Collapsed;
				}
			}
		}

		/// <summary>
		/// 「このお気に入りを登録する」ボタンの可視性
		/// </summary>
		public Visibility RegisterButtonVisibility
		{
			get
			{
				if (IsCurrent && IsSelected)
				{
					return Visibility.Visible;
				}
				else
				{
					return Visibility.Collapsed;
				}
			}
		}

		/// <summary>
		/// 平常時のチェックマークの可視性
		/// </summary>
		public Visibility NormalImageVisibility
		{
			get
			{
				// Unlike the buttons, the check-mark images use Hidden rather than Collapsed, so
				// they keep their layout space while invisible.
				if (IsCurrent && !IsSelected)
				{
					return Visibility.Visible;
				}
				else
				{
					// この要素はもとから表示されているので、チェックマークを消す必要がある
					return Visibility.Hidden;
				}
			}
		}

		/// <summary>
		/// 選択時のチェックマークの可視性
		/// </summary>
		public Visibility HoldImageVisibility
		{
			get
			{
				if (IsCurrent && IsSelected)
				{
					return Visibility.Visible;
				}
				else
				{
					return Visibility.Hidden;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				if (disposing)
				{
					// Passes the same method that the constructor subscribed, so the handler
					// registered there is the one removed.
					_favoriteSetting.Unsubscribe("CurrentFavorite", OnCurrentFavoriteUpdated);
	#pragma warning restore 1591
				}
				_disposed = true;
			}

			base.Dispose(disposing);
		}
	}
}
