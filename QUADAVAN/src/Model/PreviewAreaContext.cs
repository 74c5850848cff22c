/*
 * Holds the bindable state of the print preview area and works out how large the page image is
 * drawn. UpdatePreviewImageAreaSize scales the area by PreviewScale and subtracts a 60-unit
 * margin. It then fits PreviewContextWidth/Height into that space through CalcPreviewImageSize and
 * stores the result. For CS_PREVIEW_SHOWSOURCEOUT it also rescales the print area in proportion
 * and computes a clipping width and left offset for the roll-paper decoration. Setting
 * PreviewImageWidth keeps RollPaperUnderImageCenterWidth in step.
 */
using System;
using System.Windows;
using System.Windows.Media;
using QUADAVAN.Util;
using QUADAVAN.Utility;

namespace QUADAVAN.Model
{
	public class PreviewAreaContext : UIDataContextBase
	{
		#region イベント

		/// <summary>
		/// プレビュー画像更新で発生するイベントのデリゲートです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public delegate void EventHandler(Object sender, EventArgs e);
		/// <summary>
		/// プレビュー画像更新で発生するイベントです。
		/// </summary>
		public event EventHandler ImageChanged;

		/// <summary>
		/// プレビュー画像更新で発生するイベント
		/// </summary>
		/// <param name="e"></param>
		public void OnImageChanged(EventArgs e)
		{
			// Handlers are invoked, with this object as sender, only when at least one is
			// subscribed; the class's own EventHandler delegate hides System.EventHandler inside
			// this class.
			if (ImageChanged != null)
			{
				ImageChanged(this, e);
			}
		}
		#endregion

		#region 定数
		/// <summary>
		/// If these values are assigned to PreviewScale, 10000 gives factor 1 in
		/// UpdatePreviewImageAreaSize, so the entries span 0.25 to 4 times.
		/// </summary>
		public static readonly int[] PreviewScaleTable = { 2500, 5000, 7500, 10000, 20000, 40000 };
		private const int PREVIEW_MARGIN = 30;
		/// <summary>
		/// Width of the roll-paper edge; it is subtracted from the image width for
		/// RollPaperUnderImageCenterWidth and added back when computing the clipping width.
		/// </summary>
		private const double ROLLPAPER_FIXED_WIDTH = 18;
		/// <summary>
		/// Amount taken off PreviewAreaWidth to get the limit that picks one of the roll-paper
		/// layouts.
		/// </summary>
		private const double IMAGE_MARGIN = 16;
		#endregion

		#region フィールド
		private double _previewImageWidth;
		private double _previewImageHeight;
		private double _outerPreviewImageWidth;
		private double _outerPreviewImageHeight;
		private int _previewContextWidth;
		private int _previewContextHeight;
		private int _outerPreviewContextWidth;
		private int _outerPreviewContextHeight;
		private int _previewImageAreaWidth;
		private int _previewImageAreaHeight;
		private int _previewAreaWidth;
		private int _previewAreaHeight;
		private int _previewAreaScaledWidth;
		private int _previewAreaScaledHeight;
		private CS_ZOOMPRESET _previewZoomPreset;
		private int _previewScale;
		/// <summary>
		/// Nullable, but the constructor sets it to false, so it is null only if a caller assigns
		/// null.
		/// </summary>
		private bool? _isEnableMouseEvent;
		private bool _isMouseOver;
		private int _selectedSlotID;
		private int _currentPageNumber;
		private int _pageCount;
		private CS_LAYOUT_TYPE _layoutType;
		private CS_PREVIEW_TYPE _previewType;
		private ImageSource _previewImageSource;
		private ImageSource _previewRangeOutImageSource;
		#endregion

		#region コンストラクタ
		public PreviewAreaContext()
		{
			this._pageAnimationFlag = CS_ANIMTYPE.NONE;
			this._isEnableMouseEvent = false;
		}
		#endregion

