/*
 * Implements an interactive curve editor control whose anchors, held in an AnchorCollection as X/Y
 * levels from 0 to 255, define a curve that is computed into _drawCurve (one output level per
 * input level) and drawn as the LinePathData geometry. Mouse and keyboard handlers share _drag
 * (the anchor being dragged, or a sentinel), _select (the keyboard-selected index) and the grab
 * offsets, and convert panel pixels to levels with LPtoPP and back with PPtoLP. Every edit ends in
 * UpdateCurve, which runs UpdateDispCurve before UpdateSpline because the latter reads _drawCurve.
 * The Input and Output properties mirror the selected anchor, and setting them moves it in turn.
 * OnRenderSizeChanged must run before anchor positions mean anything, and edits restart a 200 ms
 * timer that then reassigns Anchors.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Threading;
using CNPSPAR;

namespace BRILEBEX
{
    public class ToneCurve : Control
    {
        #region Constructor

        /// <summary>
        /// Registers the default style key so the theme style for ToneCurve supplies the template;
        /// the mouse handlers fetch a template part named PART_TonePanel, so that template must
        /// provide it as an Image.
        /// </summary>
        static ToneCurve()
        {           
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                typeof(ToneCurve), new FrameworkPropertyMetadata(typeof(ToneCurve)));
        }

        public ToneCurve()
        {
        }

        #endregion

        #region Anchor point

        #region Constant value

        /// <summary>
        /// Half-width, in levels, of the window that GetNearPoint scans along the curve on each
        /// side of the pointer.
        /// </summary>
        const int    MAX_DIST       = 48;
        /// <summary>
        /// Margin in device-independent units by which the panel rectangle is grown during a drag;
        /// an interior anchor dragged outside the grown rectangle gets the coordinates -1, -1.
        /// </summary>
        const int    MAX_ROOM       = 12;

        /// <summary>
        /// Set by OnRenderSizeChanged to the negated anchor image size and used by UpdateAnchor and
        /// UpdateSpline so anchor images and the drawn line stay inside the panel; both stay 0
        /// until the first size change.
        /// </summary>
        private double _anchorOffsetX = 0;
        private double _anchorOffsetY = 0;
        
        /// <summary>
        /// Panel pixels per level, TonePanelImage size divided by XLevel or YLevel; for a 256-pixel
        /// panel and the default level 255 this is about 1.004. Both stay 0 until
        /// OnRenderSizeChanged runs.
        /// </summary>
        private double _xPitch = 0;
        private double _yPitch = 0;

        #endregion
        #region Property
        /// <summary>
        /// Normalの四角のイメージプロパティ
        /// </summary>
        public static readonly DependencyProperty NormalAnchorPointImageProperty
            = DependencyProperty.Register("NormalAnchorPointImage",
                                          typeof(ImageSource),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));
        /// <summary>
        /// Normalの四角のイメージプロパティ
        /// </summary>
        public ImageSource NormalAnchorPointImage
        {
            get { return this.GetValue(NormalAnchorPointImageProperty) as ImageSource; }
            set { this.SetValue(NormalAnchorPointImageProperty, value); }
        }

        /// <summary>
        /// Selectの四角のイメージプロパティ
        /// </summary>
        public static readonly DependencyProperty SelectAnchorPointImageProperty
            = DependencyProperty.Register("SelectAnchorPointImage",
                                          typeof(ImageSource),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// Selectの四角のイメージプロパティ
        /// </summary>
        public ImageSource SelectAnchorPointImage
        {
            get { return this.GetValue(SelectAnchorPointImageProperty) as ImageSource; }
            set { this.SetValue(SelectAnchorPointImageProperty, value); }
        }

        /// <summary>
        /// InputBarのイメージプロパティ
        /// </summary>
        public static readonly DependencyProperty InputBarImageProperty
            = DependencyProperty.Register("InputBarImage",
                                          typeof(ImageSource),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// InputBarのイメージプロパティ
        /// </summary>
        public ImageSource InputBarImage
        {
            get { return this.GetValue(InputBarImageProperty) as ImageSource; }
            set { this.SetValue(InputBarImageProperty, value); }
        }

        /// <summary>
        /// OutputBarのイメージプロパティ
        /// </summary>
        public static readonly DependencyProperty OutputBarImageProperty
            = DependencyProperty.Register("OutputBarImage",
                                          typeof(ImageSource),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// OutputBarのイメージプロパティ
        /// </summary>
        public ImageSource OutputBarImage
        {
            get { return this.GetValue(OutputBarImageProperty) as ImageSource; }
            set { this.SetValue(OutputBarImageProperty, value); }
        }

        /// <summary>
        /// TonePanelのイメージプロパティ
        /// </summary>
        public static readonly DependencyProperty TonePanelImageProperty
            = DependencyProperty.Register("TonePanelImage",
                                          typeof(ImageSource),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// TonePanelのイメージプロパティ
        /// </summary>
        public ImageSource TonePanelImage
        {
            get { return this.GetValue(TonePanelImageProperty) as ImageSource; }
            set { this.SetValue(TonePanelImageProperty, value); }
        }

        /// <summary>
        /// プロットしたラインの線の描画色プロパティ
        /// </summary>
        public static readonly DependencyProperty StrokeProperty
            = DependencyProperty.Register("Stroke",
                                          typeof(Brush),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// プロットしたラインの線の描画色プロパティ
        /// </summary>
        public Brush Stroke
        {
            get { return this.GetValue(StrokeProperty) as Brush; }
            set { this.SetValue(StrokeProperty, value); }
        }

        /// <summary>
        /// 新規作成用カーソルのプロパティ
        /// </summary>
        public static readonly DependencyProperty CrossCursorProperty
            = DependencyProperty.Register("CrossCursor",
                                          typeof(Cursor),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// 新規作成用カーソルのプロパティ
        /// </summary>
        public Cursor CrossCursor
        {
            get { return this.GetValue(CrossCursorProperty) as Cursor; }
            set { this.SetValue(CrossCursorProperty, value); }
        }

        /// <summary>
        /// 移動用カーソルのプロパティ
        /// </summary>
        public static readonly DependencyProperty MoveCursorProperty
            = DependencyProperty.Register("MoveCursor",
                                          typeof(Cursor),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// 移動用カーソルのプロパティ
        /// </summary>
        public Cursor MoveCursor
        {
            get { return this.GetValue(MoveCursorProperty) as Cursor; }
            set { this.SetValue(MoveCursorProperty, value); }
        }

        /// <summary>
        /// X軸のレベル数のプロパティ
        /// </summary>
        public static readonly DependencyProperty XLevelProperty
            = DependencyProperty.Register("XLevel",
                                          typeof(double),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((double)TONE_MAX));

        /// <summary>
        /// X軸のレベル数のプロパティ
        /// </summary>
        public double XLevel
        {
            // Divisor for both _xPitch and ScaledX; with the default 255 and Count 4096, an anchor
            // at X 128 gets ScaledX 128 * 4096 / 255, about 2056.03.
            get { return (double)GetValue(XLevelProperty); }
            set { SetValue(XLevelProperty, value); }
        }

        /// <summary>
        /// Y軸のレベル数のプロパティ
        /// </summary>
        public static readonly DependencyProperty YLevelProperty
            = DependencyProperty.Register("YLevel",
                                          typeof(double),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((double)TONE_MAX));

        /// <summary>
        /// Y軸のレベル数のプロパティ
        /// </summary>
        public double YLevel
        {
            // Divisor for both _yPitch and ScaledY; with the defaults an anchor at Y 255 gets
            // ScaledY 255 * 65535 / 255 = 65535.
            get { return (double)GetValue(YLevelProperty); }
            set { SetValue(YLevelProperty, value); }
        }

        #region Reset

        /// <summary>
        /// アンカーコレクションのプロパティ
        /// </summary>
        public static readonly DependencyProperty AnchorsProperty
            = DependencyProperty.Register("Anchors",
                                          typeof(AnchorCollection),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata(null, OnAnchorsChanged));

        /// <summary>
        /// アンカーコレクションのプロパティ
        /// </summary>
        public AnchorCollection Anchors
        {
            // Setting this runs OnAnchorsChanged, which may replace the assigned collection with a
            // default one.
            get { return this.GetValue(AnchorsProperty) as AnchorCollection; }
            set { this.SetValue(AnchorsProperty, value); }
        }

        /// <summary>
        /// リセット用のプロパティ
        /// </summary>
        public static readonly DependencyProperty IsResetProperty =
             DependencyProperty.Register("IsReset",
                                         typeof(bool),
                                         typeof(ToneCurve),
                                         new PropertyMetadata(false, OnIsResetChangeCallback));

        /// <summary>
        /// リセットのプロパティ
        /// </summary>
        public bool IsReset
        {
            // Works as a one-shot trigger: setting it to true rebuilds the default anchors, and
            // the change callback then sets it back to false.
            get { return (bool)this.GetValue(IsResetProperty); }
            set { this.SetValue(IsResetProperty, value); }
        }

        /// <summary>
        /// IsResetプロパティ変更時のコールバック
        /// </summary>
        /// <param name="obj">変更イベントソース</param>
        /// <param name="args">変更イベントのパラメータ</param>
        private static void OnIsResetChangeCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var sender = obj as ToneCurve;
            if (sender == null) return;

            // Runs the reset while IsReset still reads true.
            sender.OnIsResetChange(args); // on IsReset changed.
            // Re-enters the callback with the value false, where OnIsResetChange returns at once,
            // leaving the property ready for the next true.
            sender.IsReset = false;
        }

        /// <summary>
        /// IsResetプロパティ変更時の処理
        /// </summary>
        private void OnIsResetChange(DependencyPropertyChangedEventArgs args)
        {
            // Skips the re-entrant change back to false.
            if (!IsReset) return;

            Anchors.Clear();
            // InitializeAnchorCollection has already selected the first anchor; the assignment
            // then runs OnAnchorsChanged with the cleared collection as the old value.
            Anchors = InitializeAnchorCollection();
            
            // 後の処理でバグらないように、トーンカーブコントロールのアイドル化
            UpdateInputOutput(Anchors.First());
            // Recomputes every anchor's screen position as well as the curve, since all anchors
            // were replaced.
            UpdateCurve(true);
        }

        #endregion

        /// <summary>
        /// AnchorsChangedイベント
        /// </summary>
        public static readonly RoutedEvent AnchorsChangedEvent
            = EventManager.RegisterRoutedEvent("AnchorsChanged",
                                               RoutingStrategy.Bubble,
                                               typeof(RoutedPropertyChangedEventHandler<AnchorCollection>),
                                               typeof(ToneCurve));

        /// <summary>
        /// AnchorsChangedイベント
        /// </summary>
        public event RoutedPropertyChangedEventHandler<AnchorCollection> AnchorsChanged
        {
            add { AddHandler(AnchorsChangedEvent, value); }
            remove { RemoveHandler(AnchorsChangedEvent, value); }
        }

        /// <summary>
        /// Anchors変更時に呼ばれるコールバック
        /// </summary>
        /// <param name="obj">変更イベントのソース</param>
        /// <param name="args">変更イベントのパラメータ</param>
        private static void OnAnchorsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var sender = (ToneCurve)obj;
            // Wraps the old and new collections into routed arguments for the overridable instance
            // handler.
            var ne = new RoutedPropertyChangedEventArgs<AnchorCollection>(
                (AnchorCollection)args.OldValue, (AnchorCollection)args.NewValue, AnchorsChangedEvent);
            sender.OnAnchorsChanged(ne);
        }

        /// <summary>
        /// AnchorsChangedイベントの既定のハンドラ
        /// </summary>
        /// <param name="args">イベントのパラメータ</param>
        protected virtual void OnAnchorsChanged(RoutedPropertyChangedEventArgs<AnchorCollection> args)
        {
            // 既定値に初期化
            if (args.OldValue  == null || args.NewValue  == null ||
                args.NewValue.Count < 2)
            {
                // A collection set while the previous value was null, a null value, or one with
                // fewer than two anchors is replaced by the default; the assignment re-enters this
                // handler with the replaced value as the old one before the code below continues
                // on the new Anchors.
                Anchors = InitializeAnchorCollection();
                var anchors = Anchors;
                SelectAnchor(Anchors.SelectedAnchor, ref anchors);
                args.Handled = true;
            }
            // 全アンカーのイメージが未設定なら、選択アンカーを設定し直す
            else if (Anchors.All(anc => anc.ImageSource == null))
            {
                var anchors = Anchors;
                SelectAnchor(Anchors.SelectedAnchor == null ? Anchors.FirstOrDefault() : Anchors.SelectedAnchor, ref anchors);
            }
            else
            {
                // Otherwise copies each anchor's image, by position, from the old collection onto
                // the new one and keeps the old selected index, so the highlighted anchor stays
                // the same across reassignments.
                foreach (var v in args.OldValue.Select((v, i) => new { v, i }))
                {
                    Anchors[v.i].ImageSource = v.v.ImageSource;
                }
                Anchors.SelectedIndex = args.OldValue.SelectedIndex;
            }

            // Both branches end by repositioning every anchor, redrawing the curve and pushing the
            // selected anchor's values into Input and Output.
            UpdateCurve(true);
            UpdateInputOutput(Anchors.SelectedAnchor);
        }

        /// <summary>
        /// アンカーコレクションを初期化
        /// </summary>
        /// <returns>アンカーコレクション</returns>
        private AnchorCollection InitializeAnchorCollection()
        {
            // Builds the default collection, marks its first anchor selected, pushes that anchor's
            // values into Input and Output, and resets _select to 0 so keyboard handling starts at
            // the first anchor.
            var an = new AnchorCollection().Default();
            SelectAnchor(an.First(), ref an);
            UpdateInputOutput(an.First());
            _select = 0;

            return an;
        }

        #endregion
        #endregion

        #region Curve

        /// <summary>
        /// トーンカーブの描画ライン
        /// </summary>
        public static readonly DependencyProperty LinePathDataProperty
            = DependencyProperty.Register("LinePathData",
                                          typeof(PathGeometry),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((PropertyChangedCallback)null));

        /// <summary>
        /// トーンカーブの描画ライン
        /// </summary>
        public PathGeometry LinePathData
        {
            get { return this.GetValue(LinePathDataProperty) as PathGeometry; }
            set { this.SetValue(LinePathDataProperty, value); }
        }

        /// <summary>
        /// Levels run from 0 to 255; NEAR_NOT and NEAR_CURVE are sentinels that GetNearPoint
        /// returns alongside anchor indexes, placed outside the range 0 to 255.
        /// </summary>
        const int    TONE_MIN       = 0;
        const int    TONE_MAX       = 255;
        private const int NEAR_NOT = -1;
        private const int NEAR_CURVE = 256;
        /// <summary>
        /// Number of levels in _drawCurve and the level count on both sides of every LPtoPP and
        /// PPtoLP conversion.
        /// </summary>
        private const int PP_SIZE = 256;
        /// <summary>
        /// When the collection holds this many anchors, clicking the curve grabs the nearer
        /// existing anchor instead of inserting, and mouse down only captures an index below it.
        /// </summary>
        const int    MAX_CURVE_POINT = 16;

        /// <summary>
        /// カーブ計算結果格納用配列
        /// </summary>
        private int[] _drawCurve = new int[256];

        /// <summary>
        /// ドラッグ中及びドラッグ位置
        /// </summary>
        private int _drag = NEAR_NOT;

        /// <summary>
        /// 選択中のアンカーの位置
        /// </summary>
        private int _select;

        /// <summary>
        /// スプラインカーブを取得する
        /// </summary>
        private void UpdateDispCurve()
        {
            // The spline object lives only for this call and is disposed by the using block.
            using (var spline = new ARWinSpline())
            {
                int nRc;
                spline.Init(PP_SIZE, PP_SIZE);
                // The first and last anchors are given as spline points 0 and 1; interior anchors
                // are added afterward.
                spline.MovePoint(0, Anchors.First().X, Anchors.First().Y);
                spline.MovePoint(1, Anchors.Last().X, Anchors.Last().Y);
                // The loop adds Anchors[i - 1], so with four anchors it adds indexes 1 and 2,
                // skipping any whose X is TONE_MIN.
                for (int i = 2; i < Anchors.Count; i++)
                {
                    if (Anchors[i - 1].X != TONE_MIN && Anchors[i - 1].X != TONE_MIN)
                    {
                        spline.AddPoint(Anchors[i - 1].X, Anchors[i - 1].Y, out nRc);
                    }
                }
                // Writes the computed curve into _drawCurve for the drawing and hit-testing code.
                spline.GetCurve(_drawCurve);
            }
        }

        /// <summary>
        /// トーンカーブの更新
        /// </summary>
        /// <param name="updatePos">スプラインを再度計算するかどうか</param>
        private void UpdateCurve(bool updatePos)
        {
            // Nothing to draw without anchors.
            if (Anchors == null || Anchors.Count <= 0) return;

            if (updatePos)
            {
                // 左下のカーソルはスプラインの値と一致にしているので、
                // スプラインを再度計算して更新する
                foreach (var anchor in Anchors)
                {
                    // Only the full update recomputes screen positions; UpdateCurve(false) is used
                    // when only the selected anchor moved and was already repositioned.
                    UpdateAnchor(anchor); // poition changed
                }
            }

            UpdateDispCurve();  // update spline curve array

            UpdateSpline(); // gernerate polyline
        }

        /// <summary>
        /// カーブを更新
        /// </summary>
        /// <param name="anchor">更新するアンカー</param>
        private void UpdateAnchor(Anchor anchor)
        {
            // Without a panel image of positive size there is no space to map anchors into, so
            // positions keep their old values.
            if (TonePanelImage == null || TonePanelImage.Width  <= 0 || 
                                          TonePanelImage.Height <= 0) return;

            // ScaledX and ScaledY rescale levels to Count and Range, for example X 255 with
            // defaults gives 4096.
            anchor.ScaledX = anchor.X * Count / XLevel;
            anchor.ScaledY = anchor.Y * Range / YLevel;
            // Equals X * _xPitch * (1 - imageWidth / panelWidth), mapping X 0 to 0 and X = XLevel
            // to panel width minus anchor width; for a 256-pixel panel and 10-pixel anchor, X 255
            // lands at 246.
            anchor.Left = (_anchorOffsetX * anchor.X * _xPitch / TonePanelImage.Width) + (anchor.X * _xPitch);
            // Mirrors the horizontal mapping and flips it, since screen Y grows downward: Y 0
            // gives panel height minus anchor height, Y = YLevel gives 0.
            anchor.Top  = -(_anchorOffsetY * anchor.Y * _yPitch / TonePanelImage.Height) + _anchorOffsetY + TonePanelImage.Height - (anchor.Y * _yPitch);
            // NormalAnchorPointImage is read here without a null check, so it must be set before
            // any anchor is positioned.
            anchor.Width  = NormalAnchorPointImage.Width;
            anchor.Height = NormalAnchorPointImage.Height;
        }

        /// <summary>
        /// SelectAnchorを設定
        /// </summary>
        /// <param name="anchor">選択するアンカー</param>
        /// <param name="collection">アンカーのコレクション</param>
        private void SelectAnchor(Anchor anchor, ref AnchorCollection collection)
        {
            // A null anchor or collection leaves all images unchanged.
            if (anchor != null && collection != null)
            {
                anchor.ImageSource = SelectAnchorPointImage; // set select image
                collection.SelectedAnchor = anchor;
                // Every other anchor gets the normal image, so exactly one anchor shows the
                // selected image.
                foreach (var an in collection.Where(anc => anc != anchor))
                {
                    an.ImageSource = NormalAnchorPointImage; // set normal image
                }
            }
        }


        /// <summary>
        /// スプラインの更新
        /// </summary>
        private void UpdateSpline()
        {
            if (TonePanelImage == null || TonePanelImage.Width  <= 0 || 
                                          TonePanelImage.Height <= 0) return;

            // The offsets are negative, so this shrinks the rectangle by half an anchor image on
            // each side; a 266-pixel panel with 10-pixel anchors gives a rectangle from 5 to 261,
            // 256 wide.
            Rect   rcPanel = new Rect(0, 0, TonePanelImage.Width, TonePanelImage.Height);
            rcPanel.Inflate(_anchorOffsetX / 2.0, _anchorOffsetY / 2.0);
            // At most one line point per level is drawn, even on panels wider than 256 pixels.
            int nMax = Math.Min((int)rcPanel.Width, 256);
            int[] pCurve = new int[nMax];
            Point[] pt = new Point[nMax];
            if (pt.Length > 0 && pCurve.Length > 0)
            {
                // Narrower rectangles resample the 256 levels down to one point per pixel column;
                // wider ones place each level at PPtoLP of its index, so with width 300 level 255
                // lands at 299.
                if (rcPanel.Width < 256)
                {
                    nMax = ResizeCurve(pt, (int)rcPanel.Width, (int)rcPanel.Height, _drawCurve, PP_SIZE);

                    for (int i = 0; i < nMax; i++)
                    {
                        pt[i].X += rcPanel.Left;
                        // Flips the value because level 0 is at the bottom of the panel while
                        // screen Y grows downward.
                        pt[i].Y = rcPanel.Height - 1 - pt[i].Y + rcPanel.Top;
                    }
                }
                else
                {
                    for (int i = 0; i < nMax; i++)
                    {
                        pt[i].X = PPtoLP(i, (int)rcPanel.Width, PP_SIZE) + rcPanel.Left;
                        pt[i].Y = rcPanel.Height - 1 - PPtoLP(_drawCurve[i], (int)rcPanel.Height, PP_SIZE) + rcPanel.Top;
                    }

                }
            }

            // The line is rebuilt from scratch as one figure of straight segments through every
            // computed point.
            PathFigure figure = new PathFigure();
            figure.StartPoint = new System.Windows.Point(pt[0].X, pt[0].Y);

            PathSegmentCollection seglst = new PathSegmentCollection();
            for (int i = 0; i < pt.Length; i++)
            {
                seglst.Add(new LineSegment(new Point(pt[i].X, pt[i].Y), true));
            }
            figure.Segments = seglst;

            PathFigureCollection figurelst = new PathFigureCollection();
            figurelst.Add(figure);

            PathGeometry g = new PathGeometry();
            g.Figures = figurelst;

            // Assigning a new geometry object replaces the displayed line.
            this.LinePathData = g;
        }

        /// <summary>
        /// トーンカーブの拡大
        /// </summary>
        /// <param name="o_pDst">出力先</param>
        /// <param name="i_nDstWi">拡大指定幅</param>
        /// <param name="i_nDstHi">拡大指定高さ</param>
        /// <param name="i_pSrc">カーブピクセル配列</param>
        /// <param name="i_nSrc">カーブピクセル配列長さ</param>
        /// <returns>拡大したカーブの長さ</returns>
        private int ResizeCurve(Point[] o_pDst, int i_nDstWi, int i_nDstHi, int[] i_pSrc, int i_nSrc)
        {
            int    x, xOrg;
            int    z, z_dst, z_org;
            int    w_org, w_dst;

            for (x = 0; x < i_nDstWi; x++)
            {
                // Maps destination column x onto the source as xOrg / (dstWidth - 1), keeping the
                // integer index in z_org and the remainder in z_dst; with width 200, x = 1 gives
                // xOrg 255, index 1, remainder 56.
                xOrg = x * (i_nSrc - 1);
                z_org = xOrg / (i_nDstWi - 1);
                z_dst = xOrg % (i_nDstWi - 1);
                w_dst = i_nDstWi - 1 - z_dst;
                w_org = z_dst;

                o_pDst[x].X = x;

                // A zero remainder hits a source sample exactly and only rescales its value to the
                // height, so 255 becomes 199 at height 200; other columns blend samples z_org and
                // z_org + 1.
                if (z_dst == 0) // ドット補完なし
                {
                    o_pDst[x].Y = i_pSrc[z_org] * (i_nDstHi - 1) / (i_nSrc - 1);
                }
                else  // ドット補完
                {
                    z_dst = xOrg % (i_nDstWi - 1);

                    w_dst = i_nDstWi - 1 - z_dst;
                    w_org = z_dst;
                    o_pDst[x].Y = (i_pSrc[z_org] * w_dst + i_pSrc[z_org + 1] * w_org) * (i_nDstHi - 1) / ((i_nDstWi - 1) * (i_nSrc - 1));
                }
            }
            // Always reports the full requested width as the point count.
            return i_nDstWi;
        }

        /// <summary>
        /// 現在のアンカーが選択しているAnchorの場合は変更する
        /// </summary>
        /// <param name="anchor">現在のアンカー</param>
        private void UpdateInputOutput(Anchor anchor)
        {
            // A null anchor leaves the values untouched; setting the properties may run
            // InputChange and OutputChange against the selected anchor.
            if (anchor != null)
            {
                Input  = anchor.Input;
                Output = anchor.Output;
            }
        }

        /// <summary>
        /// Inputを消してOutputにNullを入れる
        /// </summary>
        private void ClearInputOutput()
        {
            // The change callbacks ignore null values, so clearing never moves an anchor.
            Input  = null;
            Output = null;
        }

        /// <summary>
        /// Target scale for ScaledX, 4096 by default.
        /// </summary>
        public int Count
        {
            get { return (int)this.GetValue(CountProperty); }
            set { this.SetValue(CountProperty, value); }
        }

        public static readonly DependencyProperty CountProperty
            = DependencyProperty.Register("Count",
                                          typeof(int),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((Int32)(4 * 1024)));

        /// <summary>
        /// Target scale for ScaledY, 65535 by default.
        /// </summary>
        public int Range
        {
            get { return (int)this.GetValue(RangeProperty); }
            set { this.SetValue(RangeProperty, value); }
        }

        public static readonly DependencyProperty RangeProperty
            = DependencyProperty.Register("Range",
                                          typeof(int),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((Int32)(64 * 1024 - 1)));

        #endregion

        #region Input/Output

        /// <summary>
        /// 入力値の最大値
        /// </summary>
        public int InputMax
        {
            // InputChange overwrites InputMax and InputMin with the free interval between the
            // selected anchor's neighbours.
            get { return (int)this.GetValue(InputMaxProperty); }
            set { this.SetValue(InputMaxProperty, value); }
        }

        /// <summary>
        /// 入力値の最大値
        /// </summary>
        public static readonly DependencyProperty InputMaxProperty
            = DependencyProperty.Register("InputMax",
                                          typeof(int),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata(((Int32)(255))));

        /// <summary>
        /// 入力値の最小値
        /// </summary>
        public int InputMin
        {
            get { return (int)this.GetValue(InputMinProperty); }
            set { this.SetValue(InputMinProperty, value); }
        }

        /// <summary>
        /// 入力値の最小値のプロパティ
        /// </summary>
        public static readonly DependencyProperty InputMinProperty
            = DependencyProperty.Register("InputMin",
                                          typeof(int),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata(((Int32)(0))));

        /// <summary>
        /// 出力値の最大値
        /// </summary>
        public int OutputMax
        {
            get { return (int)this.GetValue(OutputMaxProperty); }
            set { this.SetValue(OutputMaxProperty, value); }
        }

        /// <summary>
        /// 出力値の最大値のプロパティ
        /// </summary>
        public static readonly DependencyProperty OutputMaxProperty
            = DependencyProperty.Register("OutputMax",
                                          typeof(int),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata(((Int32)(255))));

        /// <summary>
        /// 出力値の最小値
        /// </summary>
        public int OutputMin
        {
            get { return (int)this.GetValue(OutputMinProperty); }
            set { this.SetValue(OutputMinProperty, value); }
        }

        /// <summary>
        /// 出力値の最小値
        /// </summary>
        public static readonly DependencyProperty OutputMinProperty
            = DependencyProperty.Register("OutputMin",
                                          typeof(int),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata((Int32)(0)));

        /// <summary>
        /// 入力値
        /// </summary>
        public static readonly DependencyProperty InputProperty
            = DependencyProperty.Register("Input",
                                          typeof(int?),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata(ToneCurve.OnInputChangeCallback));

        /// <summary>
        /// 入力値
        /// </summary>
        public int? Input
        {
            get { return (int?)this.GetValue(InputProperty); }
            set { this.SetValue(InputProperty, value); }
        }

        /// <summary>
        /// 入力値変更時に呼ばれるコールバック
        /// </summary>
        /// <param name="obj">変更イベントのソース</param>
        /// <param name="args">変更イベントのパラメータ</param>
        private static void OnInputChangeCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Transitions from or to null are ignored, so ClearInputOutput and the first value
            // after a null never move an anchor.
            if (obj is ToneCurve && 
                args.NewValue != null && args.OldValue != null &&
                args.NewValue != args.OldValue)
            {
                ((ToneCurve)obj).InputChange(args);
            }
        }

        /// <summary>
        /// 入力値が変更されたときの処理
        /// </summary>
        /// <param name="args"></param>
        private void InputChange(DependencyPropertyChangedEventArgs args)
        {
            if (Anchors == null) return;
            Anchor anchor = Anchors.SelectedAnchor;
            if (anchor == null || args.NewValue == null) return;

            // Keeps _select in step with an anchor that may have been selected by mouse.
            _select = Anchors.IndexOf(anchor);

            // The anchor must stay strictly between its neighbours; end anchors are bounded by 0
            // or 255. With neighbours at 64 and 128 the range is 65 to 127.
            int xMin = _select == 0 ? TONE_MIN : (int)Anchors[_select - 1].X + 1;
            int xMax = _select == Anchors.Count - 1 ? TONE_MAX : (int)Anchors[_select + 1].X - 1;
            // Publishes the allowed range so a bound editor can limit entry.
            this.SetValue(InputMaxProperty, xMax);
            this.SetValue(InputMinProperty, xMin);
            // A typed 200 in that example becomes 127, and Input is rewritten to 127, which
            // re-enters this method with an in-range value.
            int newX = Math.Max(xMin, Math.Min(xMax, (int)args.NewValue));

            anchor.X = newX;
            if ((int)args.NewValue <  xMin || (int)args.NewValue > xMax) Input = newX;

            // Repositions only this anchor; the UpdateCurve call after it still recomputes the
            // spline but not other anchors' positions, and then the preview timer is restarted.
            UpdateAnchor(anchor);

            UpdateCurve(false);

            // デフォルトプレビューを描画
            OnMouseMove(null, null);
        }

        /// <summary>
        /// 出力値
        /// </summary>
        public static readonly DependencyProperty OutputProperty
            = DependencyProperty.Register("Output",
                                          typeof(int?),
                                          typeof(ToneCurve),
                                          new FrameworkPropertyMetadata(ToneCurve.OnOutputChangeCallback));

        /// <summary>
        /// 出力値
        /// </summary>
        public int? Output
        {
            get { return (int?)this.GetValue(OutputProperty); }
            set { this.SetValue(OutputProperty, value); }
        }

        /// <summary>
        /// 出力値変更時に呼ばれるコールバック
        /// </summary>
        /// <param name="obj">変更イベントのソース</param>
        /// <param name="args">変更イベントのパラメータ</param>
        private static void OnOutputChangeCallback(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            if (obj is ToneCurve && 
                args.NewValue != null && args.OldValue != null &&
                args.NewValue != args.OldValue)
            {
                ((ToneCurve)obj).OutputChange(args);
            }
        }

        /// <summary>
        /// 出力値が変更されたときの処理
        /// </summary>
        /// <param name="args"></param>
        private void OutputChange(DependencyPropertyChangedEventArgs args)
        {
            if (Anchors == null) return;
            Anchor anchor = Anchors.SelectedAnchor;
            if (anchor == null || args.NewValue == null) return;

            _select = Anchors.IndexOf(anchor);

            // Output is clamped to 0..255 for the anchor, but the property itself keeps the typed
            // value.
            int newY = Math.Max(TONE_MIN, Math.Min(TONE_MAX, (int)args.NewValue));
            anchor.Y = newY;
            UpdateAnchor(anchor);

            UpdateCurve(false);

            // The preview timer is restarted only for values strictly inside the range, so 0, 255
            // or out-of-range input such as 300 (stored as 255) schedules no preview.
            if ((int)args.NewValue > TONE_MIN && (int)args.NewValue < TONE_MAX)
            {
                // デフォルトプレビューを描画
                OnMouseMove(null, null);
            }
        }
        #endregion

        #region Mouse

        /// <summary>
        /// Controlのサイズが変わった時
        /// </summary>
        /// <param name="sizeInfo"></param>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            // Both images are read without null checks, so they must be set before the first
            // layout; the pitches must be known before the repositioning below.
            _anchorOffsetX = -NormalAnchorPointImage.Width;
            _anchorOffsetY = -NormalAnchorPointImage.Height;

            _xPitch = TonePanelImage.Width / XLevel;
            _yPitch = TonePanelImage.Height / YLevel;

            // A size change alters only pixel positions, so every anchor is remapped and the line
            // rebuilt.
            UpdateCurve(true);    // 座標を変えただけなので poition only

            base.OnRenderSizeChanged(sizeInfo);
        }

        /// <summary>
        /// マウスの左クリックが押された時
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // Without anchors the click is ignored and not marked handled.
            if (Anchors == null || !Anchors.Any()) return;

            Image panel = GetTemplateChild("PART_TonePanel") as Image;
            Point point = e.GetPosition(panel);
            AnchorCollection temp = Anchors;
            // Candidate anchor for an insertion, built from the pointer divided by the pitches.
            var anc = new Anchor() { X = point.X / _xPitch, Y = -point.Y / _yPitch };
            // Same half-anchor inset as GetNearPoint, so both agree on levels; with a 266-pixel
            // panel and 10-pixel anchors, a click at (133, 133) clamps to 128, 128 and converts to
            // X 128 and Y 127 after flipping.
            Rect panelrect = new Rect(0, 0, TonePanelImage.Width, TonePanelImage.Height);
            panelrect.Inflate(-(NormalAnchorPointImage.Width / 2), -(NormalAnchorPointImage.Height / 2));
            var xPP = (int)Math.Max(0, Math.Min(panelrect.Width - 1, point.X - panelrect.Left));
            var yPP = (int)Math.Max(0, Math.Min(panelrect.Height - 1, point.Y - panelrect.Top));
            xPP = LPtoPP(xPP, (int)panelrect.Width, PP_SIZE);
            yPP = LPtoPP((int)panelrect.Height - yPP - 1, (int)panelrect.Height, PP_SIZE);

            // Decides between grabbing an anchor, inserting on the curve, or nothing.
            _drag = GetNearPoint(point);
            if (_drag == NEAR_CURVE)
            {
                // AnchorPointを追加

                if (xPP <= Anchors.First().X) // Anchorを最初に追加
                {
                    _drag = 0;
                }
                else if (Anchors.Last().X <= xPP) // Anchorを最後に追加
                {
                    _drag = Anchors.Count - 1;
                }
                else if (Anchors.Count == MAX_CURVE_POINT)
                {
                    for (int i = 1; i < Anchors.Count; i++)
                    {
                        if (xPP <= Anchors[i].X)
                        {
                            var dist1 = xPP - (int)Anchors[i - 1].X;
                            var dist2 = (int)Anchors[i].X - xPP;
                            _drag = dist1 <= dist2 ? i - 1 : i;
                            break;
                        }
                    }
                }
                else
                {
                    // マウスクリック地点の一つ手前セルにアンカーを追加
                    for (int i = 1; i < Anchors.Count; i++)
                    {
                        if (Anchors[i].X == xPP)
                        {
                            _drag = i;
                            break;
                        }

                        if (xPP < Anchors[i].X)
                        {
                            _drag = i;
                            temp.Insert(i, anc);
                            SelectAnchor(anc, ref temp);
                            UpdateInputOutput(anc);
                            break;
                        }
                    }
                }
            }
            else if (_drag != NEAR_NOT)
            {
                // Ctrl-click on an anchor deletes it.
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    // AnchorPointを消去
                    int temp_select = _drag >= 2 ? _drag - 1 : Anchors.Count == 2 ? 0 : 1;
                    if (temp_select == 0) return;
                    Anchors.RemoveAt(_drag);
                    SelectAnchor(Anchors[temp_select], ref temp);
                    UpdateDispCurve();
                    UpdateCurve(true);
                    // Setting _drag to NEAR_NOT next skips the capture block, so a deletion never
                    // starts a drag.
                    Anchors = temp;

                    _drag = NEAR_NOT;
                }
            }


            // Only a real anchor index starts a drag, captured so moves keep arriving when the
            // pointer leaves the control.
            if (_drag != NEAR_NOT && _drag < MAX_CURVE_POINT)
            {
                if (this.Focus()) this.Focus();
                this.CaptureMouse();

                SelectAnchor(Anchors[_drag], ref temp);
                UpdateDispCurve();

                // Offset between the pointer and the anchor's drawn position; it is kept only
                // within a squared distance of 8, so (2, 2) is kept and (3, 0) is zeroed, and
                // farther grabs snap the anchor to the pointer.
                var deltaX = (int)point.X - (int)panelrect.Left - PPtoLP((int)Anchors[_drag].X, (int)panelrect.Width, PP_SIZE);
                var deltaY = (int)point.Y - (int)panelrect.Top - ((int)panelrect.Height - 1 - PPtoLP((int)Anchors[_drag].Y, (int)panelrect.Height, PP_SIZE));
                _nDeltaX = deltaX * deltaX + deltaY * deltaY <= 8 ? deltaX : 0;
                _nDeltaY = deltaX * deltaX + deltaY * deltaY <= 8 ? deltaY : 0;

                Anchors[_drag].X = anc.X;
                Anchors[_drag].Y = anc.Y;

                // Runs the drag logic at once so the anchor follows the pointer without waiting
                // for a move.
                OnMouseMove(e);
            }

            e.Handled = true;

            base.OnMouseLeftButtonDown(e);
        }

        /// <summary>
        /// Mouseのカーソルを引数に応じて変える
        /// </summary>
        /// <param name="nearCursor">nearPointの戻り値を入れる</param>
        private void SetCursor(int nearCursor)
        {
            // Mouse.OverrideCursor applies across the whole application, which is why OnMouseLeave
            // clears it.
            switch (nearCursor)
            {
                case  NEAR_NOT: // 何もないところ
                    Mouse.OverrideCursor = Cursors.Arrow;
                    break;
                case NEAR_CURVE: // カーブ上，新規作成用
                    Mouse.OverrideCursor = CrossCursor;
                    break;
                default:    // ポイント上，移動用
                    Mouse.OverrideCursor = MoveCursor;
                    break;
            }
        }

        /// <summary>
        /// マウスがコントロールから離れた時
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            // During a drag the cursor is kept, since capture keeps moves arriving here.
            if (_drag == NEAR_NOT) Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// PPの値をLPの値に変換
        /// </summary>
        /// <param name="nPP"></param>
        /// <returns></returns>
        private int PPtoLP(int nPP, int nWidthLP, int nWidthPP)
        {
            // Integer scaling that maps 0 to 0 and nWidthPP - 1 to nWidthLP - 1; with 200 pixels,
            // level 255 gives 199 and level 128 gives 99.
            return nPP * (nWidthLP - 1) / (nWidthPP - 1);
        }

        /// <summary>
        /// LPの値をPPの値に変換
        /// </summary>
        /// <param name="nLP"></param>
        /// <param name="nWidthLP"></param>
        /// <param name="nWidthPP"></param>
        /// <returns></returns>
        private int LPtoPP(int nLP, int nWidthLP, int nWidthPP)
        {
            // Starts from the inverse scaling, then steps until PPtoLP of the result is at or just
            // below nLP. With 200 pixels and 256 levels, pixel 100 estimates 128, which maps back
            // to 99, so it steps to 129.
            int nPP = nLP * (nWidthPP - 1) / (nWidthLP - 1);

            int nTemp = PPtoLP(nPP, nWidthLP, nWidthPP);
            while (nTemp < nLP)
            {
                nTemp = PPtoLP(++nPP, nWidthLP, nWidthPP);
            }
            while (nTemp > nLP)
            {
                nTemp = PPtoLP(--nPP, nWidthLP, nWidthPP);
            }

            return nPP;
        }

        /// <summary>
        /// 近くの要素の数を返す
        /// </summary>
        /// <param name="point">マウスの位置</param>
        /// <returns>近くのアンカーの添字、カーブ上またはどこでもない場合はその値</returns>
        private int GetNearPoint(Point point)
        {
            int anchor_idx;
            int i = 0;
            int x_PP    = 0;
            int y_PP    = 0;
            // Uses the same inset rectangle as the mouse handlers but no clamping, so a pointer
            // outside it can give levels below 0 or above 255.
            Rect panelrect = new Rect(0, 0, TonePanelImage.Width, TonePanelImage.Height);

            //Anchorの辺がPanelrectの内側に行かないので，Panelrectを内に更新
            panelrect.Inflate(-(NormalAnchorPointImage.Width / 2), -(NormalAnchorPointImage.Height / 2));
            x_PP = (int)(point.X - panelrect.Left);
            y_PP = (int)(point.Y - panelrect.Top);
            x_PP  = LPtoPP(x_PP, (int)panelrect.Width , PP_SIZE);
            y_PP = LPtoPP((int)(panelrect.Height - y_PP - 1), 
                                       (int)panelrect.Height, PP_SIZE);

            // Beyond either end the end anchor is returned however far away the pointer is.
            if (x_PP <= Anchors.First().X)
            {
                anchor_idx = 0;
            }
            else if (x_PP >= Anchors.Last().X)
            {
                anchor_idx = Anchors.Count - 1;
            }
            else
            {
                // Finds i, the last interior anchor left of the pointer, or 0; only the gap
                // between anchors i and i + 1 is searched on the curve.
                for (var j = 1; j < Anchors.Count - 1; j++)
                {
                    if (Anchors[j].X < x_PP)
                    {
                        i = j;
                    }
                }

                // The window stays strictly inside that gap and within MAX_DIST of the pointer.
                var tempmin = (int)Math.Max(Anchors[i].X + 1, x_PP - MAX_DIST);
                var tempmax = (int)Math.Min(Anchors[i + 1].X - 1, x_PP + MAX_DIST);

                int temp_new;
                int dist = int.MaxValue;
                anchor_idx = NEAR_NOT; // -1;
                for (int x = tempmin; x <= tempmax && x < _drawCurve.Length; x++)
                {
                    int dx = x - x_PP;
                    int dy = _drawCurve[x] - y_PP;
                    // Horizontal distance counts nine times as much as vertical; within 48 * 48
                    // means dx 16 with dy 0 passes and dx 17 fails, while dx 10 with dy 20 gives
                    // 1300 and passes.
                    temp_new = dx * dx * 9 + dy * dy;
                    if (temp_new <= 48 * 48 && temp_new < dist)
                    {
                        // Reports the curve only when no anchor sits at the pointer's exact level.
                        for (i = 0; i < Anchors.Count; i++)
                        {
                            if (Anchors[i].X == x_PP) break;
                        }

                        if (i == Anchors.Count)
                        {
                            dist = temp_new;
                            anchor_idx = NEAR_CURVE;  // カーブ上
                        }
                    }
                }

                // Anchors are checked afterward with the same distance, so a near anchor overrides
                // a curve hit.
                dist = int.MaxValue;
                for (int j = 0; j < Anchors.Count; j++)
                {
                    int dx = (int)(Anchors[j].X - x_PP);
                    int dy = (int)(Anchors[j].Y - y_PP);
                    temp_new = dx * dx * 9 + dy * dy;
                    if (temp_new <= 48 * 48 && temp_new < dist)
                    {
                        // An anchor counts only if the pointer is on its level or between it and
                        // its neighbour on the pointer's side, so only the two anchors around the
                        // pointer can be grabbed.
                        if (dx == 0 || 
                            (dx > 0 && (
                            j == 0 ||
                            Anchors[j - 1].X +1 <= x_PP && x_PP <= Anchors[j].X
                            ))
                            ||
                            (dx < 0 && (
                             j == Anchors.Count - 1 ||
                             Anchors[j].X <= x_PP && x_PP <= Anchors[j + 1].X - 1
                            )))
                        {
                            dist = temp_new;
                            anchor_idx = j;
                        }
                    }
                }
            }

            return anchor_idx;
        }

        /// <summary>
        /// キーが押されたとき
        /// </summary>
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            bool bChange = false;

            if (e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right)
            {
                // Arrow keys move the selected anchor one level.
                int nNewX = (int)Anchors[_select].X;
                int nNewY = (int)Anchors[_select].Y;

                switch (e.Key)
                {
                    case Key.Up: nNewY++; break;
                    case Key.Down: nNewY--; break;
                    case Key.Left: nNewX--; break;
                    case Key.Right: nNewX++; break;
                }

                // Keeps the anchor strictly between its neighbours, for example 65 to 127 with
                // neighbours at 64 and 128.
                int nXMin = _select == 0 ? TONE_MIN : (int)Anchors[_select - 1].X + 1;
                int nXMax = _select == Anchors.Count - 1 ? TONE_MAX : (int)Anchors[_select + 1].X - 1;
                nNewX = Math.Max(nXMin, Math.Min(nXMax, nNewX));

                nNewX = Math.Max(TONE_MIN, Math.Min(TONE_MAX, nNewX));
                nNewY = Math.Max(TONE_MIN, Math.Min(TONE_MAX, nNewY));

                // Pressing against a limit changes nothing and does not redraw.
                if (Anchors[_select].X != nNewX || Anchors[_select].Y != nNewY)
                {
                    bChange = true;
                    Anchors[_select].X = nNewX;
                    Anchors[_select].Y = nNewY;
                    UpdateInputOutput(Anchors[_select]);
                }
            }
            else if (e.Key == Key.Delete)
            {
                // The first and last anchors are never deleted by key.
                if (_select > 0 && _select < Anchors.Count - 1)
                {
                    bChange = true;
                    Anchors.RemoveAt(_select);
                    AnchorCollection temp = Anchors;
                    // Selects a neighbour: deleting index 3 selects 2; deleting index 1 selects 0
                    // if two anchors remain, else 1.
                    _select = _select >= 2 ? _select - 1 : Anchors.Count == 2 ? 0 : 1;
                    SelectAnchor(Anchors[_select], ref temp);
                    UpdateInputOutput(Anchors[_select]);

                }
            }
            else if (e.Key == Key.Tab)
            {
                if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                {
                    AnchorCollection temp = Anchors;
                    // Shift+Tab steps backward and wraps from the first anchor to the last.
                    _select = _select <= 0 ? Anchors.Count - 1 :
                               _select <= Anchors.Count - 1 ? _select - 1 : 0;
                    SelectAnchor(Anchors[_select], ref temp);
                    UpdateInputOutput(Anchors[_select]);

                    UpdateDispCurve();
                }
                else
                {
                    AnchorCollection temp = Anchors;
                    // Tab steps forward and wraps from the last anchor to the first.
                    _select = _select < 0 ? Anchors.Count - 1 :
                               _select >= Anchors.Count - 1 ? 0 : _select + 1;
                    SelectAnchor(Anchors[_select], ref temp);
                    UpdateInputOutput(Anchors[_select]);

                    UpdateDispCurve();
                }


            }


            if (bChange)
            {
                // The spline is recomputed for the moved or removed anchor, and the preview timer
                // is then restarted.
                UpdateDispCurve();
                UpdateCurve(false);                       //poisionは変えていないのでスプライン計算はしない

                OnMouseMove(null, null);        // draw default difference preview
            }

            // Every key reaching this handler is marked handled, whether or not it changed
            // anything.
            e.Handled = true;
        }

        /// <summary>
        /// Grab offset set in OnMouseLeftButtonDown and subtracted from the pointer during a drag
        /// so the anchor keeps its position relative to the pointer.
        /// </summary>
        private int _nDeltaX = 0;
        private int _nDeltaY = 0;

        /// <summary>
        /// マウスが移動したとき
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (Anchors == null || Anchors.Count == 0) return;

            Image panel = GetTemplateChild("PART_TonePanel") as Image;
            Point point = e.GetPosition(panel);
            // Positions left of the panel or below it are ignored.
            if (point.X < 0 || point.Y > panel.ActualHeight) return;

            // The cursor is updated on every move, dragging or not.
            int near = GetNearPoint(point);
            SetCursor(near);
            if (_drag != NEAR_NOT)
            {
                // The dragged anchor becomes the keyboard selection.
                _select = _drag;

                {
                    int x, y;
                    Rect panelrect = new Rect(0, 0, TonePanelImage.Width, TonePanelImage.Height);
                    panelrect.Inflate(-(NormalAnchorPointImage.Width / 2), -(NormalAnchorPointImage.Height / 2));
                    // Applies the grab offset, clamps to the inset rectangle and converts to
                    // levels, flipping Y.
                    x = (int)Math.Max(0, Math.Min(panelrect.Width - 1, point.X - _nDeltaX - panelrect.Left));
                    y = (int)Math.Max(0, Math.Min(panelrect.Height - 1, point.Y - _nDeltaY - panelrect.Top));
                    x = LPtoPP(x, (int)panelrect.Width, PP_SIZE);
                    y = LPtoPP((int)panelrect.Height - y - 1, (int)panelrect.Height, PP_SIZE);

                    Rect rect = new Rect(0, 0, TonePanelImage.Width, TonePanelImage.Height);
                    rect.Inflate(MAX_ROOM, MAX_ROOM);
                    // End anchors are never removed by dragging; they only stop one level short of
                    // their neighbour.
                    if (_drag == 0)
                    {
                        x = Math.Min(x, (int)Anchors[1].X - 1);
                    }
                    else if (_drag == Anchors.Count - 1)
                    {
                        x = Math.Max(x, (int)Anchors[Anchors.Count - 2].X + 1);
                    }
                    else if (rect.Contains(point))
                    {
                        if (x <= Anchors[_drag - 1].X || Anchors[_drag + 1].X <= x)
                        {
                            x = y = -1;
                        }
                        else
                        {
                            x = Math.Max((int)Anchors[_drag - 1].X + 1, Math.Min((int)Anchors[_drag + 1].X - 1, x));
                        }
                    }
                    else    // これ以外は削除
                    {
                        // An interior anchor dragged beyond the grown rectangle is also marked
                        // with -1, -1.
                        x = -1;
                        y = -1;
                    }

                    // Nothing is redrawn while the computed level stays the same.
                    if (Anchors[_drag].X != x || Anchors[_drag].Y != y)
                    {                                   // 新しい点が追加/移動された

                        Anchors[_drag].X = x;
                        Anchors[_drag].Y = y;
                        // アクティブなアンカーの座標を現在の座標にする
                        if (x < 0 && y < 0)
                        {
                            // A marked anchor has no valid values to show, so Input and Output are
                            // cleared.
                            ClearInputOutput();        // 値外は消す
                        }
                        else
                        {
                            AnchorCollection temp = Anchors;
                            SelectAnchor(Anchors[_drag], ref temp);
                            UpdateInputOutput(Anchors[_drag]);
                        }

                        UpdateDispCurve();
                        UpdateCurve(false);

                        // Restarts the preview timer; this uses the two-argument overload, not a
                        // recursive call.
                        OnMouseMove(null, e);
                    }
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// プレビュータイマイベントハンドラ。
        /// </summary>
        private DispatcherTimer _previewTimer;
        /// <summary>
        /// Detaches the handler from the previous timer and starts a new one, so a burst of calls
        /// yields one tick 200 ms after the last.
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (this._previewTimer != null)
            {
                this._previewTimer.Stop();
                this._previewTimer.Tick -= new EventHandler(OnPreviewTimerTick);
            }
            _previewTimer = new DispatcherTimer();
            _previewTimer.Interval = new TimeSpan(0, 0, 0, 0, (int)200);
            _previewTimer.Tick += new EventHandler(OnPreviewTimerTick);
            _previewTimer.Start();
        }
        private void OnPreviewTimerTick(object sender, EventArgs e)
        {
            // Stopped so each timer ticks only once; the tick shows the wait cursor while Anchors
            // is reassigned, then sets the override to this control's Cursor value.
            _previewTimer.Stop();

            // 処理中のカーソルを表示
            var tempCursor = this.Cursor;
            Mouse.OverrideCursor = Cursors.Wait;

            //--- disp graph process ---
            Anchors = Anchors;
            //--- disp graph process end ---

            // 処理中のカーソルを元に戻す
            Mouse.OverrideCursor = tempCursor;
        }

        /// <summary>
        /// マウスの左カーソルが離れた時
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (_drag != NEAR_NOT)
            {
                // A dragged anchor other than the first that ends at level 0, 0 is deleted and a
                // neighbour selected with the same rule as the Delete key.
                if (_drag > 0 && Anchors[_drag].X == TONE_MIN && Anchors[_drag].Y == TONE_MIN)
                {
                    Anchors.RemoveAt(_drag);

                    AnchorCollection temp = Anchors;
                    _select = _drag >= 2 ? _drag - 1 : Anchors.Count == 2 ? 0 : 1;
                    SelectAnchor(Anchors[_select], ref temp);
                    UpdateInputOutput(Anchors[_select]);
                }

                // Ends the drag so later moves only update the cursor.
                _drag = NEAR_NOT;
            }

            // Capture is released even when no drag was under way.
            this.ReleaseMouseCapture();
            e.Handled = true;
            base.OnMouseLeftButtonUp(e);
        }

        #endregion
    }
}
