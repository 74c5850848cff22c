// -*- mode: C#; encoding: utf-8 -*-
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace QUADAVAN.Utility
{
    /// <summary>
    /// ロールペーパーレイアウト選択部分に表示するアイコン画像を作成する
    /// </summary>
    public static class RollPaperIconCreator
    {
        /// <summary>
        /// Base pack URI for the roll-paper end-piece images; the static constructor appends each
        /// file name to it, so the images must be built as resources of the QUADAVAN assembly under
        /// this folder.
        /// </summary>
        private const string IconDirPath
            = "pack://application:,,,/QUADAVAN;component/Resources/Images/Common/ComboBox/";
        
        private const string leftIconFileName = "rollt_left.png";

        private const string centerIconFileName = "rollt_center.png";

        private const string rightIconFileName = "rollt_right.png";

        /// <summary>
        /// The three end-piece bitmaps are loaded once by the static constructor and shared by
        /// every icon built afterwards; their Width and Height decide where the left, center and
        /// right pieces are placed.
        /// </summary>
        private static BitmapImage _leftBmpImage = null; 
        
        private static BitmapImage _centerBmpImage = null; 
        
        private static BitmapImage _rightBmpImage = null;

        /// <summary>
        /// Opaque white brush that fills the roll-paper strip before the end pieces are drawn over
        /// it.
        /// </summary>
        private static SolidColorBrush _whiteBrush = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));

        /// <summary>
        /// Only Width and Height of these canvas rects are read, as the pixel size of the render
        /// target; the X and Y of zero play no part.
        /// </summary>
        private static readonly Int32Rect _largeIconSize = new Int32Rect(0, 0, 32, 32);

        private static readonly Int32Rect _smallIconSize = new Int32Rect(0, 0, 24, 24);
        
        /// <summary>
        /// Runs once, before the first icon is requested, so every public call can rely on the
        /// three images being set.
        /// </summary>
        static RollPaperIconCreator()
        {
            System.Uri leftImageUri  = new System.Uri(IconDirPath + leftIconFileName,  System.UriKind.Absolute);
            
            System.Uri centerImageUri = new System.Uri(IconDirPath + centerIconFileName, System.UriKind.Absolute);
            
            System.Uri rightImageUri = new System.Uri(IconDirPath + rightIconFileName, System.UriKind.Absolute);
            
            _leftBmpImage   = new BitmapImage(leftImageUri);
            
            _centerBmpImage = new BitmapImage(centerImageUri);
            
            _rightBmpImage  = new BitmapImage(rightImageUri);
        }

        /// <summary>
        /// 大きいサイズ用のロールペーパーのアイコンイメージを取得する。
        /// </summary>
        /// <param name="CutPaperIconImage">使用する紙のアイコンイメージ</param>
        /// <param name="rollpaperIconInfo">使用するInfo</param>
        /// <returns>ロールペーパーアイコンイメージ</returns>
        public static BitmapSource CreateLargeRollPaperIcon(BitmapSource CutPaperIconImage, WinRollPaperLayoutIconInfo rollpaperIconInfo)
        {
            // The large path uses the large area, large ratio and large fixed-ratio area, but the
            // same rotation as the small path.
            Int32Rect rectRollPaper = (Int32Rect)rollpaperIconInfo.GetLargeRollPaperArea();

            // A new bitmap is created on every call, so each returned icon is its own object and
            // separate calls never share it.
            RenderTargetBitmap rollPaperImage = CreateRollPaperAreaIconResource(rectRollPaper, _largeIconSize);

            Int32Rect cutPaperFixedArea;
            cutPaperFixedArea = (Int32Rect)rollpaperIconInfo.GetLargeFixedRatioArea();

            // The cut-paper image is scaled, rotated, cropped to the fixed-ratio area and drawn
            // onto the same bitmap that holds the roll paper.
            BitmapSource iconImage = createIcon(
                CutPaperIconImage,
                rollPaperImage,
                rollpaperIconInfo.GetLargeRatio(),
                cutPaperFixedArea,
                rollpaperIconInfo.GetRotate());

            return iconImage;
        }

        /// <summary>
        /// 小さいサイズ用のロールペーパーのアイコンイメージを取得する。
        /// </summary>
        /// <param name="CutPaperIconImage">使用する紙のアイコンイメージ</param>
        /// <param name="rollpaperIconInfo">使用するInfo</param>
        /// <returns>ロールペーパーアイコンイメージ</returns>
        public static BitmapSource CreateSmallRollPaperIcon(BitmapSource CutPaperIconImage, WinRollPaperLayoutIconInfo rollpaperIconInfo)
        {
            // Same steps as the large icon, but on a 24x24 canvas with the small area and small
            // ratio.
            Int32Rect rectSmallRollPaper = (Int32Rect)rollpaperIconInfo.GetSmallRollPaperArea();

            RenderTargetBitmap rollPaperImage = CreateRollPaperAreaIconResource(rectSmallRollPaper, _smallIconSize);

            Int32Rect cutPaperFixedArea;
            cutPaperFixedArea = (Int32Rect)rollpaperIconInfo.GetSmallFixedRatioArea();

            BitmapSource iconImage = createIcon(
                CutPaperIconImage,
                rollPaperImage,
                rollpaperIconInfo.GetSmallRatio(),
                cutPaperFixedArea,
                rollpaperIconInfo.GetRotate());

            return iconImage;
        }
        
        /// <summary>
        /// ロールペーパーのアイコン画像作成用の素材を作成する。
        /// </summary>
        /// <param name="inRollPaperIconArea">ロールペーパーアイコン領域</param>
        /// <param name="inIconRect">アイコンのサイズ</param>
        /// <returns>ロールペーパーのアイコン画像作成用の素材</returns>
        private static RenderTargetBitmap CreateRollPaperAreaIconResource(Int32Rect inRollPaperIconArea, Int32Rect inIconRect)
        {
            //
            // ロールペーパーの左端と右端の絵が見えるように
            // この後、描画で使うPointを記憶する（左端は、左下位置、右端は、右下位置）
            //
            int bottom = inRollPaperIconArea.Y + inRollPaperIconArea.Height + (int)_leftBmpImage.Height;
            
            // With bottom = Y + Height + leftHeight, the left piece's top is Y + Height, so both
            // ends start just below the strip; for example Y=8, Height=10 and a left image 6 high
            // give bottom 24 and a top of 18.
            Point rollpaperLeftImageStartPos  = new Point(inRollPaperIconArea.X, bottom - _leftBmpImage.Height);
            
            // The right piece starts at the strip's right edge, X + Width, so it sits outside the
            // white area. If it is the same height as the left piece, both share one top.
            Point rollpaperRightImageStartPos = new Point(inRollPaperIconArea.X + inRollPaperIconArea.Width, bottom - _rightBmpImage.Height);
            
            RenderTargetBitmap rollPaperImage = createRollPaperIconResource(inIconRect,
                                                                            _leftBmpImage,
                                                                            _centerBmpImage,
                                                                            _rightBmpImage,
                                                                            rollpaperLeftImageStartPos,
                                                                            rollpaperRightImageStartPos,
                                                                            inRollPaperIconArea);

            return rollPaperImage;
        }
        
        private static RenderTargetBitmap createRollPaperIconResource(Int32Rect rectResource,
                                                                      BitmapImage rollPaperLeftImage,
                                                                      BitmapImage rollPaperCenterImage,
                                                                      BitmapImage rollPaperRightImage,
                                                                      Point rollPaperLeftImageStartPoint,
                                                                      Point rollPaperRightImageStartPoint,
                                                                      Int32Rect rollPaperArea)
        {
            // Pixel size comes from the icon rect and DPI from the left image. Pbgra32 is the
            // pixel format RenderTargetBitmap accepts, and pixels left undrawn stay transparent.
            RenderTargetBitmap rollPaperIconResource = new RenderTargetBitmap(rectResource.Width,
                                                                              rectResource.Height,
                                                                              rollPaperLeftImage.DpiX,
                                                                              rollPaperLeftImage.DpiY,
                                                                              PixelFormats.Pbgra32);
            // Drawing goes into a DrawingGroup first and is then replayed into a DrawingVisual,
            // because RenderTargetBitmap.Render takes a Visual.
            DrawingGroup drawingGroup = new DrawingGroup();
                
            //
            // 白で塗りつぶす
            //
            using (DrawingContext drawingContext = drawingGroup.Open())
            {
                // A white fill with no outline over exactly the roll-paper area.
                drawingContext.DrawRectangle(_whiteBrush,
                                             null,
                                             new Rect(rollPaperArea.X, rollPaperArea.Y, rollPaperArea.Width, rollPaperArea.Height));

                // The left piece is drawn at its natural size from its start point.
                drawingContext.DrawImage(rollPaperLeftImage,  new Rect(rollPaperLeftImageStartPoint.X, rollPaperLeftImageStartPoint.Y, rollPaperLeftImage.Width,  rollPaperLeftImage.Height));

                // The center piece stretches from the left piece's right edge to the strip's right
                // edge. For example, X=4, Width=24 and a left width of 3 give a span from 7 to 28,
                // where the right piece begins. The strip must be at least as wide as the left
                // piece, or the Rect gets a negative width and throws.
                drawingContext.DrawImage(rollPaperCenterImage, new Rect(rollPaperLeftImageStartPoint.X + rollPaperLeftImage.Width,
                                                                        rollPaperLeftImageStartPoint.Y,
                                                                        rollPaperArea.Width - rollPaperLeftImage.Width,
                                                                        rollPaperCenterImage.Height));

                // Any part of the right piece beyond the canvas edge is lost, because the render
                // target has a fixed pixel size.
                drawingContext.DrawImage(rollPaperRightImage, new Rect(rollPaperRightImageStartPoint.X, rollPaperRightImageStartPoint.Y,  rollPaperRightImage.Width, rollPaperRightImage.Height));
            }
            
            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {                        
                drawingContext.DrawDrawing(drawingGroup);
            }
                        
            // The visual is drawn onto the new bitmap, which is then handed to createIcon as the
            // background.
            rollPaperIconResource.Render(drawingVisual);

            return rollPaperIconResource;
        }
        
        /// <summary>
        /// Draws the transformed cut-paper image over the roll-paper bitmap and returns that same
        /// bitmap instance. Render composites onto what is already there, so the strip stays under
        /// the cut paper.
        /// </summary>
        private static BitmapSource createIcon(BitmapSource inCutPaperIconImage,
                                               RenderTargetBitmap inRollPaperIconImage,
                                               double inRatioIcon,
                                               Int32Rect inFixedRatioArea,
                                               CS_ROTATE_TYPE inCutPaperRotate)
        {
            DrawingVisual dvSrc = new DrawingVisual();

            using (DrawingContext dc = dvSrc.RenderOpen())
            {
                // Children apply in order, so the image is scaled first and then rotated.
                // TransformedBitmap accepts only scales and rotations in steps of 90 degrees,
                // which the rotation mapping below keeps to.
                TransformGroup transformGroup = new TransformGroup();

                // 倍率の設定項目を追加
                transformGroup.Children.Add(new ScaleTransform(inRatioIcon,
                                                               inRatioIcon));

                // 回転の設定項目を追加
                transformGroup.Children.Add(new RotateTransform(convertRotateTypeToDouble(inCutPaperRotate)));

                // After a 90 or 270 degree turn the width and height of the result are swapped, so
                // the size check below uses the rotated size.
                BitmapSource cutPaperIconImage = new TransformedBitmap(inCutPaperIconImage,
                                                                       transformGroup);

                // The image is cropped only when it is larger than the area; for example, a 20x12
                // image in a 16x16 area is clipped to 16x12.
                if (cutPaperIconImage.Width > inFixedRatioArea.Width || cutPaperIconImage.Height > inFixedRatioArea.Height)
                {
                    //
                    // 画像切り取り(切り取り範囲は、領域サイズとする)
                    //
                    double clipWidth  = (cutPaperIconImage.Width  > inFixedRatioArea.Width)  ? inFixedRatioArea.Width  : cutPaperIconImage.Width;
                    double clipHeight = (cutPaperIconImage.Height > inFixedRatioArea.Height) ? inFixedRatioArea.Height : cutPaperIconImage.Height;

                    // The crop keeps the top-left part and drops the excess on the right and
                    // bottom. The (int) casts truncate fractional sizes.
                    cutPaperIconImage = new CroppedBitmap(cutPaperIconImage, new Int32Rect(0, 0, (int)clipWidth, (int)clipHeight));
                }

                
                //
                //　アイコン用領域の左上から切り絵アイコンを描画する
                //
                dc.DrawImage(cutPaperIconImage, new Rect(inFixedRatioArea.X, inFixedRatioArea.Y, cutPaperIconImage.Width, cutPaperIconImage.Height));                
            }
            
            // Render draws the cut paper over the existing roll-paper content without clearing it
            // first.
            inRollPaperIconImage.Render(dvSrc);

            return inRollPaperIconImage;
        }

        /// <summary>
        /// Maps the rotation type to a clockwise angle in degrees, which is WPF's positive
        /// direction. Left becomes 270, so the image turns a quarter counter-clockwise; both-ways
        /// becomes 360, which looks the same as no turn. Any other value stays at 0.
        /// </summary>
        private static double convertRotateTypeToDouble (CS_ROTATE_TYPE rotateType)
        {
            double dRotateAngle = 0.0;

            switch (rotateType)
            {
                case CS_ROTATE_TYPE.ROTATE_270:	// 左回転のみ
                    // 反時計回りにしたいので、360度から回転角度を引く
                    dRotateAngle = 360.0 - 90.0;
                    break;

                case CS_ROTATE_TYPE.ROTATE_180:		// 180回転のみ
                    dRotateAngle = 180.0;
                    break;

                case CS_ROTATE_TYPE.ROTATE_90:	// 右回転のみ
                    dRotateAngle = 90.0;
                    break;

                case CS_ROTATE_TYPE.ROTATE_360:	// 左右回転両方
                    dRotateAngle = 360.0;
                    break;
            }
            
            return dRotateAngle;
        }
    }
}