		#region プロパティ
		public double PreviewImageWidth
		{
			get
			{
				return _previewImageWidth;
			}
			set
			{
				_previewImageWidth = value;
				// Kept 18 below the image width; UpdatePreviewImageAreaSize hides the roll-paper
				// decoration when this drops under 18, that is, when the image is narrower than
				// 36.
				this.RollPaperUnderImageCenterWidth = value - ROLLPAPER_FIXED_WIDTH;
				RaisePropertyChanged("PreviewImageWidth");
			}
		}
		public double PreviewImageHeight
		{
			get
			{
				return _previewImageHeight;
			}
			set
			{
				_previewImageHeight = value;
				RaisePropertyChanged("PreviewImageHeight");
			}
		}
		public double OuterPreviewImageWidth
		{
			get
			{
				return _outerPreviewImageWidth;
			}
			set
			{
				_outerPreviewImageWidth = value;
				RaisePropertyChanged("OuterPreviewImageWidth");
			}
		}
		public double OuterPreviewImageHeight
		{
			get
			{
				return _outerPreviewImageHeight;
			}
			set
			{
				_outerPreviewImageHeight = value;
				RaisePropertyChanged("OuterPreviewImageHeight");
			}
		}
		public int PreviewContextWidth
		{
			get
			{
				return _previewContextWidth;
			}
			set
			{
				_previewContextWidth = value;
				RaisePropertyChanged("PreviewContextWidth");
			}
		}
		public int PreviewContextHeight
		{
			get
			{
				return _previewContextHeight;
			}
			set
			{
				_previewContextHeight = value;
				RaisePropertyChanged("PreviewContextHeight");
			}
		}
		public int OuterPreviewContextWidth
		{
			get
			{
				return _outerPreviewContextWidth;
			}
			set
			{
				_outerPreviewContextWidth = value;
				RaisePropertyChanged("OuterPreviewContextWidth");
			}
		}
		public int OuterPreviewContextHeight
		{
			get
			{
				return _outerPreviewContextHeight;
			}
			set
			{
				_outerPreviewContextHeight = value;
				RaisePropertyChanged("OuterPreviewContextHeight");
			}
		}
		public int PreviewImageAreaWidth
		{
			get
			{
				return _previewImageAreaWidth;
			}
			set
			{
				_previewImageAreaWidth = value;
				RaisePropertyChanged("PreviewImageAreaWidth");
			}
		}
		public int PreviewImageAreaHeight
		{
			get
			{
				return _previewImageAreaHeight;
			}
			set
			{
				_previewImageAreaHeight = value;
				RaisePropertyChanged("PreviewImageAreaHeight");
			}
		}
		public int PreviewAreaWidth
		{
			get
			{
				return _previewAreaWidth;
			}
			set
			{
				_previewAreaWidth = value;
				RaisePropertyChanged("PreviewAreaWidth");
			}
		}
		public int PreviewAreaHeight
		{
			get
			{
				return _previewAreaHeight;
			}
			set
			{
				_previewAreaHeight = value;
				RaisePropertyChanged("PreviewAreaHeight");
			}
		}
		public int PreviewAreaScaledWidth
		{
			get
			{
				return _previewAreaScaledWidth;
			}
			set
			{
				_previewAreaScaledWidth = value;
				RaisePropertyChanged("PreviewAreaScaledWidth");
			}
		}
		public int PreviewAreaScaledHeight
		{
			get
			{
				return _previewAreaScaledHeight;
			}
			set
			{
				_previewAreaScaledHeight = value;
				RaisePropertyChanged("PreviewAreaScaledHeight");
			}
		}
		public CS_ZOOMPRESET PreviewZoomPreset
		{
			get
			{
				return _previewZoomPreset;
			}
			set
			{
				_previewZoomPreset = value;
				RaisePropertyChanged("PreviewZoomPreset");
			}
		}
		public int PreviewScale
		{
			get
			{
				return _previewScale;
			}
			set
			{
				_previewScale = value;
				RaisePropertyChanged("PreviewScale");
			}
		}
		public bool? IsEnableMouseEvent
		{
			get
			{
				return _isEnableMouseEvent;
			}
			set
			{
				_isEnableMouseEvent = value;
				RaisePropertyChanged("IsEnableMouseEvent");
			}
		}
		public bool IsMouseOver
		{
			get
			{
				return _isMouseOver;
			}
			set
			{
				_isMouseOver = value;
				RaisePropertyChanged("IsMouseOver");
			}
		}
		public int SelectedSlotID
		{
			get
			{
				return _selectedSlotID;
			}
			set
			{
				_selectedSlotID = value;
				RaisePropertyChanged("SelectedSlotID");
			}
		}
		public int CurrentPageNumber
		{
			get
			{
				return _currentPageNumber;
			}
			set
			{
				_currentPageNumber = value;
				RaisePropertyChanged("CurrentPageNumber");
			}
		}
		public int PageCount
		{
			get
			{
				return _pageCount;
			}
			set
			{
				_pageCount = value;
				RaisePropertyChanged("PageCount");
			}
		}
		public CS_LAYOUT_TYPE LayoutType
		{
			get
			{
				return _layoutType;
			}
			set
			{
				_layoutType = value;
				RaisePropertyChanged("LayoutType");
			}
		}
		public CS_PREVIEW_TYPE PreviewType
		{
			get
			{
				return _previewType;
			}
			set
			{
				_previewType = value;
				RaisePropertyChanged("PreviewType");
			}
		}
		public ImageSource PreviewImageSource
		{
			get
			{
				return _previewImageSource;
			}
			set
			{
				_previewImageSource = value;
				RaisePropertyChanged("PreviewImageSource");
			}
		}
		public ImageSource PreviewRangeOutImageSource
		{
			get
			{
				return _previewRangeOutImageSource;
			}
			set
			{
				_previewRangeOutImageSource = value;
				RaisePropertyChanged("PreviewRangeOutImageSource");
			}
		}
		#endregion

