namespace QUADAVAN.View.UserControls.TextSettingResource
{
    using System.CodeDom.Compiler;
    using System.Windows.Controls;

    /// <summary>
    /// InformationPanel.xaml の相互作用ロジック
    /// </summary>
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class InformationPanel : UserControl
    {
        #region ctors

        /// <summary>
        /// コンストラクター
        /// </summary>
        public InformationPanel()
        {
            InitializeComponent();
        }

        #endregion
    }
}
