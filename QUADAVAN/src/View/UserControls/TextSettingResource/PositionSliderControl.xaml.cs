namespace QUADAVAN.View.UserControls.TextSettingResource
{
    using System.CodeDom.Compiler;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// PositionSliderControl.xaml の相互作用ロジック
    /// </summary>
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class PositionSliderControl : UserControl
    {
        #region fields


        /// <summary>
        /// プロパティValueを定義
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(int), typeof(PositionSliderControl), new UIPropertyMetadata(0));

        /// <summary>
        /// プロパティMinimumを定義
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(int), typeof(PositionSliderControl), new UIPropertyMetadata(0));

        /// <summary>
        /// プロパティMaximumを定義
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(int), typeof(PositionSliderControl), new UIPropertyMetadata(100));

        #endregion

        #region ctors

        /// <summary>
        /// コンストラクター
        /// </summary>
        public PositionSliderControl()
        {
            InitializeComponent();
        }

        #endregion

        #region properties


        /// <summary>
        /// Value for the slider control.
        /// </summary>
        public int Value
        {
            set
            {
                if (Value == value) return;

                if (value > Maximum) { value = Maximum; }
                else if (value < Minimum) { value = Minimum; }

                SetValue(ValueProperty, value);
            }
            get { return (int)GetValue(ValueProperty); }
        }

        /// <summary>
        /// Minimum for the slider control.
        /// </summary>
        public int Minimum
        {
            set
            {
                SetValue(MinimumProperty, value);
            }
            get { return (int)GetValue(MinimumProperty); }
        }

        /// <summary>
        /// Maximum for the slider control.
        /// </summary>
        public int Maximum
        {
            set 
            {
                SetValue(MaximumProperty, value);
            }
            get { return (int)GetValue(MaximumProperty); }
        }

        #endregion

        /// <summary>
        /// テキストボックスのフォーカスが外れた場合、そのテキストをBindingさせます。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void OnTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }
    }
}