		#region メソッド
		/// <summary>
		/// 画像エリアサイズを計算
		/// </summary>
		public void UpdatePreviewImageAreaSize()
		{
			double unitScale = 10000;
			// A PreviewScale of 0 counts as 10000, the unit value, so the area is used unscaled.
			int scale = (PreviewScale == 0) ? (int)unitScale : PreviewScale;
			//現在の倍率にあわせて表示エリアを調整
			PreviewAreaScaledWidth = (int)( _previewAreaWidth * (scale / unitScale));
			// scale / unitScale is a double division: 20000 turns a 500x400 area into 1000x800,
			// and 2500 turns it into 125x100, each truncated to int.
			PreviewAreaScaledHeight = (int)(_previewAreaHeight * (scale / unitScale));

			//ImageBorderMarginとの差の60分減らす
			PreviewImageAreaWidth = PreviewAreaScaledWidth - 60;
			// 60 covers the margin on both sides together, so 1000x800 leaves 940x740.
			PreviewImageAreaHeight = PreviewAreaScaledHeight - 60;

			// Fits the page size into the image area set just above, so this call must come after
			// those lines.
			Size fitSize = this.CalcPreviewImageSize(this.PreviewContextWidth, this.PreviewContextHeight);

			double oldScaleX = 0.0;
			double oldScaleY = 0.0;

			// Ratio of the new fitted size to the previous one, so 400 growing to 600 gives 1.5.
			// It stays 0 when there is no previous size, such as on the first call, and the
			// source-out branch then multiplies the print area to 0.
			if (PreviewImageWidth != 0 && PreviewImageHeight != 0)
			{
				oldScaleX = fitSize.Width / PreviewImageWidth;
				oldScaleY = fitSize.Height / PreviewImageHeight;
			}

			// Assigning the width also updates RollPaperUnderImageCenterWidth through its setter.
			PreviewImageWidth = fitSize.Width;
			PreviewImageHeight = fitSize.Height;

			// The outer size is converted from device to WPF units only when both sides are
			// positive; otherwise the previous outer values remain, except for the reset to 0
			// below.
			if (0 < this.OuterPreviewContextWidth && 0 < this.OuterPreviewContextHeight)
			{
				Point previewContextWpfSize = PixelScaleUtility.Current.DeviceToWpf(
					new Point(this.OuterPreviewContextWidth, this.OuterPreviewContextHeight)
					);

				OuterPreviewImageWidth = previewContextWpfSize.X;
				OuterPreviewImageHeight = previewContextWpfSize.Y;

			}

			// The adjustments below run only for the source-out preview type; other types stop
			// after the sizes above.
			if (PreviewType == CS_PREVIEW_TYPE.ROLLPAPERPREVIEW)
			{
				if (OuterPreviewContextWidth == 0 && OuterPreviewContextHeight == 0)
				{
					OuterPreviewImageWidth = 0;
					OuterPreviewImageHeight = 0;
				}

				// The print area and its top-left offset are scaled by the same ratios as the
				// image, so width 120 with ratio 1.5 becomes 180; Right and Bottom of the start
				// point are always 0.
				PrintAreaWidth *= oldScaleX;
				PrintAreaHeight *= oldScaleY;
				PrintAreaStartPoint = new Thickness(PrintAreaStartPoint.Left * oldScaleX, PrintAreaStartPoint.Top * oldScaleY, 0, 0);

				// Relies on PreviewImageWidth having been assigned above, since that setter
				// computes the value checked here.
				if (RollPaperUnderImageCenterWidth < ROLLPAPER_FIXED_WIDTH)
				{
					RollPaperUnderImageVisible = false;
				}
				else
				{
					RollPaperUnderImageVisible = true;
				}
				// Twice the outer width minus the image width, so outer 300 and image 100 give
				// 500. This is compared with the area width less 16 to choose a layout.
				double previewImageWidth = this.OuterPreviewImageWidth + this.OuterPreviewImageWidth - this.PreviewImageWidth;
				double rollPaperUnderImageCenterWidth1 = (this.PreviewAreaWidth - IMAGE_MARGIN);
				double centerMarginWidth = 0.0f;
				// With PreviewAreaWidth 500 the limit is 484, and outer 300 with image 100 gives
				// 500 ≥ 484. The image is not wider than 484, so the centre margin is (500 − 500)
				// × 0.5 = 0, the clip is 300 + 0 − 16 = 284, and the offset is 284 − 100 = 184.
				if (previewImageWidth >= rollPaperUnderImageCenterWidth1)
				{
					// When the image alone exceeds the limit, the clip is the image plus the fixed
					// edge, and the offset is just that edge.
					if (this.PreviewImageWidth > rollPaperUnderImageCenterWidth1)
					{
						SourceOutClippingWidth = PreviewImageWidth + ROLLPAPER_FIXED_WIDTH;
						RollPaperCenteringMargin = new Thickness(ROLLPAPER_FIXED_WIDTH, 0, 0, 0);
					}
					else
					{
						centerMarginWidth = (PreviewAreaWidth - previewImageWidth) * 0.5;
						// The centre margin is truncated to int before adding, so a fractional
						// half is dropped.
						SourceOutClippingWidth = OuterPreviewImageWidth + (int)centerMarginWidth - IMAGE_MARGIN;
						RollPaperCenteringMargin = new Thickness(SourceOutClippingWidth - PreviewImageWidth, 0, 0, 0);
					}
				}
				else
				{
					// With limit 484, outer 300 and image 200 give 400 < 484. Because 300 > 218,
					// the clip is 300 and the offset 100; with outer 210 the clip would be 218 and
					// the offset 18.
					if (OuterPreviewImageWidth > PreviewImageWidth + ROLLPAPER_FIXED_WIDTH)
					{
						SourceOutClippingWidth = OuterPreviewImageWidth;
						RollPaperCenteringMargin = new Thickness(OuterPreviewImageWidth- PreviewImageWidth, 0, 0, 0);
					}
					else
					{
						SourceOutClippingWidth = PreviewImageWidth + ROLLPAPER_FIXED_WIDTH;
						RollPaperCenteringMargin = new Thickness(ROLLPAPER_FIXED_WIDTH, 0, 0, 0);
					}
				}
			}
		}

