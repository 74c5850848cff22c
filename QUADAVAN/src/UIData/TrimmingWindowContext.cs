/*
 * Holds the trimming window's bindable state: preview area sizes, the fitted image size, trim and
 * imageable rectangles, guide flags and third-point positions, each raising OnPropertyChanged when
 * set. UpdatePreviewImageAreaSize takes the preview area, subtracts a fixed margin to get the
 * image area, then calls CalcPreviewImageSize to scale the preview image into that area while
 * keeping its aspect ratio. PreviewAreaWidth and PreviewAreaHeight must be set before the update
 * runs, and it must run again whenever they or PreviewImage change.
 */
using System.Windows;
using System.Windows.Media;

namespace QUADAVAN.UIData
{
	/// <summary>
	/// トリミングウィンドウ用データクラス
	/// </summary>
	public class TrimmingWindowContext : UIDataContextBase
	{
		/// <summary>
		/// 固定
		///	プレビュー領域とプレビュー画像の間のサイズ（マージン領域）設定
		/// </summary>
		static int PREVIEW_MARGIN = 30;

		#region プロパティ

		/// <summary>
		/// プレビュー領域の幅
		/// </summary>
		private double _PreviewAreaWidth;
		/// <summary>
		/// This setter, like every setter in this class, notifies on each assignment even when the
		/// value is unchanged, so bound views refresh on every update.
		/// </summary>
		public double PreviewAreaWidth
		{
			get { return this._PreviewAreaWidth; }
			set
			{
				this._PreviewAreaWidth = value;
				OnPropertyChanged("PreviewAreaWidth");
			}
		}

		/// <summary>
		/// プレビュー領域の高さ
		/// </summary>
		private double _PreviewAreaHeight;
		public double PreviewAreaHeight
		{
			get { return this._PreviewAreaHeight; }
			set
			{
				this._PreviewAreaHeight = value;
				OnPropertyChanged("PreviewAreaHeight");
			}
		}

		/// <summary>
		/// プレビュー画像の幅
		/// </summary>
		private double _PreviewImageWidth;
		public double PreviewImageWidth
		{
			get { return this._PreviewImageWidth; }
			set
			{
				this._PreviewImageWidth = value;
				OnPropertyChanged("PreviewImageWidth");
			}
		}

		/// <summary>
		/// プレビュー画像の高さ
		/// </summary>
		private double _PreviewImageHeight;
		public double PreviewImageHeight
		{
			get { return this._PreviewImageHeight; }
			set
			{
				this._PreviewImageHeight = value;
				OnPropertyChanged("PreviewImageHeight");
			}
		}

		/// <summary>
		/// プレビュー画像領域の幅
		/// </summary>
		private double _PreviewImageAreaWidth;
		public double PreviewImageAreaWidth
		{
			get { return this._PreviewImageAreaWidth; }
			set
			{
				this._PreviewImageAreaWidth = value;
				OnPropertyChanged("PreviewImageAreaWidth");
			}
		}

		/// <summary>
		/// プレビュー画像領域の高さ
		/// </summary>
		private double _PreviewImageAreaHeight;
		public double PreviewImageAreaHeight
		{
			get { return this._PreviewImageAreaHeight; }
			set
			{
				this._PreviewImageAreaHeight = value;
				OnPropertyChanged("PreviewImageAreaHeight");
			}
		}

		/// <summary>
		/// 切替矩形
		/// </summary>
		private Rect _TrimRect;
		public Rect TrimRect
		{
			get { return this._TrimRect; }
			set
			{
				this._TrimRect = value;
				OnPropertyChanged("TrimRect");
			}
		}

		/// <summary>
		/// 印刷可能範囲矩形
		/// </summary>
		private Rect _ImageableRect;
		public Rect ImageableRect
		{
			get { return this._ImageableRect; }
			set
			{
				this._ImageableRect = value;
				OnPropertyChanged("ImageableRect");
			}
		}

		/// <summary>
		/// 印刷可能範囲設定プレビューを表示するか
		/// </summary>
		private bool _ShowImageableGuide;
		public bool ShowImageableGuide
		{
			get { return this._ShowImageableGuide; }
			set
			{
				this._ShowImageableGuide = value;
				OnPropertyChanged("ShowImageableGuide");
			}
		}

		/// <summary>
		/// トリミングのプレビューの状態
		/// </summary>
		private bool _TrimOn;
		public bool TrimOn
		{
			get { return this._TrimOn; }
			set
			{
				this._TrimOn = value;
				OnPropertyChanged("TrimOn");
			}
		}

		/// <summary>
		/// 三面の場合のカットラインの考え方
		/// </summary>
		private CS_TRIM_LINETYPE _TrimLineType;
		public CS_TRIM_LINETYPE TrimLineType
		{
			get { return this._TrimLineType; }
			set
			{
				this._TrimLineType = value;
				OnPropertyChanged("TrimLineType");
			}
		}

		/// <summary>
		/// 三面の場合の傾きの考え方
		/// </summary>
		private CS_TRIM_APPENDMODE _AppendMode;
		public CS_TRIM_APPENDMODE AppendMode
		{
			get { return this._AppendMode; }
			set
			{
				this._AppendMode = value;
				OnPropertyChanged("AppendMode");
			}
		}

		/// <summary>
		/// 第3点の位置（左上）
		/// </summary>
		private System.Windows.Point _ThirdPointTopLeft;
		public System.Windows.Point ThirdPointTopLeft
		{
			get { return this._ThirdPointTopLeft; }
			set
			{
				this._ThirdPointTopLeft = value;
				OnPropertyChanged("ThirdPointTopLeft");
			}
		}

