/*
 * A change-notifying point for a curve editor. X and Y are clamped into 0 to 255 on every set, and
 * Input and Output expose them truncated to integers. The position, size, scaled-coordinate and
 * image properties store values for binding without any validation. Every setter except
 * ImageSource skips notification when the value is unchanged, and all notifications go through
 * RaisePropertyChanged.
 */
using System.ComponentModel;
using System.Windows.Media;

namespace BRILEBEX
{
    public class Anchor : INotifyPropertyChanged
    {
        /// <summary>
        /// Upper clamp for X and Y. The lower clamp is a literal 0 in each setter.
        /// </summary>
        private static readonly double X_MAX = 255;  // ## maximum value of graph base on maximum frame
        private static readonly double Y_MAX = 255;  // ## max output is 0xFF, max input is 0xFF, max percent is 0xff.

        public event PropertyChangedEventHandler PropertyChanged;

        #region Public Properties

        private double x;
        public double X
        {
            get { return this.x; }
            set
            {
                // The equality test runs before clamping. Assigning 300 while X is already 255
                // stores 255 again and still raises X.
                if (this.x == value)
                {
                    return;
                }
                else
                {
                    // Stored first and then clamped in place. Example: -10 becomes 0, and 400
                    // becomes 255.
                    this.x = value;

                    // ## x only use to limit x not exceed max resolution
                    if (this.x > X_MAX)
                        this.x = X_MAX;
                    else if (this.x < 0)
                        this.x = 0;

                    this.RaisePropertyChanged("X");
                }
            }
        }

        private double y;
        public double Y
        {
            get { return this.y; }
            set
            {
                if (this.y == value)
                {
                    return;
                }

                // Same clamp-after-store order as X, so Output is always within 0 to 255.
                this.y = value;  // ## y use for display on screen before convert to percent

                // ## Limit y in max
                if (this.y > Y_MAX)
                    this.y = Y_MAX;
                else if (this.y < 0)
                    this.y = 0;

                this.RaisePropertyChanged("Y");
            }
        }

        public int Input
        {
            // The cast truncates, so an X of 127.9 gives an Input of 127. Input has no
            // notification of its own, so bindings to it are not told when X changes.
            get { return (int)this.x; }
        }

        public int Output
        {
            // Truncated like Input. A Y of 254.99 gives an Output of 254.
            get { return (int)this.y; }
        }

        private double left;
        public double Left
        {
            get { return this.left; }
            set
            {
                if (this.left != value)
                {
                    this.left = value;

                    this.RaisePropertyChanged("Left");
                }
            }
        }

        private double top;
        public double Top
        {
            get { return this.top; }
            set
            {
                if (this.top != value)
                {
                    this.top = value;

                    this.RaisePropertyChanged("Top");
                }
            }
        }

        private double width;
        public double Width
        {
            get { return this.width; }
            set
            {
                if (this.width != value)
                {
                    this.width = value;

                    this.RaisePropertyChanged("Width");
                }
            }
        }

        private double height;
        public double Height
        {
            get { return this.height; }
            set
            {
                if (this.height != value)
                {
                    this.height = value;

                    this.RaisePropertyChanged("Height");
                }
            }
        }

        private double scaledX;
        internal double ScaledX
        {
            get { return this.scaledX; }
            set
            {
                if (this.scaledX != value)
                {
                    this.scaledX = value;

                    this.RaisePropertyChanged("ScaledX");
                }
            }
        }

        /// <summary>
        /// The field is named scaleY, but the notification uses "ScaledY", which matches the
        /// property name that bindings listen for.
        /// </summary>
        private double scaleY;
        internal double ScaledY
        {
            get { return this.scaleY; }
            set
            {
                if (this.scaleY != value)
                {
                    this.scaleY = value;

                    this.RaisePropertyChanged("ScaledY");
                }
            }
        }

        private ImageSource _imageSource;
        public ImageSource ImageSource
        {
            get { return this._imageSource; }
            set
            {
                // Unlike the other setters there is no equality check, so assigning the same image
                // still raises ImageSource.
                this._imageSource = value;
                this.RaisePropertyChanged("ImageSource");
            }
        }

        #endregion

        #region Public Methods

        private void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so setters do nothing beyond storing
            // the value.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
