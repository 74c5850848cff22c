/*
 * Holds the printer dialog's bindable state. This covers the printer, paper size, paper type,
 * paper source and print quality lists with their current choices, the quality index and text
 * shown in the dialog, five per-level enable flags, and the monochrome, clear coating and
 * HighLevelFilter switches. Every setter stores its value and raises PropertyChanged under its own
 * name, except PrintQualityList, which skips the event when the new list matches the old one entry
 * by entry. Dispose releases the paper media and source items once, then passes on to the base
 * class.
 */
using System;
using System.Collections.ObjectModel;

using QUADAVAN.Model.ListItem;

namespace QUADAVAN.Model
{
	/// <summary>
	/// プリンタ設定に関するパラメータを保持する、管理クラスです。
	/// </summary>
	public class PrinterSettingsContext : UIDataContextBase
	{
		#region メンバ変数
		/// <summary>
		/// Set after the first Dispose, so the media and source items are released only once.
		/// </summary>
		private bool _disposed;
		/// <summary>
		/// プリンタのリスト
		/// </summary>
		private ObservableCollection<WinPrinterInfo> _printerList;

		/// <summary>
		/// 現在設定されているプリンタ
		/// </summary>
		private WinPrinterInfo _currentPrinter;

		/// <summary>
		/// 用紙サイズのリスト
		/// </summary>
		private ObservableCollection<WinCIPEMediaItem> _paperSizeList;

		/// <summary>
		/// 現在設定されている用紙サイズ
		/// </summary>
		private WinCIPEMediaItem _currentPaperSize;

		/// <summary>
		/// 用紙種類のリスト
		/// </summary>
		private ObservableCollection<WinCIPEMediaItem> _paperTypeList;

		/// <summary>
		/// 現在設定されている用紙種類
		/// </summary>
		private WinCIPEMediaItem _currentPaperType;

		/// <summary>
		/// 給紙トレイのリスト
		/// </summary>
		private ObservableCollection<WinCIPEIDItem> _paperSourceList;

		/// <summary>
		/// 現在設定されている給紙トレイ
		/// </summary>
		private WinCIPEIDItem _currentPaperSource;

		/// <summary>
		/// プリントの品質のリスト
		/// </summary>
		private ObservableCollection<ComboBoxItemIDString> _printQualityList;

		/// <summary>
		/// 現在設定されているプリントの品質
		/// </summary>
		private int _currentPrintQuality;

		/// <summary>
		/// ダイアログ表示用
		/// </summary>
		private int _currentPrintQualityForDialog;

		/// <summary> Textを表示用に追加する </summary>
		private string _currentPrintQualityTextForDialog;

		/// <summary> 尾定品質を有効か無効か設定する </summary>
		private bool _printQuality1Enabled;

		/// <summary> 尾定品質を有効か無効か設定する </summary>
		private bool _printQuality2Enabled;

		/// <summary> 尾定品質を有効か無効か設定する </summary>
		private bool _printQuality3Enabled;

		/// <summary> 尾定品質を有効か無効か設定する </summary>
		private bool _printQuality4Enabled;

		/// <summary> 尾定品質を有効か無効か設定する </summary>
		private bool _printQuality5Enabled;

		/// <summary>
		/// 白黒PHOTO変換の状態を格納する
		/// </summary>
		private bool _isMonochromePhoto;

		/// <summary>
		/// クリアコーティングを行うかフラグを格納する
		/// </summary>
		private bool _applyClearCoating;

		/// <summary>
		/// イエロー線高度濃度処理再実行指定
		///	イエロー線再印刷機能利用指定
		///	イエロー線高濃度調整
		/// </summary>
		private bool _highLevelFilter;
		#endregion

		#region プロパティ

		/// <summary>
		/// プリンタのリストを取得、設定する。
		/// </summary>
		public ObservableCollection<WinPrinterInfo> PrinterList
		{
			get { return _printerList; }
			set
			{
				_printerList = value;
				this.RaisePropertyChanged("PrinterList");
			}
		}

		/// <summary>
		/// 現在設定されているプリンタを取得、設定する。
		/// </summary>
		public WinPrinterInfo CurrentPrinter
		{
			get { return _currentPrinter; }
			set
			{
				_currentPrinter = value;
				this.RaisePropertyChanged("CurrentPrinter");
			}
		}

		/// <summary>
		/// 用紙サイズのリストを取得、設定する。
		/// </summary>
		public ObservableCollection<WinCIPEMediaItem> PaperSizeList
		{
			get { return _paperSizeList; }
			set
			{
				_paperSizeList = value;
				this.RaisePropertyChanged("PaperSizeList");
			}
		}

