namespace QUADAVAN.View.UserControls.TextSettingResource
{
    using System.CodeDom.Compiler;
    using System.Windows.Controls;

    /// <summary>
    /// CopyrightPanel.xaml の相互作用ロジック
    /// </summary>
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class CopyrightPanel : UserControl
    {
        #region ctors

        /// <summary>
        /// コンストラクター
        /// </summary>
        public CopyrightPanel()
        {
            InitializeComponent();
        }

        #endregion
    }
}
