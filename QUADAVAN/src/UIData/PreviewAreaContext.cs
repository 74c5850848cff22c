/*
 * Holds the sizes and state that the preview area binds to, and works out how large a page image
 * can be drawn inside it. Callers set PreviewAreaWidth/Height, PreviewScale and
 * PreviewContextWidth/Height, then call UpdatePreviewImageAreaSize. That method derives the scaled
 * area, then the inner image area (the scaled area less a fixed margin on each side), and finally
 * PreviewImageWidth/Height through CalcPreviewImageSize. Every property setter raises a change
 * notification through the base class, even when the value is unchanged. ImageChanged is a
 * separate event that OnImageChanged raises for whatever listeners have attached.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using QUADAVAN.Global;
using QUADAVAN.UserControls;
using CNPSPCNT.PluginHost;
using QUADAVAN.Util;
using NWFUIDataContext = QUADAVAN.Util.EVRAVIKDataContext;
using QUADAVAN.UIData.ListItem;
using System.Windows.Threading;
using System.Windows.Controls;
using BRILEBEX;

namespace QUADAVAN.UIData
{
    /// <summary>
    /// 原稿編集プレビュー領域コンテキスト
    /// </summary>
    public class PreviewAreaContext : UIDataContextBase
    {
        /// <summary>
        /// Margin in WPF units kept on each side of the preview. It is subtracted twice from each
        /// scaled dimension and, when asked for, added back twice to a computed image size.
        /// </summary>
        private const int PREVIEW_MARGIN = 30;

        /// <summary>
        /// Result of the last fit calculation. UpdatePreviewImageAreaSize overwrites both
        /// dimensions each time it runs.
        /// </summary>
        private double _PreviewImageWidth = 0.0d;
        private double _PreviewImageHeight = 0.0d;
        /// <summary>
        /// Size of the content being previewed. UpdatePreviewImageAreaSize passes these as the
        /// target size to fit, so they must be set before it runs.
        /// </summary>
        private int _PreviewContextWidth = 0;
        private int _PreviewContextHeight = 0;
        /// <summary>
        /// Space left for the image once PREVIEW_MARGIN is taken from both sides of the scaled
        /// area. It goes negative when a scaled dimension is under 60.
        /// </summary>
        private int _PreviewImageAreaWidth = 0;
        private int _PreviewImageAreaHeight = 0;
        /// <summary>
        /// Unscaled preview area size. UpdatePreviewImageAreaSize reads these two fields directly
        /// rather than through the properties.
        /// </summary>
        private int _PreviewAreaWidth = 0;
        private int _PreviewAreaHeight = 0;
        private int _PreviewAreaScaledWidth = 0;
        private int _PreviewAreaScaledHeight = 0;
        /// <summary>
        /// Zoom in units of 1/10000, so 10000 is full size. UpdatePreviewImageAreaSize reads 0, the
        /// initial value, as 10000.
        /// </summary>
        private int _PreviewScale = 0;
        /// <summary>
        /// Starts null and is set to false by the constructor, so binders see a definite value from
        /// construction on.
        /// </summary>
        private bool? _IsEnableMouseEvent = null;
        private bool _IsMouseOver = false;
        private int _SelectedSlotID = 0;
        private int _CurrentPageNumber = 0;
        private int _PageCount = 0;
        /// <summary>
        /// Sheet-build layout until a caller assigns LayoutType.
        /// </summary>
        private CS_LAYOUT_TYPE _LayoutType = CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_SHEET_BUILD;
        /// <summary>
        /// Combined invocation list behind ImageChanged. The accessors below replace it atomically,
        /// and OnImageChanged calls it.
        /// </summary>
        private EventHandler dh;

        public double PreviewImageWidth
        {
            get { return _PreviewImageWidth; }
            set
            {
                _PreviewImageWidth = value;
                OnPropertyChanged("PreviewImageWidth");
            }
        }

        public double PreviewImageHeight
        {
            get { return _PreviewImageHeight; }
            set
            {
                _PreviewImageHeight = value;
                OnPropertyChanged("PreviewImageHeight");
            }
        }

        public int PreviewContextWidth
        {
            get { return _PreviewContextWidth; }
            set
            {
                _PreviewContextWidth = value;
                OnPropertyChanged("PreviewContextWidth");
            }
        }

        public int PreviewContextHeight
        {
            get { return _PreviewContextHeight; }
            set
            {
                _PreviewContextHeight = value;
                OnPropertyChanged("PreviewContextHeight");
            }
        }

        public int PreviewImageAreaWidth
        {
            get { return _PreviewImageAreaWidth; }
            set
            {
                _PreviewImageAreaWidth = value;
                OnPropertyChanged("PreviewImageAreaWidth");
            }
        }

        public int PreviewImageAreaHeight
        {
            get { return _PreviewImageAreaHeight; }
            set
            {
                _PreviewImageAreaHeight = value;
                OnPropertyChanged("PreviewImageAreaHeight");
            }
        }

        public int PreviewAreaWidth
        {
            get { return _PreviewAreaWidth; }
            set
            {
                _PreviewAreaWidth = value;
                OnPropertyChanged("PreviewAreaWidth");
            }
        }

        public int PreviewAreaHeight
        {
            get { return _PreviewAreaHeight; }
            set
            {
                _PreviewAreaHeight = value;
                OnPropertyChanged("PreviewAreaHeight");
            }
        }

        public int PreviewAreaScaledWidth
        {
            get { return _PreviewAreaScaledWidth; }
            set
            {
                _PreviewAreaScaledWidth = value;
                OnPropertyChanged("PreviewAreaScaledWidth");
            }
        }

        public int PreviewAreaScaledHeight
        {
            get { return _PreviewAreaScaledHeight; }
            set
            {
                _PreviewAreaScaledHeight = value;
                OnPropertyChanged("PreviewAreaScaledHeight");
            }
        }

        public int PreviewScale
        {
            get { return _PreviewScale; }
            set
            {
                _PreviewScale = value;
                OnPropertyChanged("PreviewScale");
            }
        }

        public bool? IsEnableMouseEvent
        {
            get { return _IsEnableMouseEvent; }
            set
            {
                _IsEnableMouseEvent = value;
                OnPropertyChanged("IsEnableMouseEvent");
            }
        }

        public bool IsMouseOver
        {
            get { return _IsMouseOver; }
            set
            {
                _IsMouseOver = value;
                OnPropertyChanged("IsMouseOver");
            }
        }

        public int SelectedSlotID
        {
            get { return _SelectedSlotID; }
            set
            {
                _SelectedSlotID = value;
                OnPropertyChanged("SelectedSlotID");
            }
        }

        public int CurrentPageNumber
        {
            get { return _CurrentPageNumber; }
            set
            {
                _CurrentPageNumber = value;
                OnPropertyChanged("CurrentPageNumber");
            }
        }

        public int PageCount
        {
            get { return _PageCount; }
            set
            {
                _PageCount = value;
                OnPropertyChanged("PageCount");
            }
        }

        /// <summary>
        /// Nested delegate type. Inside this class the name EventHandler means this type, not
        /// System.EventHandler.
        /// </summary>
        public delegate void EventHandler(Object sender, EventArgs e);
        public event EventHandler ImageChanged
        {
            // Lock-free add. It reads the current list, combines the new handler into a fresh
            // delegate, and publishes it with CompareExchange only if dh still holds the list that
            // was read. If another thread changed dh in between, the returned value differs and
            // the loop retries with that value. Delegates are immutable, so a failed attempt
            // leaves nothing to undo.
            add
            {
                EventHandler handler = dh;
                EventHandler assumed;

                do
                {
                    assumed = handler;
                    EventHandler newValue = (EventHandler)Delegate.Combine(assumed, value);

                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref dh, newValue, assumed);
                } while (handler != assumed);
            }
            // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
            // added leaves the list unchanged, and removing the last one sets dh to null.
            remove
            {
                EventHandler handler = dh;
                EventHandler assumed;

                do
                {
                    assumed = handler;
                    EventHandler newValue = (EventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref dh, newValue, assumed);
                } while (handler != assumed);
            }
        }

        //===============================
        #region 画面表示メソッド

        /// <summary>
        /// イメージチェンジ
        /// </summary>
        /// <param name="e"></param>
        public void OnImageChanged(EventArgs e)
        {
            // Does nothing when no handler is attached. Otherwise it calls every attached handler
            // with this context as sender.
            if (dh != null)
                dh(this, e);
        }

        /// <summary>
        /// 画像に合わせてプレビュー領域サイズを更新する
        /// </summary>
        public void UpdatePreviewImageAreaSize()
        {
            // PreviewScale is in units of 1/10000. Example: a width of 800 at scale 5000 gives 800
            // * 0.5 = 400 scaled, then 400 - 60 = 340 for the image area.
            const double MaxScale = 10000.0d;
            int scale = PreviewScale == 0 ? (int)MaxScale : PreviewScale;

            PreviewAreaScaledWidth = (int)(_PreviewAreaWidth * (scale / MaxScale));
            PreviewAreaScaledHeight = (int)(_PreviewAreaHeight * (scale / MaxScale));
            // The image area must be assigned before CalcPreviewImageSize runs, because that
            // method reads PreviewImageAreaWidth/Height.
            PreviewImageAreaWidth = PreviewAreaScaledWidth - PREVIEW_MARGIN * 2;
            PreviewImageAreaHeight = PreviewAreaScaledHeight - PREVIEW_MARGIN * 2;
            // Fits the content size into the image area. The result is the size the view draws the
            // image at.
            Size imageSize = CalcPreviewImageSize(PreviewContextWidth, PreviewContextHeight);
            PreviewImageWidth = imageSize.Width;
            PreviewImageHeight = imageSize.Height;
        }

        /// <summary>
        /// 渡されたサイズのイメージを最大サイズでプレビューできるサイズを算出する
        /// </summary>
        /// <param name="targetImageWidth"></param>
        /// <param name="targetImageHeight"></param>
        /// <param name="withMargin"></param>
        /// <returns></returns>
        public Size CalcPreviewImageSize(int targetImageWidth, int targetImageHeight, bool withMargin = false)
        {
            // Both start at 0, so the catch branch and the later clamps always leave a defined
            // result.
            double height = 0.0d;
            double width = 0.0d;
            //プレビュー領域枠数値がマイナスにならないよう
            try
            {
                // The image area goes through PixelScaleUtility.WpfToDevice and is truncated to
                // whole numbers before the ratios are taken.
                System.Windows.Point wpfp   = new System.Windows.Point(PreviewImageAreaWidth, PreviewImageAreaHeight);
                System.Windows.Point pp   = PixelScaleUtility.Current.WpfToDevice(wpfp);
                System.Windows.Point pp2   = new Point((int)pp.X, (int)pp.Y);


                // Double division does not throw here. A zero height gives Infinity, or NaN when
                // the width is zero too, and the check after the try clamps NaN to 0.
                double ratioTargetImage = (double)targetImageWidth / (double)targetImageHeight;
                double ratioPreviewArea = (double)pp2.X / pp2.Y;

                double viewratio;

                // A smaller width/height ratio means the image is relatively taller than the area,
                // so height limits the fit; otherwise width does. Example: 4000x3000 (1.33) into
                // 340x240 (1.42) picks height, so viewratio = 240 / 3000 = 0.08 and the fit is
                // 320x240 before the final conversion.
                if (ratioTargetImage < ratioPreviewArea)
                {
                    viewratio = (double)pp2.Y / targetImageHeight;
                }
                else
                {
                    viewratio = (double)pp2.X / targetImageWidth;
                }
                // The factor is passed through DeviceThicknessToWpfThickness before it is applied
                // to the target size.
                viewratio = PixelScaleUtility.Current.DeviceThicknessToWpfThickness(viewratio);
                height = targetImageHeight * viewratio;
                width = targetImageWidth * viewratio;

            }

            catch
            {
                // Any exception inside the try yields a 0x0 size instead of propagating to the
                // caller.
                width =0;

                height =0;
                
            }

            // Negative results come from a negative image area (scaled area under 60). NaN comes
            // from a target of 0x0. Both become 0.
            if (width < 0 || double.IsNaN(width))
            
                      width = 0;
            
            
            if (height < 0 || double.IsNaN(height))
            
                     height = 0;

            // The margin is added after clamping, so a 0x0 fit with margin becomes 60x60.
            if (withMargin)
            {
                width = width + PREVIEW_MARGIN * 2;
                height = height + PREVIEW_MARGIN * 2;
            }

            Size imageSize = new Size(width, height);
            return imageSize;
        }

        #endregion
        //===============================

        public PreviewAreaContext()
        {
            // アニメーション設定不要
            PageAnimationFlag = CS_ANIMTYPE.CS_ANIMTYPE_NO;
            // PageAnimationFlag raises no notification, but this setter does.
            IsEnableMouseEvent = false;
        }

        private CS_ANIMTYPE _AnimationFlag;
        public CS_ANIMTYPE PageAnimationFlag
        {
            get { return _AnimationFlag; }
            set { _AnimationFlag = value; }
        }

        public CS_LAYOUT_TYPE LayoutType
        {
            get { return _LayoutType; }
            set
            {
                _LayoutType = value;
                OnPropertyChanged("LayoutType");
            }
        }
    }
}