		/// <summary>
		/// 第3点の位置（左下）
		/// </summary>
		private System.Windows.Point _ThirdPointBottomLeft;
		public System.Windows.Point ThirdPointBottomLeft
		{
			get { return this._ThirdPointBottomLeft; }
			set
			{
				this._ThirdPointBottomLeft = value;
				OnPropertyChanged("ThirdPointBottomLeft");
			}
		}

		/// <summary>
		/// 第3点の位置（右上）
		/// </summary>
		private System.Windows.Point _ThirdPointTopRight;
		public System.Windows.Point ThirdPointTopRight
		{
			get { return this._ThirdPointTopRight; }
			set
			{
				this._ThirdPointTopRight = value;
				OnPropertyChanged("ThirdPointTopRight");
			}
		}

		/// <summary>
		/// 第3点の位置（右下）
		/// </summary>
		private System.Windows.Point _ThirdPointBottomRight;
		public System.Windows.Point ThirdPointBottomRight
		{
			get { return this._ThirdPointBottomRight; }
			set
			{
				this._ThirdPointBottomRight = value;
				OnPropertyChanged("ThirdPointBottomRight");
			}
		}

		/// <summary>
		/// プレビューイメージ
		/// </summary>
		private ImageSource _PreviewImage;
		public ImageSource PreviewImage
		{
			get { return this._PreviewImage; }
			set
			{
				this._PreviewImage = value;
				OnPropertyChanged("PreviewImage");
			}
		}

		/// <summary>
		/// 変更見本を表示するか
		/// </summary>
		private bool _ThirdGuide;
		public bool ThirdGuide
		{
			get { return this._ThirdGuide; }
			set
			{
				this._ThirdGuide = value;
				OnPropertyChanged("ThirdGuide");
			}
		}
		#endregion

		#region メソッド
		/// <summary>
		/// プレビュー画像領域のサイズを更新
		/// </summary>
		internal void UpdatePreviewImageAreaSize()
		{
			// The margin is removed on both sides and the result truncated to a whole number: a
			// width of 500.7 gives 440. An area narrower than 60 gives a negative size here, and
			// only the fitted image size is clamped later.
			PreviewImageAreaWidth = (int)(PreviewAreaWidth - PREVIEW_MARGIN * 2);
			PreviewImageAreaHeight = (int)(PreviewAreaHeight - PREVIEW_MARGIN * 2);

			// Without an image, only the area sizes are updated and the previous fitted image size
			// stays. The image's Width and Height are truncated to int before fitting.
			if (PreviewImage == null)
			{
				return;
			}
			//各変換値を抽出
			Size imgSize = this.CalcPreviewImageSize((int)PreviewImage.Width,
				(int)PreviewImage.Height);

			//出力イメージに変換値を出力(新オブジェクトを作成しないと値変更通知が通知されない)
			this.PreviewImageWidth = imgSize.Width;
			this.PreviewImageHeight = imgSize.Height;

		}

		/// <summary>
		/// プレビュー画像サイズを計算する
		/// </summary>
		/// <param name="targetImageWidth">対象用紙サイズ(横)</param>
		/// <param name="targetImageHeight">対象用紙サイズ(縦)</param>
		/// <returns>変換値の出力用Size</returns>
		public Size CalcPreviewImageSize(int targetImageWidth, int targetImageHeight)
		{
			double newWidth, newHeight;
			try
			{
				// The area size is passed through WpfToDevice and truncated, so the fit ratio is
				// worked out on whole device-pixel sizes.
				Point fixedWindowSize = new Point(this.PreviewImageAreaWidth, this.PreviewImageAreaHeight);
                fixedWindowSize = Util.PixelScaleUtility.Current.WpfToDevice(fixedWindowSize);
                Point windowSize = new Point((int)fixedWindowSize.X, (int)fixedWindowSize.Y);

				// アスペクト比を求める
				double aspectRatio = (double)targetImageWidth / (double)targetImageHeight;
				double windowAspectRatio = (double)windowSize.X / windowSize.Y;
				double minPictThickness = 0;
				// The scale comes from whichever side is tighter. For a 400x300 area (ratio 1.33),
				// a 3000x4000 image (ratio 0.75) is relatively taller, so the scale is 300/4000 =
				// 0.075, giving 225x300. A 4000x3000 image takes 400/4000 = 0.1, giving 400x300.
				// In both cases the scale is passed through DeviceThicknessToWpfThickness before
				// being applied.
				if (aspectRatio < windowAspectRatio)
				{
					// 用紙の方が横より縦寄りの時
					minPictThickness = windowSize.Y / (double)targetImageHeight;
				}
				else
				{
					// 用紙の方が縦より横寄りの時
					minPictThickness = windowSize.X / (double)targetImageWidth;
				}

				minPictThickness = Util.PixelScaleUtility.Current.DeviceThicknessToWpfThickness(minPictThickness);

				// 高さ確定
				newHeight = (double)targetImageHeight * minPictThickness;

				// 幅確定
				newWidth = (double)targetImageWidth * minPictThickness;
			}
			catch
			{
				newHeight = 0;
				newWidth = 0;
			}

			// Negative results, such as those from an image area that went negative, are clamped
			// to zero because Size rejects negative dimensions.
			if (newWidth < 0)
			{
				newWidth = 0;
			}

			if (newHeight < 0)
			{
				newHeight = 0;
			}

			return new Size(newWidth, newHeight);
		}


		#endregion
	}
}
