// -*- mode: C#; coding: utf-8-with-dos -*-
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using QUADAVAN.Util;
using QUADAVAN.Utility;

namespace QUADAVAN.Model
{
	/// <summary>
	/// パターン印刷に共通で利用するデータバインド用Context
	/// </summary>
	public class PatternPrintContext : UIDataContextBase
	{
		/// <summary>プレビュー画面マージン</summary>
		private const int PREVIEW_MARGIN = 30;	//30px

		/// <summary>リソース開放済みかどうか</summary>
		private bool _disposed;
		/// <summary>
		/// 対応しているプリンタ
		/// </summary>
		private ObservableCollection<WinIDStringItem> _currentPrinter;

		/// <summary>
		/// PaperSizeリスト
		/// </summary>
		private ObservableCollection<WinCIPEMediaItem> _paperSizeList;
		/// <summary>
		/// 現在のPaperSizeのメディア情報
		/// </summary>
		private WinCIPEMediaItem _currentPaperSize;

		/// <summary>
		/// 補正設定
		/// </summary>
		private CS_SAMPLEPRINT_CORRECTIONTYPE _correctionType;
		/// <summary>
		/// 色合い設定リスト
		/// </summary>
		private List<WinIDStringItem> _adjustColorBalance;
		/// <summary>
		/// 現在の色合い設定
		/// </summary>
		private WinIDStringItem _currentAdjustColorBalance;
		/// <summary>
		/// パターン寸法リスト
		/// </summary>
		private List<WinIDStringItem> _patternSizeList;
		/// <summary>
		/// 現在のパターン寸法
		/// </summary>
		private WinIDStringItem _currentPatternSize;
		/// <summary>
		/// 色合い間隔の規定リスト
		/// </summary>
		private List<WinIDStringItem> _colorVariationList;
		/// <summary>
		/// 現在の色合い間隔
		/// </summary>
		private WinIDStringItem _currentColorValiation;
		/// <summary>
		/// 現在の色合い間隔使用量縮尺
		/// </summary>
		private float _usingAreaZoomSliderValue;
		/// <summary>
		/// 使用量プレビュー
		/// </summary>
		private ImageSource _usingAreaPreviewImage;
		/// <summary>
		/// 色合い補正時のパネル位置
		/// </summary>
		private Rect _usingAreaRect;
		/// <summary>
		/// 色調補正値
		/// </summary>
		private CorrectionSettingContext _correctionSetting = new CorrectionSettingContext();
		
		/// <summary>
		/// プレビュー用イメージ
		/// </summary>
		private ImageSource _previewImage;
		/// <summary>
		/// プレビュー用イメージの横サイズ
		/// </summary>
		private double _previewImageWidth;
		/// <summary>
		/// プレビュー用イメージの縦サイズ
		/// </summary>
		private double _previewImageHeight;
		/// <summary>
		/// プレビューを表示する領域の横サイズ
		/// </summary>
		private double _previewAreaWidth;
		/// <summary>
		/// プレビューを表示する領域の縦サイズ
		/// </summary>
		private double _previewAreaHeight;
		/// <summary>
		/// プレビュー画像表示領域の横サイズ
		/// </summary>
		private double _previewImageAreaWidth;
		/// <summary>
		/// プレビュー画像表示領域の縦サイズ
		/// </summary>
		private double _previewImageAreaHeight;

		/// <summary>
		/// プレビュー画面右ペインの幅
		/// </summary>
		private int _rightPaneWidth;

		/// <summary>
		/// 色合いパターン印刷の色合い設定のタイプ (色モード)
		/// </summary>
		private string _colorBalanceTypeTitle;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PatternPrintContext()
		{
			// The right pane starts at 240 and changes only through RightPaneWidth.
			_rightPaneWidth = 240;
		}

		/// <summary>
		/// 対応しているプリンタ
		/// </summary>
		public ObservableCollection<WinIDStringItem> CurrentPrinter
		{
			get { return _currentPrinter; }
			// Like every setter in this class, it stores the value and raises PropertyChanged
			// without comparing it to the old value, so assigning the same value still refreshes
			// bindings.
			set
			{
				_currentPrinter = value;
				base.RaisePropertyChanged("CurrentPrinter");
			}
		}

