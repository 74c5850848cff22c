/*
 * Borderless busy window that loads its markup and takes the application icon chosen for the
 * running OS.
 */
using System.Windows;
using QUADAVAN.Utility;

namespace QUADAVAN.Dialogs
{
    public partial class ProcessingWindow : Window
    {
        public ProcessingWindow()
        {
            InitializeComponent();
            Icon = CommonUtility.GetApplicationIconByOS();
        }
    }

}