		/// <summary>
		/// 現在設定されている用紙サイズを取得、設定する。
		/// </summary>
		public WinCIPEMediaItem CurrentPaperSize
		{
			get { return _currentPaperSize; }
			set
			{
				_currentPaperSize = value;
				this.RaisePropertyChanged("CurrentPaperSize");
			}
		}

		
 
		/// <summary>
		/// 用紙種類のリストを取得、設定する
		/// </summary>
		public ObservableCollection<WinCIPEMediaItem> PaperTypeList
		{
			get { return _paperTypeList; }
			set
			{
				_paperTypeList = value;
				this.RaisePropertyChanged("PaperTypeList");
			}
		}

		/// <summary>
		/// 現在設定されている用紙種類を取得、設定する。
		/// </summary>
		public WinCIPEMediaItem CurrentPaperType
		{
			get { return _currentPaperType; }
			set
			{
				_currentPaperType = value;
				this.RaisePropertyChanged("CurrentPaperType");
			}
		}
		/// <summary>
		/// 給紙トレイのリストを取得、設定する。
		/// </summary>
		public ObservableCollection<WinCIPEIDItem> PaperSourceList
		{
			get { return _paperSourceList; }
			set
			{
				_paperSourceList = value;
				this.RaisePropertyChanged("PaperSourceList");
			}
		}

		/// <summary>
		/// 現在設定されている給紙トレイを取得、設定する。
		/// </summary>
		public WinCIPEIDItem CurrentPaperSource
		{
			get { return _currentPaperSource; }
			set
			{

				_currentPaperSource = value;
				this.RaisePropertyChanged("CurrentPaperSource");
			}
		}

		/// <summary>
		/// プリントの品質のリストを取得、設定する。
		/// </summary>
		public ObservableCollection<ComboBoxItemIDString> PrintQualityList
		{
			get { return _printQualityList; }
			set
			{
				//同じかどうかチェックを行わないと表示が崩れてしまう
				if (null != _printQualityList && _printQualityList.Count == value.Count)
				{
					// With the same length, the new list is taken only if some entry's Key or
					// Value differs at the same index. If every pair matches, the old collection
					// instance stays and no event is raised. Example: old [(1,A),(2,B)] and new
					// [(1,A),(3,B)] differ at index 1, so the new list is stored, while an
					// identical copy is dropped.
					for (int i = 0; i < value.Count; ++i)
					{
						if (_printQualityList[i].Key != value[i].Key || _printQualityList[i].Value != value[i].Value)
						{
							_printQualityList = value;
							this.RaisePropertyChanged("PrintQualityList");
							// Stops at the first difference, because the list has already been
							// replaced and announced.
							return;
						}
					}
				}
				else
				{
					// A first assignment, or a change in length, always replaces the list and
					// raises the event.
					_printQualityList = value;
					this.RaisePropertyChanged("PrintQualityList");
				}
			}
		}

		/// <summary>
		/// 親クラスで、印刷品質のコレクションのIndexとして使用しているプロパティを、
		/// 文字列のコレクションの場合で再定義したプロパティ
		/// </summary>
		public int CurrentPrintQuality
		{
			get { return _currentPrintQuality; }
			set
			{
				// Unlike PrintQualityList, this setter and the others notify even when the value
				// is unchanged.
				_currentPrintQuality = value;
				this.RaisePropertyChanged("CurrentPrintQuality");
			}
		}

		/// <summary>
		/// 現在設定されているプリンタの品質をダイアログに表示用に取得、設定する。
		/// </summary>
		public int CurrentPrintQualityForDialog
		{
			get { return _currentPrintQualityForDialog; }
			set
			{
				_currentPrintQualityForDialog = value;
				this.RaisePropertyChanged("CurrentPrintQualityForDialog");
			}
		}

		/// <summary>
		/// 現在設定されているプリントの品質のテキストをダイアログ表示用に取得、設定する。
		/// </summary>
		public string CurrentPrintQualityTextForDialog
		{
			get { return _currentPrintQualityTextForDialog; }
			set
			{
				_currentPrintQualityTextForDialog = value;
				RaisePropertyChanged("CurrentPrintQualityTextForDialog");
			}
		}

		/// <summary>
		/// 印刷品質小を有効か無効かを取得、設定する。
		/// </summary>
		public bool PrintQuality1Enabled
		{
			get { return _printQuality1Enabled; }
			set
			{
				_printQuality1Enabled = value;
				this.RaisePropertyChanged("PrintQuality1Enabled");
			}
		}

		/// <summary>
		/// 印刷品質中を有効か無効かを取得、設定する。
		/// </summary>
		public bool PrintQuality2Enabled
		{
			get { return _printQuality2Enabled; }
			set
			{
				_printQuality2Enabled = value;
				this.RaisePropertyChanged("PrintQuality2Enabled");
			}
		}

