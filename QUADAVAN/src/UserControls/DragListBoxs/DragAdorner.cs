/*
 * The ghost image shown under the mouse while a list item is dragged. The older lists each nested
 * a private copy of this adorner; this is that class on its own, so that the program's drag lists
 * and the print history window share it. LeftOffset and TopOffset move the ghost, relative to the
 * point of the element where the drag began.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;

namespace QUADAVAN.UserControls.DragListBoxs
{
    /// <summary>
    /// ドラッグ関連の図形を作成するコントロール
    /// </summary>
    public class DragAdorner : Adorner
    {
        protected UIElement _child;
        protected double XCenter;
        protected double YCenter;
        private double _leftOffset;
        private double _topOffset;

        /// <summary>
        /// 使っていない
        /// </summary>
        /// <param name="owner"></param>
        public DragAdorner(UIElement owner) : base(owner) { }

        public DragAdorner(UIElement owner, UIElement adornElement, double opacity, Point dragPos) : base(owner)
        {
            VisualBrush brush = new VisualBrush(adornElement);
            brush.Opacity = opacity;

            Rect r = VisualTreeHelper.GetDescendantBounds(adornElement);
            Rectangle rect = new Rectangle()
            {
                Width = r.Width,
                Height = r.Height
            };
            this.XCenter = dragPos.X;
            this.YCenter = dragPos.Y;

            rect.Fill = brush;

            this._child = rect;
        }

        /// <summary>
        /// ドラッグ中の図形位置のX座標を管理
        /// </summary>
        public double LeftOffset
        {
            get { return _leftOffset; }
            set
            {
                _leftOffset = value - this.XCenter;
                UpdatePosition();
            }
        }

        /// <summary>
        /// ドラッグ中の図形位置のY座標を管理
        /// </summary>
        public double TopOffset
        {
            get { return _topOffset; }
            set
            {
                _topOffset = value - this.YCenter;
                UpdatePosition();
            }
        }

        /// <summary>
        /// 図形位置更新
        /// </summary>
        private void UpdatePosition()
        {
            AdornerLayer adornerLayer = this.Parent as AdornerLayer;
            if (adornerLayer != null)
            {
                adornerLayer.Update(this.AdornedElement);
            }
        }

        protected override Visual GetVisualChild(int index) { return _child; }

        /// <summary>
        /// ビジュアルチルドの数
        /// </summary>
        protected override int VisualChildrenCount { get { return 1; } }

        /// <summary>
        /// ドラッグ中の図形のサイズを測定
        /// </summary>
        /// <param name="finalSize"></param>
        /// <returns>ドラッグ中の図形</returns>
        protected override Size MeasureOverride(Size finalSize)
        {
            this._child.Measure(finalSize);
            return this._child.DesiredSize;
        }

        /// <param name="finalSize"></param>
        /// <returns>ドラッグ中の図形</returns>
        protected override Size ArrangeOverride(Size finalSize)
        {
            this._child.Arrange(new Rect(this._child.DesiredSize));
            return finalSize;
        }

        /// <summary>
        /// 図形の位置変更して返す
        /// </summary>
        /// <param name="transform"></param>
        /// <returns></returns>
        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            GeneralTransformGroup result = new GeneralTransformGroup();
            result.Children.Add(base.GetDesiredTransform(transform));
            result.Children.Add(new TranslateTransform(_leftOffset, _topOffset));
            return result;
        }
    }
}
