/*
 * Splash window that ignores close requests until the application closes it through its own Close
 * method, which sets CanClose first.
 */
using System.Windows;
using System.ComponentModel;

namespace QUADAVAN
{
    /// <summary>
    /// SplashScreen.xaml の相互作用ロジック
    /// </summary>
    public partial class SplashScreen : Window
    {
        public bool CanClose { get; set; }

        public SplashScreen()
        {
            InitializeComponent();
            this.CanClose = false;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // System的にCloseされた場合はキャンセル
            // Closeメソッドから呼び出されたらCanCloseはtrueになっている
            e.Cancel = !this.CanClose;

            base.OnClosing(e);
        }

        /// <summary>
        /// This hides Window.Close rather than overriding it, so a call through a Window-typed
        /// reference is cancelled in OnClosing.
        /// </summary>
        public new void Close()
        {
            this.CanClose = true;

            // 親クラスのメソッドを呼び出す
            base.Close();
        }

    }
}