		/// <summary>
		/// PaperSizeリスト
		/// </summary>
		public ObservableCollection<WinCIPEMediaItem> PaperSizeList
		{
			get { return _paperSizeList; }
			set
			{
				_paperSizeList = value;
				base.RaisePropertyChanged("PaperSizeList");
			}
		}
		/// <summary>
		/// 現在のPaperSizeのメディア情報
		/// </summary>
		public WinCIPEMediaItem CurrentPaperSize
		{
			get { return _currentPaperSize; }
			set
			{
				_currentPaperSize = value;
				base.RaisePropertyChanged("CurrentPaperSize");
			}
		}

		/// <summary>
		/// 補正設定
		/// </summary>
		public CS_SAMPLEPRINT_CORRECTIONTYPE CorrectionType
		{
			get { return _correctionType; }
			set
			{
				_correctionType = value;
				base.RaisePropertyChanged("CorrectionType");
			}
		}
		/// <summary>
		/// 色合い設定リスト
		/// </summary>
		public List<WinIDStringItem> AdjustColorBalance
		{
			get { return _adjustColorBalance; }
			set
			{
				_adjustColorBalance = value;
				base.RaisePropertyChanged("AdjustColorBalance");
			}
		}
		/// <summary>
		/// 現在の色合い設定
		/// </summary>
		public WinIDStringItem CurrentAdjustColorBalance
		{
			get { return _currentAdjustColorBalance; }
			set
			{
				_currentAdjustColorBalance = value;
				base.RaisePropertyChanged("CurrentAdjustColorBalance");
			}
		}
		/// <summary>
		/// パターン寸法リスト
		/// </summary>
		public List<WinIDStringItem> PatternSizeList
		{
			get { return _patternSizeList; }
			set
			{
				_patternSizeList = value;
				base.RaisePropertyChanged("PatternSizeList");
			}
		}
		/// <summary>
		/// 現在のパターン寸法
		/// </summary>
		public WinIDStringItem CurrentPatternSize
		{
			get { return _currentPatternSize; }
			set
			{
				_currentPatternSize = value;
				base.RaisePropertyChanged("CurrentPatternSize");
			}
		}
		/// <summary>
		/// 色合い間隔の規定リスト
		/// </summary>
		public List<WinIDStringItem> ColorVariationList
		{
			get { return _colorVariationList; }
			set
			{
				_colorVariationList = value;
				base.RaisePropertyChanged("ColorVariationList");
			}
		}
		/// <summary>
		/// 現在の色合い間隔
		/// </summary>
		public WinIDStringItem CurrentColorValiation
		{
			get { return _currentColorValiation; }
			set
			{
				_currentColorValiation = value;
				base.RaisePropertyChanged("CurrentColorValiation");
			}
		}

		/// <summary>
		/// 現在の色合い間隔使用量縮尺
		/// </summary>
		public float UsingAreaZoomSliderValue
		{
			get { return _usingAreaZoomSliderValue; }
			set
			{
				_usingAreaZoomSliderValue = value;
				base.RaisePropertyChanged("UsingAreaZoomSliderValue");
			}
		}
		/// <summary>
		/// 使用量プレビュー
		/// </summary>
		public ImageSource UsingAreaPreviewImage
		{
			get { return _usingAreaPreviewImage; }
			set
			{
				_usingAreaPreviewImage = value;
				base.RaisePropertyChanged("UsingAreaPreviewImage");
			}
		}
		/// <summary>
		/// 色合い補正時のパネル位置
		/// </summary>
		public Rect UsingAreaRect
		{
			get { return _usingAreaRect; }
			set
			{
				_usingAreaRect = value;
				base.RaisePropertyChanged("UsingAreaRect");
			}
		}

		/// <summary>
		/// 色調補正値
		/// </summary>
		public CorrectionSettingContext CorrectionSetting
		{
			get { return _correctionSetting; }
			// The setter does not dispose the instance it replaces; Dispose releases only the one
			// held at that time.
			set
			{
				_correctionSetting = value;
				base.RaisePropertyChanged("CorrectionSetting");
			}
		}
		