		/// <summary>
		/// 画像エリアサイズを計算
		/// </summary>
		/// <param name="targetImageWidth">画像の幅(単位dot)</param>
		/// <param name="targetImageHeight">画像の高さ(単位dot)</param>
		/// <returns>表示サイズ</returns>
		public Size CalcPreviewImageSize(int targetImageWidth, int targetImageHeight, bool withMargin = false)
		{
			double Height;
			double Width;

			try
			{
				//プレビューを表示する枠のサイズ
				Point areaSize = new Point(this.PreviewImageAreaWidth, this.PreviewImageAreaHeight);

				//倍率逆算
				areaSize = PixelScaleUtility.Current.WpfToDevice(areaSize);

				Point size = new Point((int)areaSize.X, (int)areaSize.Y);

				// A zero width or height does not throw: the divisions give infinity or NaN, and
				// any such value reaching Width or Height is cleared to 0 below.
				double targetImageAspect = (double)targetImageWidth / (double)targetImageHeight;
				double fitSizeAspect = size.X / size.Y;

				// The side of the image that is relatively larger than the box decides the scale,
				// so the whole page fits.
				double zoomScale;

				//倍率を求める
				if (targetImageAspect < fitSizeAspect)
				{
					//プレビューを表示する枠内の方が、画像より横幅比が大きい、画像の縦でプレビューを表示する枠内幅に合わせる
					zoomScale = (double)size.Y / (double)targetImageHeight;
				}
				else
				{
					//画像の横をプレビューを表示する枠内幅に合わせる
					zoomScale = (double)size.X / (double)targetImageWidth;
				}

				// プレビューを表示する枠に合うように拡大
				zoomScale = PixelScaleUtility.Current.DeviceThicknessToWpfThickness(zoomScale);

				//プレビューを表示する枠内サイズを求める
				Height = (double)targetImageHeight * (double)zoomScale;
				Width = (double)targetImageWidth * (double)zoomScale;
			}
			catch
			{
				Height = 0;
				Width = 0;
			}

			//小数点誤差で -になることがあるので
			if (Width < 0 || Double.IsInfinity(Width) || Double.IsNaN(Width))
			{
				// Besides negative values, infinity and NaN come from zero dimensions; a 0x0 page,
				// for example, gives NaN here.
				Width = 0;
			}

			if (Height < 0 || Double.IsInfinity(Height) || Double.IsNaN(Height))
			{
				Height = 0;
			}
			// withMargin adds back the 60 removed from the area. The clamping runs first, so a
			// failed fit returns 60x60.
			if (withMargin)
			{
				// Margin差分を拡張する
				Width += 60;
				Height += 60;
			}
			return new Size(Width, Height);
		}
		#endregion

