/*
 * Fits a window rectangle onto a display. It first enlarges the window to the minimum size, then
 * shifts it back inside the display on each axis. If the window is too large to fit on an axis,
 * that axis snaps to the display's full extent. Rectangle is a struct, so the caller's value is
 * untouched and the fitted copy is returned.
 */
using System.Drawing;
using System.Windows;

namespace QUADAVAN.Util
{
    public class WindowRectUtility
    {
        public static System.Drawing.Rectangle AdjustWindowRectToScreen(System.Drawing.Rectangle displayRect, System.Drawing.Rectangle windowRect, System.Drawing.Size minSize)
        {
            int moveX = 0;
            int moveY = 0;

            // The minimum size is applied first, so the enlarged size is the one that gets fitted.
            if (windowRect.Width < minSize.Width)
            {
                windowRect.Width = minSize.Width;
            }
            if (windowRect.Height < minSize.Height)
            {
                windowRect.Height = minSize.Height;
            }

            // Right overflow moves the window left unless that would cross the left edge. For a
            // display spanning 0 to 1920 and a window at X 1800 with width 400 (Right 2200), the
            // window moves 280 to X 1520.
            if (windowRect.Right > displayRect.Right)
            {
                moveX = windowRect.Right - displayRect.Right;
                if (windowRect.Left - moveX < displayRect.Left)
                {
                    windowRect.X = displayRect.Left;
                    windowRect.Width = displayRect.Width;
                }
                else
                {
                    windowRect.Offset(-moveX, 0);
                }
            }
            // This runs after the right-edge shift, so a window wider than the display ends up
            // filling the display width.
            if (windowRect.Left < displayRect.Left)
            {
                moveX = displayRect.Left - windowRect.Left;
                if (windowRect.Right + moveX > displayRect.Right)
                {
                    windowRect.X = displayRect.Left;
                    windowRect.Width = displayRect.Width;
                }
                else
                {
                    windowRect.Offset(moveX, 0);
                }
            }
            // Top overflow is handled before bottom overflow. For a display top of 0 and a window
            // at Y -50 with height 300, the window moves down to Y 0 if its bottom still fits.
            if (windowRect.Top < displayRect.Top)
            {
                moveY = displayRect.Top - windowRect.Top;
                if (windowRect.Bottom + moveY > displayRect.Bottom)
                {
                    windowRect.Y = displayRect.Top;
                    windowRect.Height = displayRect.Height;
                }
                else
                {
                    windowRect.Offset(0, moveY);
                }
            }
            if (windowRect.Bottom > displayRect.Bottom)
            {
                moveY = windowRect.Bottom - displayRect.Bottom;
                if (windowRect.Top - moveY < displayRect.Top)
                {
                    windowRect.Y = displayRect.Top;
                    windowRect.Height = displayRect.Height;
                }
                else
                {
                    windowRect.Offset(0, -moveY);
                }
            }

            return windowRect;
        }
    }
}