		#region プレビュー用
		/// <summary>
		///プレビュー用イメージ
		/// </summary>
		public ImageSource PreviewImage
		{
			// UpdatePreviewImageAreaSize reads this image's Width and Height; while it is null,
			// only the area sizes are recomputed.
			get { return _previewImage; }
			set
			{
				_previewImage = value;
				base.RaisePropertyChanged("PreviewImage");
			}
		}
		/// <summary>
		/// プレビュー用イメージの横サイズ
		/// </summary>
		public double PreviewImageWidth
		{
			get { return _previewImageWidth; }
			set
			{
				_previewImageWidth = value;
				base.RaisePropertyChanged("PreviewImageWidth");
			}
		}
		/// <summary>
		/// プレビュー用イメージの縦サイズ
		/// </summary>
		public double PreviewImageHeight
		{
			get { return _previewImageHeight; }
			set
			{
				_previewImageHeight = value;
				base.RaisePropertyChanged("PreviewImageHeight");
			}
		}
		/// <summary>
		/// プレビューを表示する領域の横サイズ
		/// </summary>
		public double PreviewAreaWidth
		{
			// Set from the view. UpdatePreviewImageAreaSize subtracts the margins from it to get
			// PreviewImageAreaWidth.
			get { return _previewAreaWidth; }
			set
			{
				_previewAreaWidth = value;
				base.RaisePropertyChanged("PreviewAreaWidth");
			}
		}
		/// <summary>
		/// プレビューを表示する領域の縦サイズ
		/// </summary>
		public double PreviewAreaHeight
		{
			get { return _previewAreaHeight; }
			set
			{
				_previewAreaHeight = value;
				base.RaisePropertyChanged("PreviewAreaHeight");
			}
		}
		/// <summary>
		/// プレビュー画像表示領域の横サイズ
		/// </summary>
		public double PreviewImageAreaWidth
		{
			// Derived value read by CalcPreviewImageSize as the space the image must fit into.
			get { return _previewImageAreaWidth; }
			set
			{
				_previewImageAreaWidth = value;
				base.RaisePropertyChanged("PreviewImageAreaWidth");
			}
		}
		/// <summary>
		/// プレビュー画像表示領域の縦サイズ
		/// </summary>
		public double PreviewImageAreaHeight
		{
			get { return _previewImageAreaHeight; }
			set
			{
				_previewImageAreaHeight = value;
				base.RaisePropertyChanged("PreviewImageAreaHeight");
			}
		}

        /// <summary>
        /// プレビュー画面右ペインの幅
        /// </summary>
        public int RightPaneWidth
        {
            get { return _rightPaneWidth; }
            set
            {
                _rightPaneWidth = value;
                base.RaisePropertyChanged("RightPaneWidth");
            }
        }

        /// <summary>
        /// 色合いパターン印刷の色合い設定のタイプ (色モード)
        /// </summary>
        public string ColorBalanceTypeTitle
        {
            get { return _colorBalanceTypeTitle; }
            set
            {
                _colorBalanceTypeTitle = value;
                base.RaisePropertyChanged("ColorBalanceTypeTitle");
            }
        }
        #endregion

		/// <summary>
		/// Call after the preview area size or PreviewImage changes. A 30 px margin comes off each
		/// side, so a 500x400 area gives 440x340. An area below 60 gives a negative size, which
		/// CalcPreviewImageSize turns into a 0x0 image.
		/// </summary>
		internal void UpdatePreviewImageAreaSize()
		{
			this.PreviewImageAreaWidth	= (int)(this.PreviewAreaWidth - PREVIEW_MARGIN * 2);
			this.PreviewImageAreaHeight	= (int)(this.PreviewAreaHeight - PREVIEW_MARGIN * 2);
			if (this.PreviewImage == null)
				return;

			// プレビュー画像表示部に収まるような縮尺を計算してプレビューイメージに反映する
			Size adjusted		= this.CalcPreviewImageSize((int)this.PreviewImage.Width, (int)this.PreviewImage.Height);
			this.PreviewImageWidth	= adjusted.Width;
			this.PreviewImageHeight	= adjusted.Height;
		}

