/*
 * Splash window that cancels every close request, including system ones, until its own Close
 * method is called; that method sets CanClose first.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// SplashScreen.xaml の相互作用ロジック
    /// </summary>
    public partial class SplashScreen : Window
    {
        public SplashScreen()
        {
            InitializeComponent();
            CanClose = false;
        }

        public bool CanClose { get; set; }

        protected override void OnClosing(CancelEventArgs e)
        {
            e.Cancel = !this.CanClose;
            base.OnClosing(e);
        }

        /// <summary>
        /// Hides Window.Close with new, so a call made through a Window-typed reference skips
        /// CanClose and is cancelled.
        /// </summary>
        public new void Close()
        {
            this.CanClose = true;
            base.Close();
        }
    }
}
