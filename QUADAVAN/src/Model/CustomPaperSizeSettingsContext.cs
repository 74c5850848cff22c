// -*- mode: C#; encoding: utf-8 -*-
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.Model
{
	/// <summary>
	/// ユーザー定義用紙サイズ設定画面用のContextクラス
	/// </summary>
	public class CustomPaperSizeSettingsContext : UIDataContextBase
	{
		/// <summary>
		/// Set by the first Dispose call so the paper list is released only once.
		/// </summary>
		private bool _disposed;
		/// <summary>
		/// UIController
		/// </summary>
		private ARWinUIController _uiController;
		/// <summary>
		/// 現在のユーザー定義サイズ：用紙名
		/// </summary>
		private string _currentName;
		/// <summary>
		/// ユーザー定義用紙サイズのユーザー定義サイズ：用紙名の最大長（dialog表示時制御ユーティリティからのみ設定）
		/// </summary>
		private int _maxNameLength;
		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の現在の幅情報
		/// </summary>
		/// <remarks>この値は、wrapfane側のNumricTadBoxの値を調整して使用しているときは、編集途中などでこの値を超える場合がある</remarks>
		private int _currentWidth;
		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の最大幅。
		/// </summary>
		private int _maxWidth;
		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の最小幅。
		/// </summary>
		private int _minWidth;
		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の現在の高さ
		/// </summary>
		/// <remarks>この値は、wrapfane側のNumricTadBoxの値を調整して使用しているときは、編集途中などでこの値を超える場合がある</remarks>
		private int _currentHeight;
		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の最大長
		/// </summary>
		private int _maxHeight;
		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の最小長。
		/// </summary>
		private int _minHeight;

		/// <summary>
		/// ユーザー定義用紙サイズの情報リスト
		/// </summary>
		private List<CustomPaperSizeInformation> _paperSizeList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CustomPaperSizeSettingsContext(ARWinUIController uiController)
		{
			// The controller receives every list update and current value; it must not be null,
			// because UpdateCustomPaperSizeList and SetCurrent call it directly.
			_uiController = uiController;
		}

		/// <summary>
		/// 現在のユーザー定義サイズ：用紙名
		/// </summary>
		public string CurrentName
		{
			get { return _currentName; }
			set
			{
				_currentName = value;
				base.RaisePropertyChanged("CurrentName");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズのユーザー定義サイズ：用紙名の最大長（dialog表示時制御ユーティリティからのみ設定）
		/// </summary>
		public int MaxNameLength
		{
			get { return _maxNameLength; }
			set
			{
				_maxNameLength = value;
				base.RaisePropertyChanged("MaxNameLength");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の現在の幅情報
		/// </summary>
		/// <remarks>この値は、wrapfane側のNumricTadBoxの値を調整して使用しているときは、編集途中などでこの値を超える場合がある</remarks>
		public int CurrentWidth
		{
			// The setter does not check against MinWidth or MaxWidth; those bounds are only
			// published for binding.
			get { return _currentWidth; }
			set
			{
				_currentWidth = value;
				base.RaisePropertyChanged("CurrentWidth");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の最大幅。
		/// </summary>
		public int MaxWidth
		{
			get { return _maxWidth; }
			set
			{
				_maxWidth = value;
				base.RaisePropertyChanged("MaxWidth");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の最小幅。
		/// </summary>
		public int MinWidth
		{
			get { return _minWidth; }
			set
			{
				_minWidth = value;
				base.RaisePropertyChanged("MinWidth");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の現在の高さ
		/// </summary>
		/// <remarks>この値は、wrapfane側のNumricTadBoxの値を調整して使用しているときは、編集途中などでこの値を超える場合がある</remarks>
		public int CurrentHeight
		{
			get { return _currentHeight; }
			set
			{
				_currentHeight = value;
				base.RaisePropertyChanged("CurrentHeight");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の最大長
		/// </summary>
		public int MaxHeight
		{
			get { return _maxHeight; }
			set
			{
				_maxHeight = value;
				base.RaisePropertyChanged("MaxHeight");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズのサイズ情報の最小長。
		/// </summary>
		public int MinHeight
		{
			get { return _minHeight; }
			set
			{
				_minHeight = value;
				base.RaisePropertyChanged("MinHeight");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズの情報リスト
		/// </summary>
		public List<CustomPaperSizeInformation> PaperSizeList
		{
			get { return _paperSizeList; }
			set
			{
				_paperSizeList = value;
				base.RaisePropertyChanged("PaperSizeList");
			}
		}

		/// <summary>
		/// ユーザー定義用紙サイズの情報リストの情報を更新する
		/// </summary>
		/// <param name="source">サイズ情報リスト</param>
		public void UpdateCustomPaperSizeList(IEnumerable<CustomPaperSizeInformation> source)
		{
			// source is enumerated twice, once here and once in the loop, so it must yield the
			// same items both times; a one-shot iterator would leave the second list empty.
			this.PaperSizeList = new List<CustomPaperSizeInformation>(source);
			
			ObservableCollection<WinCustomPaperSizeItem> targetList = new ObservableCollection<WinCustomPaperSizeItem>();
			foreach (var d in source)
			{
				WinCustomPaperSizeItem item = null;
				try
				{
					// Every UI item gets the same ID, 256, and the custom name serves as both the
					// paper name and the display name.
					item = new WinCustomPaperSizeItem();
					item.SetID(256);
					item.Name = d.CustomPaperName;
					item.Width = (int)d.Width;
					item.Height = (int)d.Height;
					item.Name = d.CustomPaperName;

					targetList.Add(item);
				}
				catch
				{
					// If building one item throws, that item is disposed and skipped and the loop
					// goes on, so the controller's list can be shorter than PaperSizeList.
					if (item != null)
						item.Dispose();
				}
			}
			// The whole list replaces the controller's custom sizes in one call.
			_uiController.SetCustomPaperSizeListWithUIList(targetList);

			// After the hand-off the items in targetList are disposed, so the list must not be
			// used again.
			foreach(var item in targetList)
			{
				item.Dispose();	// 内部でコピーして使用しているはずなので破棄しても問題ないはず。
			}
		}
		/// <summary>
		/// 指定された情報を編集情報へ反映する
		/// </summary>
		/// <param name="source">サイズ情報</param>
		public void SetCurrent(CustomPaperSizeInformation source)
		{
			// A null source resets the editor to an empty name and 0x0. Otherwise the sizes are
			// cast to int, which truncates; for example, 210.7 becomes 210.
			if (source == null)
			{
				this.CurrentName = string.Empty;
				this.CurrentWidth = 0;
				this.CurrentHeight = 0;
			}
			else
			{
				this.CurrentName = source.CustomPaperName;
				this.CurrentWidth = (int)source.Width;
				this.CurrentHeight = (int)source.Height;
			}

			// The values are read back from the properties just set, so the controller and the
			// bound view get the same values.
			_uiController.SetCustomPaperName(this.CurrentName);
			_uiController.SetCustomPaperWidth(this.CurrentWidth);
			_uiController.SetCustomPaperHeight(this.CurrentHeight);
		}

		/// <summary>リソースの解放</summary>
		/// <param name="disposing">マネージリソースの解放が必要ならtrue</param>
		protected override void Dispose(bool disposing)
		{
			// Only the PaperSizeList items are disposed; the controller is left alone.
			if (!_disposed)
			{
				if (disposing)
				{
					// 編集途中の情報は破棄する。
					if (_paperSizeList != null)
					{
						foreach (CustomPaperSizeInformation mediaItem in _paperSizeList)
						{
							mediaItem.Dispose();
						}
						_paperSizeList.Clear();
						_paperSizeList = null;
					}
				}
			}
			_disposed = true;
			base.Dispose(disposing);
		}
	}
}
