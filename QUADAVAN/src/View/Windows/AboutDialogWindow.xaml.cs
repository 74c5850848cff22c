using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Media.Imaging;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// AboutDialogWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class AboutDialogWindow : WindowEx
    {
        /// <summary>
        /// Inserted as the single argument of the IDS_DLG_ABOUT_COPYRIGHT_1 format string.
        /// </summary>
        public const string COPYRIGHT_STRING = "2012-2023";

        /// <summary>
        /// Constructor
        /// </summary>
        public AboutDialogWindow()
        {
            this.InitializeComponent();

            //発行 #24 ICONの取得方法はOSに振り分ける
            this.Icon = CommonUtility.GetApplicationIconByOS();
        }

        #region Event Handler


        /// <summary>
        /// Window.Loaded event handler
        /// ウィンドウ情報を設定します。
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ResourceStringManager sm = ResourceStringManager.GetStringManager();

            string appVersion = sm.GetString("IDS_DLG_ABOUT_VERSION");

            var versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            this.labelAppVersion.Content = string.Format(appVersion, versionInfo.FileMajorPart + "." + versionInfo.FileMinorPart + "." + versionInfo.FileBuildPart);


            string appCopyright = sm.GetString("IDS_DLG_ABOUT_COPYRIGHT_1");
            this.labelAppCopyright.Content = String.Format(appCopyright, COPYRIGHT_STRING);

            Bitmap bitmap = null;
            
            try
            {

                // Resource.Designer.cs内のIcon型変数から直接Bitmapに変換すると
                // 48×48サイズが表示されず、16×16サイズが表示されてしまう。
                // 原因が不明のため、Resource.Designer.csから取得したbyte配列からIconへ変換し
                // 変換したIconからBitmapを作成することで48×48サイズを正常に表示できるようにした。
                // コードが回りくどく、メモリ効率が悪い。
                
                using (Stream stream = CommonUtility.GetResourceStream(new Uri("pack://application:,,,/QUADAVAN;component/Resources/PSP.ico")))

                //パッケージの中からアイコンファイルを取得
                using (Icon icon = new Icon(stream, 48, 48))
                {
                    //ビットマップに変換する
                    bitmap = new Bitmap(icon.Width, icon.Height);

                    // The bitmap takes the icon's own size, so the 48×48 frame requested from the
                    // stream sets its dimensions.
                    using (Graphics g = Graphics.FromImage(bitmap))
                    { g.DrawIcon(icon, 0, 0); }
                }

                // Bitmap型からBitmapSource型へ変換
                BitmapSource bitmapSrc = QUADAVAN.View.Windows.Imaging.CreateBitmapSourceFromBitmap(bitmap);

                // BitmapSourceをImage.Sourceに代入する。
                this.imageAppIcon.Source = bitmapSrc;
            }
            catch
            {
                // アイコンの読み込みに失敗しても、画像は表示しない
            }
            finally
            {
                // The bitmap is disposed in every case; the displayed image does not depend on it,
                // because the helper decodes the pixels into a new frozen bitmap before returning.
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
            }



        }



        private void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            // Modalにして、OKボタンを押下したときはDialogResultをtrueにしてDialogを閉じる
            DialogResult = true;
        }

        #endregion

    }




    /// <summary>
    /// Converts a GDI+ Bitmap to a WPF BitmapSource by encoding it as PNG in memory and decoding it
    /// back; it throws on null input but returns null when encoding or decoding fails.
    /// </summary>
    public static class Imaging
    {
        /// <summary>
        /// BitmapからBitmapSourceへ変換する
        /// </summary>
        /// <param name="bitmap">Drawing.Bitmap型オブジェクト</param>
        /// <returns>変換後Windows.Media.Imaging.BitmapSource型オブジェクト</returns>
        public static System.Windows.Media.Imaging.BitmapSource CreateBitmapSourceFromBitmap(Bitmap bitmap)
        {
            if (bitmap == null) { throw new ArgumentNullException("bitmap"); }

            using (var stream = new MemoryStream())
            {
                try
                {
                    // Bitmapの場合、BitmapImageに直接変換できないので、
                    // BitmapからpngでMemoryStreamに保存してからデコードして変換する
                    bitmap.Save(stream, ImageFormat.Png);
                    // Rewinds the stream so the decoder reads the PNG from its first byte.
                    stream.Seek(0, System.IO.SeekOrigin.Begin);

                    // OnLoad makes the decoder read every pixel now, so the stream can be disposed
                    // when the using block ends.
                    System.Windows.Media.Imaging.BitmapDecoder bitmapDecoder =
                        System.Windows.Media.Imaging.BitmapDecoder.Create(
                        stream,
                        System.Windows.Media.Imaging.BitmapCreateOptions.PreservePixelFormat,
                        System.Windows.Media.Imaging.BitmapCacheOption.OnLoad);

                    // Single expects exactly one frame, which a PNG provides; Freeze makes the
                    // result read-only and usable across threads.
                    var result = new System.Windows.Media.Imaging.WriteableBitmap(bitmapDecoder.Frames.Single());
                    result.Freeze();

                    return result;
                }
                catch (Exception) { return null; }
            }
        }
    }
}
