using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using QUADAVAN.Util;
using System.Windows.Media.Imaging;


namespace QUADAVAN.Dialogs
{
    /// <summary>
    /// AboutDialogWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class AboutDialogWindow : WindowEx
    {
        public const string COPYRIGHT_STRING = "2012-2015";

        public AboutDialogWindow()
        {
            InitializeComponent();
            // The window icon comes from CommonUtility, which chooses it by operating system.
            this.Icon = CommonUtility.GetApplicationIconByOS();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ResourceStringManager manager = ResourceStringManager.GetStringManager();
            // バージョン情報を取得して表示
            string strversion = manager.GetString("IDS_DLG_ABOUT_VERSION");
            string strcopyright = manager.GetString("IDS_DLG_ABOUT_COPYRIGHT_1");

            FileVersionInfo verInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            labelAppVersion.Content = string.Format(strversion, verInfo.FileMajorPart +
                                                        "." + verInfo.FileMinorPart +
                                                        "." + verInfo.FileBuildPart);
            labelAppCopyright.Content = string.Format(strcopyright, COPYRIGHT_STRING);

            System.Drawing.Bitmap about_icon = null;
            // The icon resource is read at 48 by 48, painted onto a new bitmap of that size and
            // then converted for WPF; the stream, icon and graphics objects are disposed, but the
            // bitmap is kept for the conversion.
            using (System.IO.Stream iconStream = System.Windows.Application.GetResourceStream(new System.Uri("pack://application:,,,/QUADAVAN;component/Resources/PSP.ico")).Stream)
            {
                using (System.Drawing.Icon exeIcon = new System.Drawing.Icon(iconStream, 48, 48))
                {
                    about_icon = new System.Drawing.Bitmap(exeIcon.Width, exeIcon.Height);
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(about_icon))
                    {
                        g.DrawIcon(exeIcon, 0, 0);
                    }
                }
            }
            BitmapSource about_iconSource = Imaging.CreateBitmapSourceFromBitmap(about_icon);
            about_icon.Dispose();
            imageAppIcon.Source = about_iconSource;
        }

        // OKボタンが押された時のイベントハンドラ
        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
