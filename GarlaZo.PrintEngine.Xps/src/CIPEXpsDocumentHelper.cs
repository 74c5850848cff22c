/*
 * Turns documents into image-only XPS content. Each page is drawn into a bitmap at the given DPI
 * and placed as an Image on a new FixedPage. The overloads for a sequence, paginator, fixed
 * document, page and visual all lead to CreateImage. A null input returns null at each level.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Controls;

namespace GarlaZo.PrintEngine.Xps
{
    internal static class CIPEXpsDocumentHelper
    {
        public static FixedDocument ConvertToXpsImageDocument(FixedDocumentSequence fixedDocumentSequence, int dpiX, int dpiY)
        {
            if (fixedDocumentSequence == null)
            {
                return null;
            }

            return ConvertToXpsImageDocument(fixedDocumentSequence.DocumentPaginator, dpiX, dpiY);
        }

        /// <summary>
        /// Walks pages 0 to PageCount-1 in order and draws each page's Visual. The page size is not
        /// copied to the new document.
        /// </summary>
        public static FixedDocument ConvertToXpsImageDocument(DocumentPaginator documentPaginator, int dpiX, int dpiY)
        {
            if (documentPaginator == null)
            {
                return null;
            }

            FixedDocument fixedDocument = new FixedDocument();

            DocumentPage page;
            for (int i = 0; i < documentPaginator.PageCount; i++)
            {
                page = documentPaginator.GetPage(i);

                FixedPage xpsFixedPage = new FixedPage();
                xpsFixedPage.Children.Add(CreateImage(page.Visual, dpiX, dpiY));

                PageContent xpsPageContent = new PageContent();
                ((System.Windows.Markup.IAddChild)xpsPageContent).AddChild(xpsFixedPage);

                fixedDocument.Pages.Add(xpsPageContent);
            }

            return fixedDocument;
        }

        /// <summary>
        /// Each PageContent is loaded and turned into a one-image FixedPage, keeping the order of
        /// the pages.
        /// </summary>
        public static FixedDocument ConvertToXpsImageDocument(FixedDocument fixedDocument, int dpiX, int dpiY)
        {
            if (fixedDocument == null)
            {
                return null;
            }

            FixedDocument xpsFixedDocument = new FixedDocument();
            // Copying the size makes the new document report the same page size as the source.
            xpsFixedDocument.DocumentPaginator.PageSize = fixedDocument.DocumentPaginator.PageSize;

            foreach (PageContent content in fixedDocument.Pages)
            {
                PageContent xpsPageContent = new PageContent();
                // Loads the page synchronously. With false, a page already loaded is reused rather
                // than loaded again.
                FixedPage page = content.GetPageRoot(false);

                ((System.Windows.Markup.IAddChild)xpsPageContent).AddChild(ConvertToXpsImageDocument(page, dpiX, dpiY));
                xpsFixedDocument.Pages.Add(xpsPageContent);
            }

            return xpsFixedDocument;
        }

        public static FixedPage ConvertToXpsImageDocument(FixedPage fixedPage, int dpiX, int dpiY)
        {
            if (fixedPage == null)
            {
                return null;
            }

            FixedPage xpsFixedPage = new FixedPage();
            xpsFixedPage.Children.Add(CreateImage(fixedPage, dpiX, dpiY));
            
            return xpsFixedPage;
        }

        public static FixedPage ConvertToXpsImageDocument(Visual visual, int dpiX, int dpiY)
        {
            if (visual == null)
            {
                return null;
            }

            FixedPage xpsFixedPage = new FixedPage();

            xpsFixedPage.Children.Add(CreateImage(visual, dpiX, dpiY));

            return xpsFixedPage;
        }

        /// <summary>
        /// Pixel size is the visual's bounds in 1/96-inch units × dpi / 96, with fractions cut off.
        /// For example, 816 × 1056 at 300 dpi gives a bitmap of 2550 × 3300 pixels.
        /// </summary>
        public static Image CreateImage(Visual visual, int dpiX, int dpiY)
        {
            if (visual == null)
            {
                return null;
            }

            Image image = new Image();

            // Visual 全体の大きさを取得する
            Rect visalbounds = VisualTreeHelper.GetDescendantBounds(visual);
            if (visalbounds.IsEmpty)
            {
                visalbounds = new Rect();
            }

            // Visual のビットマップを作成する
            RenderTargetBitmap visualBitmap = new RenderTargetBitmap(Math.Max(1, (int)(visalbounds.Width * dpiX / 96.0)),
                                                                     Math.Max(1, (int)(visalbounds.Height * dpiY / 96.0)),
                                                                     dpiX,
                                                                     dpiY,
                                                                     PixelFormats.Pbgra32);

            // DrawingVisual の VisualBrush に Visual の中身を描画して
            // VisualBrush を長方形で塗りつぶす
            DrawingVisual drawingVisual = new DrawingVisual();
            // The brush stretches the visual's own bounds over a rectangle at the origin. Content
            // that starts away from 0,0 is therefore drawn from the bitmap's top-left corner.
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                VisualBrush pageVisualBrush = new VisualBrush(visual);
                drawingContext.DrawRectangle(pageVisualBrush, null, new Rect(new Point(), visalbounds.Size));
            }

            // 描画する
            visualBitmap.Render(drawingVisual);
            // Because the bitmap carries the same DPI, Source.Width and Height come back in
            // 1/96-inch units. In the example above they are 816 × 1056, the original size.
            image.Source = visualBitmap;

            // Visual のスペースを確保してXpsFixedPageに配置する
            image.Measure(new Size(image.Source.Width, image.Source.Height));
            // Measure and Arrange give the Image its laid-out size before it is added to a
            // FixedPage.
            image.Arrange(new Rect(0, 0, image.Source.Width, image.Source.Height));

            return image;
        }


    }
}
