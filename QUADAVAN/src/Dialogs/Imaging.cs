/*
 * Converts a GDI+ bitmap into a frozen WPF BitmapSource by passing it through an in-memory PNG.
 */
namespace QUADAVAN.Dialogs {
    using System;
    using System.Drawing;
    using System.Linq;
    using System.IO;
    using System.Windows.Media.Imaging;
    using System.Windows.Interop;
    using System.Windows;
    using System.Windows.Media;
    using System.Windows.Controls;

    /// <summary>
    /// Provides a collection of methods that deals with image related stuff.
    /// </summary>
    public static class Imaging {

        /// <summary>
        /// Creates a <see cref="BitmapSource"/> from a <see cref="System.Drawing.Bitmap"/>.
        /// </summary>
        /// <param name="bitmap">The Bitmap to create the BitmapSource from.</param>
        /// <returns>If successful, the created <see cref="BitmapSource"/>; otherwise, <see langword="null" />.</returns>
        public static BitmapSource CreateBitmapSourceFromBitmap(Bitmap bitmap) {
            // A null argument throws; a failure during encoding or decoding is caught and yields
            // null instead.
            if (bitmap == null)
                throw new System.ArgumentNullException("bitmap");

            using (var stream = new MemoryStream()) {
                try {
                    // save the bitmap as a PNG, since this preserves the alpha of the bitmap
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    stream.Seek(0, SeekOrigin.Begin);

                    // OnLoad caching decodes all pixels now, which is needed because the memory
                    // stream is disposed when this method returns.
                    var decoder = System.Windows.Media.Imaging.BitmapDecoder.Create(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);

                    // Single() requires exactly one frame, otherwise it throws and the method
                    // returns null; freezing makes the result read-only and usable from other
                    // threads.
                    var bitmapSource = new WriteableBitmap(decoder.Frames.Single());
                    bitmapSource.Freeze();

                    return bitmapSource;
                }
                catch (Exception) {
                }
            }

            return null;
        }

    

    }
}
