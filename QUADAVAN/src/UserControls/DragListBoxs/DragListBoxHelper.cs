/*
 * Drag-and-drop visuals for list boxes. DragListCommonUtility builds a dark, semi-transparent
 * bordered box and adds a drop shadow to an element. IBeamAdorner draws a two-pixel line over an
 * adorned element as a position marker, placed through Left and Top in GetDesiredTransform.
 * Setting either of those asks the owning AdornerLayer to query that transform again, so moving
 * the marker needs only those two assignments.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Documents;

namespace QUADAVAN.UserControls.DragListBoxs
{
    internal class DragListCommonUtility
    {
        #region 背景やら影つけたり
        /// <summary>
        /// オブジェクトに囲み枠を描く
        /// </summary>
        public static UIElement GetMovingListBorder()
        {
            // A background alpha of 192 out of 255 makes the box about three quarters opaque. The
            // border has no child, so the caller supplies the content.
            Border border = new Border()
            {
                BorderThickness = new Thickness(1),
                BorderBrush = new SolidColorBrush(Color.FromRgb(96, 96, 96)),
                Background = new SolidColorBrush(Color.FromArgb(192, 12, 12, 12)),
            };
            return border;
        }

        /// <summary>
        /// エレメントの周りに影をつける
        /// </summary>
        public static void SetMovingListDropShadow(UIElement element)
        {
            // A direction of 300 puts the shadow below and slightly right of the element, and any
            // Effect already set on the element is replaced.
            DropShadowEffect shadow = new DropShadowEffect();
            shadow.Direction = 300;
            shadow.BlurRadius = 5;
            shadow.ShadowDepth = 5;
            shadow.Opacity = 0.5;

            element.Effect = shadow;
        }

        #endregion
    }

    public class IBeamAdorner : Adorner
    {
        #region property

        double left;
        public double Left
        {
            get
            {
                return left;
            }
            set
            {
                left = value;
                UpdatePosition();
            }
        }

        double top;
        public double Top
        {
            get
            {
                return top;
            }
            set
            {
                top = value;
                UpdatePosition();
            }
        }

        /// <summary>
        /// Unlike Left and Top, the offsets request no update, because they only shift where
        /// OnRender draws the line.
        /// </summary>
        double offsetX;
        public double OffsetX
        {
            get
            {
                return offsetX;
            }
            set
            {
                offsetX = value;
            }
        }

        double offsetY;
        public double OffsetY
        {
            get
            {
                return offsetY;
            }
            set
            {
                offsetY = value;
            }
        }

        private System.Windows.Media.Brush BackgroundBrush { get; set; }

        #endregion

        public IBeamAdorner(UIElement owner, double inLeft, double inTop, double inWidth, double inHeight, double inOffsetX, double inOffsetY, double inOpacity, Brush inBrush)
            : base(owner)
        {
            this.Left = inLeft;
            this.Top = inTop;
            this.Width = inWidth;
            this.Height = inHeight;
            this.OffsetX = inOffsetX;
            this.OffsetY = inOffsetY;
            this.Opacity = 1.0d;

            BackgroundBrush = inBrush;
            // With hit testing off, the marker does not catch mouse and drop events meant for the
            // list underneath.
            IsHitTestVisible = false;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            // newBrush is the same object as the brush passed in, so setting Opacity changes that
            // brush for all its users, and a frozen brush would throw here.
            Brush newBrush = BackgroundBrush;
            newBrush.Opacity = Opacity;

            Pen pen = new Pen(newBrush, 2.0);

            drawingContext.DrawLine(pen, new Point(offsetX, offsetY), new Point((offsetX + this.Width), (offsetY + this.Height)));
        }

        #region  Move

        private void UpdatePosition()
        {
            AdornerLayer parent = this.Parent as AdornerLayer;
            if (parent != null)
            {
                parent.Update(this.AdornedElement);
            }
        }

        /// <summary>
        /// Adorner移動用情報
        /// </summary>
        /// <param name="transform"></param>
        /// <returns></returns>
        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            // The layer's own transform comes first, then a shift by Left and Top. With Top 40,
            // the marker sits 40 units below the adorned element's origin.
            GeneralTransformGroup result = new GeneralTransformGroup();

            result.Children.Add(base.GetDesiredTransform(transform));
            result.Children.Add(new TranslateTransform(this.Left, this.Top));
            return result;
        }

        #endregion
    }
}