		#region フィールド
		/// <summary>
		/// ページ送りアニメーションフラグ
		/// </summary>
		private CS_ANIMTYPE _pageAnimationFlag;
		/// <summary>
		/// 印字エリア幅
		/// </summary>
		private double _printAreaWidth;
		/// <summary>
		/// 印字エリア高さ
		/// </summary>
		private double _printAreaHeight;
		/// <summary>
		/// 印字エリア原点
		/// </summary>
		private Thickness _printAreaStartPoint;
		/// <summary>
		/// RollPaper装飾のサイズ
		/// </summary>
		private double _rollPaperUnderImageCenterWidth;
		/// <summary>
		/// 表示フラグ
		/// </summary>
		private bool _rollPaperUnderImageVisible;
		/// <summary>
		/// ずらし位置
		/// </summary>
		private Thickness _rollPaperCenteringMargin;
		/// <summary>
		/// Set only in the source-out branch of UpdatePreviewImageAreaSize, always together with
		/// RollPaperCenteringMargin.
		/// </summary>
		private double _sourceOutClippingWidth;
		#endregion

		#region プロパティ
		/// <summary>
		/// ページ送りアニメーションフラグ
		/// </summary>
		public CS_ANIMTYPE PageAnimationFlag
		{
			get
			{
				return _pageAnimationFlag;
			}
			set
			{
				// Unlike the other setters, this one raises no change notification, so bindings
				// miss later changes; the constructor starts it at CS_ANIMTYPE_NOTHING.
				_pageAnimationFlag = value;
			}
		}
		/// <summary>
		/// 印字エリア幅
		/// </summary>
		public double PrintAreaWidth
		{
			get
			{
				return _printAreaWidth;
			}
			set
			{
				_printAreaWidth = value;
				RaisePropertyChanged("PrintAreaWidth");
			}
		}
		/// <summary>
		/// 印字エリア高さ
		/// </summary>
		public double PrintAreaHeight
		{
			get
			{
				return _printAreaHeight;
			}
			set
			{
				_printAreaHeight = value;
				RaisePropertyChanged("PrintAreaHeight");
			}
		}
		/// <summary>
		/// 印字エリア原点
		/// </summary>
		public Thickness PrintAreaStartPoint
		{
			get
			{
				return _printAreaStartPoint;
			}
			set
			{
				_printAreaStartPoint = value;
				RaisePropertyChanged("PrintAreaStartPoint");
			}
		}
		/// <summary>
		/// RollPaper装飾のサイズ
		/// </summary>
		public double RollPaperUnderImageCenterWidth
		{
			get
			{
				return _rollPaperUnderImageCenterWidth;
			}
			set
			{
				_rollPaperUnderImageCenterWidth = value;
				RaisePropertyChanged("RollPaperUnderImageCenterWidth");
			}
		}
		/// <summary>
		/// 表示フラグ
		/// </summary>
		public bool RollPaperUnderImageVisible
		{
			get
			{
				return _rollPaperUnderImageVisible;
			}
			set
			{
				_rollPaperUnderImageVisible = value;
				RaisePropertyChanged("RollPaperUnderImageVisible");
			}
		}
		/// <summary>
		/// ずらし位置
		/// </summary>
		public Thickness RollPaperCenteringMargin
		{
			get
			{
				return _rollPaperCenteringMargin;
			}
			set
			{
				_rollPaperCenteringMargin = value;
				RaisePropertyChanged("RollPaperCenteringMargin");
			}
		}
		public double SourceOutClippingWidth
		{
			get
			{
				return _sourceOutClippingWidth;
			}
			set
			{
				_sourceOutClippingWidth = value;
				RaisePropertyChanged("SourceOutClippingWidth");
			}
		}
		#endregion
	}
}