        /// <summary>
        /// プレビューイメージを表示するプレビュー表示部でのイメージサイズを計算
        /// </summary>
        /// <param name="targetImageWidth">画像横幅</param>
        /// <param name="targetImageHeight">画像縦幅</param>
        /// <returns>Devicie>Wpf変換にかけた画像横幅と縦幅</returns>
        public Size CalcPreviewImageSize(int targetImageWidth, int targetImageHeight)
		{
            double height, width;
            try
            {
                // The available area is converted to device pixels and truncated, so the ratio
                // compares image pixels with screen pixels.
                Point prewSizePointOnWpf = new Point(this.PreviewImageAreaWidth, this.PreviewImageAreaHeight);
                Point prewSizePointOnDevice = PixelScaleUtility.Current.WpfToDevice(prewSizePointOnWpf);
                Point prewSize = new Point((Int32)prewSizePointOnDevice.X, (Int32)prewSizePointOnDevice.Y);
                // The wider ratio decides the limiting side. For example, an image of 3000x2000
                // (1.5) in a 440x340 area (about 1.29) is width-limited: scale = 440/3000, which
                // gives about 440x293 if the conversions are 1:1.
                double imageAspectRatio = (double)targetImageWidth / (double)targetImageHeight;
                double displayAspectRatio = (double)prewSize.X / (double)prewSize.Y;

                double scale;
                if (imageAspectRatio < displayAspectRatio)
                {
			        // 表示部のほうが横長
                    scale = (double)prewSize.Y / (double)targetImageHeight;
                }
                else
                {
			        // 表示部のほうが縦長（イメージのほうが横長）
                    scale = prewSize.X / (double)targetImageWidth;
                }
                // The scale is converted back to WPF units, so the result can be bound directly to
                // the Image size.
                scale = PixelScaleUtility.Current.DeviceThicknessToWpfThickness(scale);
                height = targetImageHeight * scale;
                width = targetImageWidth * scale;
            }
            catch
            {
                // Any exception from the conversions or the arithmetic gives an empty 0x0 size,
                // not an error.
                height = 0.00;
                width = 0.00;
            }
            // Negative sizes, which come from an area smaller than its margins, are clamped to 0
            // because Size rejects negative dimensions.
            if (width < 0.0)
			{
                width = 0.00;
			}
			if (height < 0.0)
			{
                height = 0.00;
			}
            return new Size(width, height);
		}

		/// <summary>リソースの解放</summary>
		/// <param name="disposing">マネージリソースの解放が必要ならtrue</param>
		protected override void Dispose(bool disposing)
		{
			// The guard releases resources only once, but base.Dispose is still called on every
			// call.
			if (!_disposed)
			{
				if (disposing)
				{
					// For each list, the items are disposed first and then the list is cleared and
					// set to null, so the bound properties read null afterwards.
					if(_currentPrinter != null)
					{
						foreach (WinIDStringItem printerItem in _currentPrinter)
						{
							printerItem.Dispose();
						}
						_currentPrinter.Clear();
						_currentPrinter = null;
					}

					if (_paperSizeList != null)
					{
						foreach (WinCIPEMediaItem mediaItem in _paperSizeList)
						{
							mediaItem.Dispose();
						}
						_paperSizeList.Clear();
						_paperSizeList = null;
					}

					if (_adjustColorBalance != null)
					{
						foreach (WinIDStringItem colorItem in _adjustColorBalance)
						{
							colorItem.Dispose();
						}
						_adjustColorBalance.Clear();
						_adjustColorBalance = null;
					}

					if (_patternSizeList != null)
					{
						foreach (WinIDStringItem sizeItem in _patternSizeList)
						{
							sizeItem.Dispose();
						}
						_patternSizeList.Clear();
						_patternSizeList = null;
					}

					if (_colorVariationList != null)
					{
						foreach (WinIDStringItem variation in _colorVariationList)
						{
							variation.Dispose();
						}
						_colorVariationList.Clear();
						_colorVariationList = null;
					}

					// The current selections are disposed separately from the lists they were
					// chosen from.
					if (_currentPaperSize != null)
					{
						_currentPaperSize.Dispose();
						_currentPaperSize = null;
					}

					if (_currentAdjustColorBalance != null)
					{
						_currentAdjustColorBalance.Dispose();
						_currentAdjustColorBalance = null;
					}

					if (_currentPatternSize != null)
					{
						_currentPatternSize.Dispose();
						_currentPatternSize = null;
					}
					
					if (_currentColorValiation != null)
					{
						_currentColorValiation.Dispose();
						_currentColorValiation = null;
					}

					if(_correctionSetting != null)
					{
						_correctionSetting.Dispose();
						_correctionSetting = null;
					}
				}
			}
			// The flag is set even when disposing is false, so a later Dispose(true) releases
			// nothing.
			_disposed = true;
			base.Dispose(disposing);
		}
	}
}
