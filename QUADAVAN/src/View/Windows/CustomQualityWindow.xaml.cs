/*
 * Code-behind for the custom print quality dialog. WindowType tells the SettingDialogWindow base
 * which window this is, and on Loaded the slider starts at the model's
 * CurrentPrintQualityForDialog.
 */
using System.Windows;
using QUADAVAN.ViewModel.Windows;
using QUADAVAN.Utility;
using QUADAVAN.Model;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// CustomQualityWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class CustomQualityWindow : SettingDialogWindow
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomQualityWindow()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(OnLoaded);
        }
       
        protected override CS_WINDOWTYPE WindowType()
        {
            return CS_WINDOWTYPE.CUSTOMQUALITY;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The as cast gives null when DataContext is not a CustomQualityWindowViewModel, and
            // the next line then throws.
            var vm = this.DataContext as CustomQualityWindowViewModel;
            var dataModel = vm.DataModel;

            // スライダー用の値を代入
            this.sliderQuality.QualityValue = dataModel.MainPrintSetting.CurrentPrintQualityForDialog;
        }
    }
}
