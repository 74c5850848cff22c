/*
 * Holds the bindable state of the pattern-print screen: printer, paper, pattern size,
 * color-variation and color-balance choices, the using-area zoom, image and rectangle, the nested
 * correction values, and the preview image geometry. Every setter stores its value and raises
 * PropertyChanged under the property's name through OnPropertyChanged, without comparing against
 * the old value. Preview geometry flows one way. The view writes PreviewAreaWidth/Height,
 * UpdatePreviewImageAreaSize subtracts a fixed margin to get the inner area, and
 * CalcPreviewImageSize scales the image to fit that area while keeping its aspect ratio.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using QUADAVAN.Util;

namespace QUADAVAN.UIData
{
    /// <summary>
    /// UIPatternPrintData
    /// </summary>
    public class PatternPrintContext : UIDataContextBase
    {
        /// <summary>
        /// Despite its singular name, this holds a collection of items.
        /// </summary>
        private ObservableCollection<WinIDStringItem> _CurrentPrinter;
        private ObservableCollection<WinCIPEMediaItem> _PaperSizeList;
        private WinCIPEMediaItem _CurrentPaperSize;
        private CS_SAMPLEPRINT_CORRECTIONTYPE _CorrectionType;
        private System.Collections.Generic.List<WinIDStringItem> _AdjustColorBalance;
        private WinIDStringItem _CurrentAdjustColorBalance;
        private System.Collections.Generic.List<WinIDStringItem> _PatternSizeList;
        private WinIDStringItem _CurrentPatternSize;
        private System.Collections.Generic.List<WinIDStringItem> _ColorVariationList;
        private WinIDStringItem _CurrentColorValiation;

        /// <summary>
        /// Stored as a float and only passed through; no range is enforced here.
        /// </summary>
        private float _UsingAreaZoomSliderValue;
        private ImageSource _UsingAreaPreviewImage;
        private Rect _UsingAreaRect;
        private CorrectionSettingContext _CorrectionSetting;

        /// <summary>
        /// Preview geometry in WPF units: the outer area written by the view, the inner area after
        /// the margin, and the fitted image size.
        /// </summary>
        private ImageSource _PreviewImage;
        private double _PreviewImageWidth;
        private double _PreviewImageHeight;
        private double _PreviewAreaWidth;
        private double _PreviewAreaHeight;
        private double _PreviewImageAreaWidth;
        private double _PreviewImageAreaHeight;
        private int _RightPaneWidth;
        private string _ColorBalanceTypeTitle;

        /// <summary>
        /// Initializes a new instance of the <see cref="PatternPrintContext"/> class.
        /// </summary>
        public PatternPrintContext()
        {
            // This is the only default that is set; every other property starts at its type's
            // default value (null, 0 or a zero Rect).
            this.RightPaneWidth = 240;
        }

        /// <summary>
        /// Gets or sets Current Printer
        /// </summary>
        public ObservableCollection<WinIDStringItem> CurrentPrinter
        {
            get { return _CurrentPrinter ; }
            set
            {
                this._CurrentPrinter = value;
                OnPropertyChanged("CurrentPrinter");
            }
        }

        /// <summary>
        /// Gets or sets PaperSizeList
        /// </summary>
        public ObservableCollection<WinCIPEMediaItem> PaperSizeList
        {
            get { return _PaperSizeList; }
            set
            {
                this._PaperSizeList = value;
                OnPropertyChanged("PaperSizeList");
            }
        }
        
        /// <summary>
        /// Gets or sets CurrentPaperSize
        /// </summary>
        public WinCIPEMediaItem CurrentPaperSize
        {
            get { return _CurrentPaperSize; }
            set
            {
                this._CurrentPaperSize = value;
                OnPropertyChanged("CurrentPaperSize");
            }
        }

        /// <summary>
        /// Gets or sets CorrectionType
        /// </summary>
        public CS_SAMPLEPRINT_CORRECTIONTYPE CorrectionType
        {
            get { return _CorrectionType; }
            set
            {
                this._CorrectionType = value;
                OnPropertyChanged("CorrectionType");
            }
        }

        /// <summary>
        /// Gets or sets AdjustColorBalance
        /// </summary>
        public System.Collections.Generic.List<WinIDStringItem> AdjustColorBalance
        {
            get { return _AdjustColorBalance; }
            // These lists are plain List instances, so adding to or removing from an existing list
            // raises no notification. Only assigning a new list notifies bindings.
            set
            {
                this._AdjustColorBalance = value;
                OnPropertyChanged("AdjustColorBalance");
            }
        }

        /// <summary>
        /// Gets or sets CurrentAdjustColorBalance
        /// </summary>
        public WinIDStringItem CurrentAdjustColorBalance
        {
            get { return _CurrentAdjustColorBalance; }
            set
            {
                this._CurrentAdjustColorBalance = value;
                OnPropertyChanged("CurrentAdjustColorBalance");
            }
        }

        /// <summary>
        /// Gets or sets PatternSizeList
        /// </summary>
        public System.Collections.Generic.List<WinIDStringItem> PatternSizeList
        {
            get { return _PatternSizeList; }
            set
            {
                this._PatternSizeList = value;
                OnPropertyChanged("PatternSizeList");
            }
        }

        /// <summary>
        /// Gets or sets Current PatternSize
        /// </summary>
        public WinIDStringItem CurrentPatternSize
        {
            get { return _CurrentPatternSize; }
            set
            {
                this._CurrentPatternSize = value;
                OnPropertyChanged("CurrentPatternSize");
            }
        }

        /// <summary>
        /// Gets or sets Current Paper type's ColorVariationList
        /// </summary>
        public System.Collections.Generic.List<WinIDStringItem> ColorVariationList
        {
            get { return _ColorVariationList; }
            set
            {
                this._ColorVariationList = value;
                OnPropertyChanged("ColorVariationList");
            }
        }

        /// <summary>
        /// Gets or sets CurrentColor Valiation
        /// </summary>
        public WinIDStringItem CurrentColorValiation
        {
            get { return _CurrentColorValiation; }
            set
            {
                this._CurrentColorValiation = value;
                OnPropertyChanged("CurrentColorValiation");
            }
        }

        /// <summary>
        /// Gets or sets Zoom Slider Value
        /// </summary>
        public float UsingAreaZoomSliderValue
        {
            get { return _UsingAreaZoomSliderValue; }
            set
            {
                this._UsingAreaZoomSliderValue = value;
                OnPropertyChanged("UsingAreaZoomSliderValue");
            }
        }

        /// <summary>
        /// Gets or sets UsingAreas PreviewImage
        /// </summary>
        public ImageSource UsingAreaPreviewImage
        {
            get { return _UsingAreaPreviewImage; }
            set
            {
                this._UsingAreaPreviewImage = value;
                OnPropertyChanged("UsingAreaPreviewImage");
            }
        }
        
        /// <summary>
        /// Gets or sets UsingAreaRectSize
        /// </summary>
        public Rect UsingAreaRect
        {
            get { return _UsingAreaRect; }
            set
            {
                this._UsingAreaRect = value;
                OnPropertyChanged("UsingAreaRect");
            }
        }
        
        /// <summary>
        /// Gets or sets CorrectionSetting 
        /// </summary>
        public CorrectionSettingContext CorrectionSetting
        {
            get { return _CorrectionSetting; }
            set 
            {
                // Only replacing the whole object raises CorrectionSetting. Changes to values
                // inside it raise notifications only on the nested object itself.
                this._CorrectionSetting = value;
                OnPropertyChanged("CorrectionSetting");
            }
        }

        #region Preview Image

        /// <summary>
        /// Gets or sets PreviewImage
        /// </summary>
        public ImageSource PreviewImage
        {
            get { return _PreviewImage; }
            set
            {
                // Assigning a new image does not refit it. PreviewImageWidth/Height change only
                // when UpdatePreviewImageAreaSize runs, which the preview control calls on each
                // size change.
                this._PreviewImage = value;
                OnPropertyChanged("PreviewImage");
            }
        }

        /// <summary>
        /// Gets or sets PreviewImageWidth
        /// </summary>
        public double PreviewImageWidth
        {
            get { return _PreviewImageWidth; }
            set
            {
                this._PreviewImageWidth = value;
                OnPropertyChanged("PreviewImageWidth");
            }
        }

        /// <summary>
        /// Gets or sets PreviewImageHeight
        /// </summary>
        public double PreviewImageHeight
        {
            get { return _PreviewImageHeight; }
            set
            {
                this._PreviewImageHeight = value;
                OnPropertyChanged("PreviewImageHeight");
            }
        }

        /// <summary>
        /// Gets or sets PreviewAreaWidth
        /// </summary>
        public double PreviewAreaWidth
        {
            get { return _PreviewAreaWidth; }
            set
            {
                // Written by the preview control's size handler with the grid's new width, in WPF
                // units.
                this._PreviewAreaWidth = value;
                OnPropertyChanged("PreviewAreaWidth");
            }
        }

        /// <summary>
        /// Gets or sets PreviewAreaHeight
        /// </summary>
        public double PreviewAreaHeight
        {
            get { return _PreviewAreaHeight; }
            set
            {
                this._PreviewAreaHeight = value;
                OnPropertyChanged("PreviewAreaHeight");
            }
        }

        /// <summary>
        /// Gets or sets PreviewImageAreaWidth
        /// </summary>
        public double PreviewImageAreaWidth
        {
            get { return _PreviewImageAreaWidth; }
            set
            {
                // Derived by UpdatePreviewImageAreaSize from the outer area; CalcPreviewImageSize
                // reads these values as its fitting bounds.
                this._PreviewImageAreaWidth = value;
                OnPropertyChanged("PreviewImageAreaWidth");
            }
        }

        /// <summary>
        /// Gets or sets PreviewImageAreaHeight
        /// </summary>
        public double PreviewImageAreaHeight
        {
            get { return _PreviewImageAreaHeight; }
            set
            {
                this._PreviewImageAreaHeight = value;
                OnPropertyChanged("PreviewImageAreaHeight");
            }
        }

        /// <summary>
        /// Gets or sets RightPaneWidth
        /// </summary>
        public int RightPaneWidth
        {
            get { return _RightPaneWidth; }
            set
            {
                this._RightPaneWidth = value;
                OnPropertyChanged("RightPaneWidth");
            }
        }

        /// <summary>
        /// Gets or sets ColorBalanceTypeTitle
        /// </summary>
        public string ColorBalanceTypeTitle
        {
            get { return _ColorBalanceTypeTitle; }
            set
            {
                this._ColorBalanceTypeTitle = value;
                OnPropertyChanged("ColorBalanceTypeTitle");
            }
        }

        /// <summary>
        /// Update PreviewImageArea size
        /// </summary>
        internal void UpdatePreviewImageAreaSize()
        {
            // The margin is removed from both sides and the result is truncated to a whole number.
            // For example, an area 500.6 wide gives (int)(500.6 - 60) = 440. An area narrower than
            // 60 gives a negative inner size, such as 40 giving -20.
            this.PreviewImageAreaWidth = (int)(this.PreviewAreaWidth - PREVIEW_MARGIN * 2);
            this.PreviewImageAreaHeight = (int)(this.PreviewAreaHeight - PREVIEW_MARGIN * 2);
            // Without an image, only the inner area is updated, and PreviewImageWidth/Height keep
            // their earlier values.
            if (this.PreviewImage == null)
            {
                return;
            }

            // ImageSource Width and Height are measured in 1/96-inch units; they are truncated to
            // int before fitting.
            Size imageSize = CalcPreviewImageSize((int)this.PreviewImage.Width, (int)this.PreviewImage.Height);
            this.PreviewImageWidth = imageSize.Width;
            this.PreviewImageHeight = imageSize.Height;
        }

        /// <summary>
        /// Calc Image Size
        /// </summary>
        public Size CalcPreviewImageSize(int targetImageWidth, int targetImageHeight)
        {
            double imageHeight, imageWidth;

            try{

                // The inner area is converted by PixelScaleUtility.Current.WpfToDevice and
                // truncated, so the fit ratio is computed on whole device values.
                Point tempPoint = new Point(this.PreviewImageAreaWidth, this.PreviewImageAreaHeight);
                tempPoint = PixelScaleUtility.Current.WpfToDevice(tempPoint);
                Point previewArea = new Point((int)tempPoint.X, (int)tempPoint.Y);
                // Both ratios use double division, so a zero height gives Infinity, or NaN for
                // 0/0, rather than an exception. NaN makes the comparison below false, which
                // selects the width-based branch.
                double tempArea = (targetImageWidth / (double)targetImageHeight);
                double tempPreviewArea = ((double)previewArea.X / (double)previewArea.Y);

                double widthRate;
                // An image proportionally narrower than the area is limited by height; otherwise
                // width limits it. Example with a 400x300 area (ratio 1.33): an 800x400 image
                // (ratio 2) takes the width branch, rate 0.5, giving 400x200; a 300x600 image
                // (ratio 0.5) takes the height branch, rate 0.5, giving 150x300.
                if (tempArea < tempPreviewArea)
                {
                    widthRate = previewArea.Y / (double)targetImageHeight;
                }
                else
                {
                    widthRate = previewArea.X / (double)targetImageWidth;
                }

                // The single scale factor is passed through DeviceThicknessToWpfThickness before
                // it is applied to both dimensions, so the aspect ratio is preserved.
                widthRate = PixelScaleUtility.Current.DeviceThicknessToWpfThickness(widthRate);
                imageHeight = (double)(targetImageHeight) * widthRate;
                imageWidth = (double)(targetImageWidth) * widthRate;
            }
            catch{
                imageHeight = 0.0;
                imageWidth = 0.0;
            }

            // A negative inner area gives a negative rate. For example, a 40x40 area becomes
            // -20x-20, and a 100x50 image then gets rate -0.2. System.Windows.Size throws on
            // negative dimensions, so both values are clamped to 0 first.
            if (imageWidth < 0)
            {
                imageWidth = 0;
            }

            if (imageHeight < 0)
            {
                imageHeight = 0;
            }

            return new Size(imageWidth, imageHeight);
        }

        /// <summary>
        /// Margin per side in WPF units; it is subtracted twice from each dimension.
        /// </summary>
        private static int PREVIEW_MARGIN = 30;

        #endregion
    }
}