		/// <summary>
		/// 印刷品質中/高を有効か無効かを取得、設定する。
		/// </summary>
		public bool PrintQuality3Enabled
		{
			get { return _printQuality3Enabled; }
			set
			{
				_printQuality3Enabled = value;
				this.RaisePropertyChanged("PrintQuality3Enabled");
			}
		}

		/// <summary>
		/// 印刷品質高を有効か無効かを取得、設定する。
		/// </summary>
		public bool PrintQuality4Enabled
		{
			get { return _printQuality4Enabled; }
			set
			{
				_printQuality4Enabled = value;
				this.RaisePropertyChanged("PrintQuality4Enabled");
			}
		}

		/// <summary>
		/// 印刷品質極を有効か無効かを取得、設定する。
		/// </summary>
		public bool PrintQuality5Enabled
		{
			get { return _printQuality5Enabled; }
			set
			{
				_printQuality5Enabled = value;
				this.RaisePropertyChanged("PrintQuality5Enabled");
			}
		}

		/// <summary>
		/// 印刷品質を有効か無効かを、最初にすべて無効に設定する。
		/// </summary>
		public void ResetPrintQuality()
		{
			// Each setter raises its own event, so bound views receive five notifications, one per
			// level, all leaving the level disabled.
			this.PrintQuality1Enabled = false;
			this.PrintQuality2Enabled = false;
			this.PrintQuality3Enabled = false;
			this.PrintQuality4Enabled = false;
			this.PrintQuality5Enabled = false;
		}
		/// <summary>
		/// 白黒PHOTO変換の状態を格納する
		/// </summary>
		public bool IsMonochromePhoto
		{
			get { return _isMonochromePhoto; }
			set
			{
				_isMonochromePhoto = value;
				this.RaisePropertyChanged("IsMonochromePhoto");
			}
		}

		/// <summary>
		/// クリアコーティングを行うかフラグを格納する
		/// </summary>
		public bool ApplyClearCoating
		{
			get { return _applyClearCoating; }
			set
			{
				_applyClearCoating = value;
				this.RaisePropertyChanged("ApplyClearCoating");
			}
		}

		/// <summary>
		/// イエロー線高度濃度処理再実行指定？
		///	イエロー線再印刷機能利用指定？
		///	イエロー線高濃度調整？
		/// </summary>
		public bool HighLevelFilter
		{
			get { return _highLevelFilter; }
			set
			{
				_highLevelFilter = value;
				this.RaisePropertyChanged("HighLevelFilter");
			}
		}
		#endregion

		#region IDisposeメンバ

		/// <summary>
		/// 今のプロパティ用のDispose処理をオーバーライド
		/// </summary>
		/// <param name="disposing">マネージリソースを破棄する場合はtrue</param>
		protected override void Dispose(bool disposing)
		{
			// Repeat calls skip the release block, but base.Dispose below still runs on every
			// call.
			if (!_disposed)
			{
				// Only an explicit dispose releases items here; with a false flag, nothing in this
				// class is released.
				if (disposing)
				{
					//用紙サイズのリスト
					if (_paperSizeList != null)
					{
						// Every list item is disposed before the list is cleared and set to null,
						// so PaperSizeList returns null after disposal.
						foreach (WinCIPEMediaItem item in _paperSizeList)
						{
							item.Dispose();
						}
						_paperSizeList.Clear();
						_paperSizeList = null;
					}
					//現在の用紙サイズ
					if (null != _currentPaperSize)
					{
						// The current paper size is released on its own and set to null, so
						// CurrentPaperSize reads null afterwards.
						_currentPaperSize.Dispose();
						_currentPaperSize = null;
					}
					//用紙種類のリスト
					if (_paperTypeList != null)
					{					
						foreach (WinCIPEMediaItem item in _paperTypeList)
						{
							item.Dispose();
						}
						_paperTypeList.Clear();
						_paperTypeList = null;
					}
					//現在の用紙種類
					if (null != _currentPaperType)
					{
						_currentPaperType.Dispose();
						_currentPaperType = null;
					}
					//給紙トレイのリスト
					if (_paperSourceList != null)
					{
						// Paper source items are WinCIPEIDItem and are released the same way. The
						// printer list and the print quality list are not touched here.
						foreach (WinCIPEIDItem item in _paperSourceList)
						{
							item.Dispose();
						}
						_paperSourceList.Clear();
						_paperSourceList = null;
					}
					//現在の給紙トレイ
					if (null != _currentPaperSource)
					{
						_currentPaperSource.Dispose();
						_currentPaperSource = null;
					}
				}
				_disposed = true;
			}
			// Placed outside the guard, so the base class runs its own disposal on each call.
			base.Dispose(disposing);
		}

		#endregion

		
	}
}
