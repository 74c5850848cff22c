/*
 * A text-settings model that owns the photo-info flag collection and relays its changes.
 * Structural changes to that collection are passed on through this object's own CollectionChanged,
 * with the original sender and arguments. Changes inside an item surface as PropertyChanged for
 * PhotoInfoFlagItems. Assigning a new collection detaches and empties the old one and disposes its
 * items, and Dispose does the same before dropping the reference.
 */
using System;
using System.Collections.Specialized;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.Model
{
	/// <summary>
	/// プリントオプションタブの文字サイズの有効無効コントロールクラス.
	/// </summary>
	public sealed class TextSettingsInformationContext : TextSettingsContextBase, INotifyCollectionChanged
	{
		private bool _disposed = false;

		NotifyCollectionChangedEventHandler _photoinfoCollectionChangedEventHandler;
		EventHandler<NotifyCollectionChangeEventArgs> _photoInfoItemChangedEventHandler;

		/// <summary>
		/// このモデル内のコレクションの変更をViewに通知する
		/// </summary>
		public event NotifyCollectionChangedEventHandler CollectionChanged;

		/// <summary>
		/// 内部のコレクションの変更通知
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void OnPhotoinfoCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
		{
            // With no subscribers, the event is simply not raised.
            if (this.CollectionChanged != null)
                this.CollectionChanged(sender, args);
		}

		/// <summary>
		/// フォトインフォフラグのコレクション変更通知
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void PhotoInfoFlagItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			OnPhotoinfoCollectionChanged(sender, e);
		}

		/// <summary>
		/// 各アイテムの変更通知
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void _photoInfoFlagItems_ItemChanged(object sender, NotifyCollectionChangeEventArgs e)
		{
			// 何かフォトインフォフラグのコレクションに変更があったことを通知
			RaisePropertyChanged("PhotoInfoFlagItems");
		}

		bool _relateToOrientation = false;
		NotifiableCollection<PhotoInformation> _photoInfoFlagItems;

		UIStateWrapper _relateToOrientationUIState;
		UIStateWrapper _photoInfoFlagListUIState;

		public TextSettingsInformationContext()
		{
			// Both UI states start as CS_UISTATE_DISABLE until something replaces or updates them.
			this.RelateToOrientationUIState = new UIStateWrapper(CS_UISTATE.DISABLE);
			this.PhotoInfoFlagListUIState = new UIStateWrapper(CS_UISTATE.DISABLE);

			_photoinfoCollectionChangedEventHandler = new NotifyCollectionChangedEventHandler(PhotoInfoFlagItems_CollectionChanged);
			// The handlers are created once and kept in fields, so the delegates attached in the
			// setter are the same ones detached later.
			_photoInfoItemChangedEventHandler = new EventHandler<NotifyCollectionChangeEventArgs>(_photoInfoFlagItems_ItemChanged);
		}

		/// <summary>
		/// 印刷物の画像を、印刷物毎に０度か９０度回転できるか？
		/// ビュー用に管理するプロパティ
		/// </summary>
		public bool RelateToOrientation
		{
			get
			{
				return _relateToOrientation;
			}
			set
			{
				// There is no equality check, so every assignment raises RelateToOrientation, even
				// when the value is unchanged.
				_relateToOrientation = value;
				RaisePropertyChanged("RelateToOrientation");
			}
		}

		public NotifiableCollection<PhotoInformation> PhotoInfoFlagItems
		{
			get
			{
				return _photoInfoFlagItems;
			}
			set
			{
				// The outgoing collection is treated as owned. It is unhooked first so its Clear
				// does not reach this object's listeners, then its items are disposed and it is
				// emptied, so callers must not keep using it.
				if(_photoInfoFlagItems!=null)
				{
					_photoInfoFlagItems.CollectionChanged -= _photoinfoCollectionChangedEventHandler;
					_photoInfoFlagItems.ItemChanged -= _photoInfoItemChangedEventHandler;

					foreach (PhotoInformation info in _photoInfoFlagItems)
					{
						info.Dispose();
					}
					_photoInfoFlagItems.Clear();
				}

				_photoInfoFlagItems = value;

				// A null value is allowed and leaves nothing hooked; PropertyChanged is still
				// raised.
				if(_photoInfoFlagItems!=null)
				{
					_photoInfoFlagItems.CollectionChanged += _photoinfoCollectionChangedEventHandler;
					_photoInfoFlagItems.ItemChanged += _photoInfoItemChangedEventHandler;
				}

				RaisePropertyChanged("PhotoInfoFlagItems");
			}
		}

		/// <summary>
		/// 印刷物の画像を、印刷物毎に０度か９０度回転できるか？のグレーアウト状態管理クラス
		/// </summary>
		public UIStateWrapper RelateToOrientationUIState
		{
			get
			{
				return _relateToOrientationUIState;
			}
			set
			{
				_relateToOrientationUIState = value;
				RaisePropertyChanged("RelateToOrientationUIState");
			}
		}

		/// <summary>
		/// フォトインフォチェックボックスリストのグレーアウト状態管理クラス
		/// </summary>
		public UIStateWrapper PhotoInfoFlagListUIState
		{
			get
			{
				return _photoInfoFlagListUIState;
			}
			set
			{
				_photoInfoFlagListUIState = value;
				RaisePropertyChanged("PhotoInfoFlagListUIState");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(!_disposed)
			{
				if(disposing)
				{
					// Same teardown as the setter, and the field is also set to null so a later
					// setter call finds nothing to clear.
					if(_photoInfoFlagItems != null)
					{
						_photoInfoFlagItems.CollectionChanged -= _photoinfoCollectionChangedEventHandler;
						_photoInfoFlagItems.ItemChanged -= _photoInfoItemChangedEventHandler;

						foreach (PhotoInformation info in _photoInfoFlagItems)
						{
							info.Dispose();
						}
						_photoInfoFlagItems.Clear();
						_photoInfoFlagItems = null;
					}
				}
				_disposed = true;
			}
			base.Dispose(disposing);
		}
	}
}
