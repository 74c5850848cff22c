/*
 * Holds the bindable state of the trimming window, and every setter raises a change notification.
 * After the view sets PreviewAreaWidth/Height and PreviewImage, UpdatePreviewImageAreaSize
 * subtracts the margin to get the image area. It then calls CalcPreviewImageSize and stores the
 * fitted size in PreviewImageWidth/Height. The fit keeps the image's aspect ratio and works on
 * whole device pixels, using PixelScaleUtility's WpfToDevice and DeviceThicknessToWpfThickness
 * conversions on the way in and out.
 */
using System.Windows;
using System.Windows.Media;
using QUADAVAN.Util;
using QUADAVAN.Utility;

namespace QUADAVAN.Model
{
    public class TrimmingWindowContext : UIDataContextBase
    {
        #region 定数
        /// <summary>
        /// Margin kept on each side of the image area and subtracted twice per dimension, so an
        /// 800x600 preview area leaves 740x540.
        /// </summary>
        private const int PREVIEW_MARGIN = 30;
        #endregion

        #region フィールド
        /// <summary>
        /// The preview area size is set from outside, while the image area and image sizes below
        /// are derived from it by UpdatePreviewImageAreaSize.
        /// </summary>
        private double _previewAreaWidth;
        private double _previewAreaHeight;
        private double _previewImageWidth;
        private double _previewImageHeight;
        private double _previewImageAreaWidth;
        private double _previewImageAreaHeight;
        private Rect _trimRect;
        private Rect _imageableRect;
        private bool _showImageableGuide;
        private bool _trimOn;
        private CS_TRIM_LINETYPE _trimLineType;
        private CS_TRIM_APPENDMODE _appendMode;
        private Point _thirdPointTopLeft;
        private Point _thirdPointBottomLeft;
        private Point _thirdPointTopRight;
        private Point _thirdPointBottomRight;
        private ImageSource _previewImage;
        private bool _thirdGuide;
        #endregion

        public TrimmingWindowContext() { }

        #region プロパティ
        public double PreviewAreaWidth
        {
            get { return _previewAreaWidth; }
            set
            {
                // Setters assign and notify without comparing against the old value, so every
                // assignment raises PropertyChanged; all properties in this class follow this
                // pattern.
                _previewAreaWidth = value;
                RaisePropertyChanged("PreviewAreaWidth");
            }
        }
        public double PreviewAreaHeight
        {
            get { return _previewAreaHeight; }
            set
            {
                _previewAreaHeight = value;
                RaisePropertyChanged("PreviewAreaHeight");
            }
        }
        public double PreviewImageWidth
        {
            get { return _previewImageWidth; }
            set
            {
                _previewImageWidth = value;
                RaisePropertyChanged("PreviewImageWidth");
            }
        }
        public double PreviewImageHeight
        {
            get { return _previewImageHeight; }
            set
            {
                _previewImageHeight = value;
                RaisePropertyChanged("PreviewImageHeight");
            }
        }
        public double PreviewImageAreaWidth
        {
            get { return _previewImageAreaWidth; }
            set
            {
                _previewImageAreaWidth = value;
                RaisePropertyChanged("PreviewImageAreaWidth");
            }
        }
        public double PreviewImageAreaHeight
        {
            get { return _previewImageAreaHeight; }
            set
            {
                _previewImageAreaHeight = value;
                RaisePropertyChanged("PreviewImageAreaHeight");
            }
        }
        public Rect TrimRect
        {
            get { return _trimRect; }
            set
            {
                _trimRect = value;
                RaisePropertyChanged("TrimRect");
            }
        }
        public Rect ImageableRect
        {
            get { return _imageableRect; }
            set
            {
                _imageableRect = value;
                RaisePropertyChanged("ImageableRect");
            }
        }
        public bool ShowImageableGuide
        {
            get { return _showImageableGuide; }
            set
            {
                _showImageableGuide = value;
                RaisePropertyChanged("ShowImageableGuide");
            }
        }
        public bool TrimOn
        {
            get { return _trimOn; }
            set
            {
                _trimOn = value;
                RaisePropertyChanged("TrimOn");
            }
        }
        public CS_TRIM_LINETYPE TrimLineType
        {
            get { return _trimLineType; }
            set
            {
                _trimLineType = value;
                RaisePropertyChanged("TrimLineType");
            }
        }
        public CS_TRIM_APPENDMODE AppendMode
        {
            get { return _appendMode; }
            set
            {
                _appendMode = value;
                RaisePropertyChanged("AppendMode");
            }
        }
        public Point ThirdPointTopLeft
        {
            get { return _thirdPointTopLeft; }
            set
            {
                _thirdPointTopLeft = value;
                RaisePropertyChanged("ThirdPointTopLeft");
            }
        }
        public Point ThirdPointBottomLeft
        {
            get { return _thirdPointBottomLeft; }
            set
            {
                _thirdPointBottomLeft = value;
                RaisePropertyChanged("ThirdPointBottomLeft");
            }
        }
        public Point ThirdPointTopRight
        {
            get { return _thirdPointTopRight; }
            set
            {
                _thirdPointTopRight = value;
                RaisePropertyChanged("ThirdPointTopRight");
            }
        }
        public Point ThirdPointBottomRight
        {
            get { return _thirdPointBottomRight; }
            set
            {
                _thirdPointBottomRight = value;
                RaisePropertyChanged("ThirdPointBottomRight");
            }
        }
        public ImageSource PreviewImage
        {
            get { return _previewImage; }
            set
            {
                _previewImage = value;
                RaisePropertyChanged("PreviewImage");
            }
        }
        public bool ThirdGuide
        {
            get { return _thirdGuide; }
            set
            {
                _thirdGuide = value;
                RaisePropertyChanged("ThirdGuide");
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 画像エリアサイズを計算し、プレビュー画像サイズに格納します。
        /// </summary>
        internal void UpdatePreviewImageAreaSize()
        {
            //PreviewImageBorderとのマージンの２倍分減らします。
            this.PreviewImageAreaWidth = (int)(this.PreviewAreaWidth - 2.0 * PREVIEW_MARGIN);
            // The height, like the width above, is truncated to a whole number after the margin is
            // removed.
            this.PreviewImageAreaHeight = (int)(this.PreviewAreaHeight - 2.0 * PREVIEW_MARGIN);

            // Without an image only the area size is refreshed, and the previous
            // PreviewImageWidth/Height are kept.
            if (this.PreviewImage == null)
                return;

            //画像を表示する枠内サイズを取得
            Size fitSize = this.CalcPreviewImageSize((int)this.PreviewImage.Width, (int)this.PreviewImage.Height);

            // The image's Width and Height were truncated to int before fitting, so a width of
            // 1200.7 is fitted as 1200; the fitted size itself keeps its fractions.
            this.PreviewImageWidth = fitSize.Width;
            this.PreviewImageHeight = fitSize.Height;
        }

        /// <summary>
        /// 画像サイズから、プレビュー上に表示するためのサイズを計算します。
        /// </summary>
        /// <param name="targetImageWidth">画像の幅(単位dot)</param>
        /// <param name="targetImageHeight">画像の高さ(単位dot)</param>
        /// <returns>プレビュー上に表示するためのサイズを返します。</returns>
		public Size CalcPreviewImageSize(int targetImageWidth, int targetImageHeight)
		{
			double Height;
			double Width;

			// If converting or computing throws, the catch below yields a 0x0 size.
			try
			{
				//プレビューを表示する枠のサイズ
				Point areaSize = new Point(this.PreviewImageAreaWidth, this.PreviewImageAreaHeight);

				//倍率逆算
				areaSize = PixelScaleUtility.Current.WpfToDevice(areaSize);

				// Truncating to whole device pixels keeps the fitted image within the integer part
				// of the area.
				Point size = new Point((int)areaSize.X, (int)areaSize.Y);

				double targetImageAspect = (double)targetImageWidth / (double)targetImageHeight;
				double fitSizeAspect = size.X / size.Y;

				// The aspect ratios decide which side governs. With a 600x400 box (1.5) and a
				// 3000x1000 image (3.0), width governs and the scale is 600/3000 = 0.2, giving
				// 600x200. A 1000x1000 image (1.0) would use 400/1000 = 0.4 instead.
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
				// Both sides use the same scale, so the image keeps its proportions.
				Width = (double)targetImageWidth * (double)zoomScale;
			}
			catch
			{
				// Fallback used when anything in the calculation throws.
				Height = 0;
				Width = 0;
			}

			//小数点誤差で -になることがあるので
			if (Width < 0)
			{
				// A negative area, for example a 50-wide preview area minus 60, can carry through
				// to a negative size; such values are clamped to 0 here.
				Width = 0;
			}

			if (Height < 0)
			{
				Height = 0;
			}

			// Callers store this size directly in PreviewImageWidth/Height.
			return new Size(Width, Height);
		}
		#endregion
	}
}
