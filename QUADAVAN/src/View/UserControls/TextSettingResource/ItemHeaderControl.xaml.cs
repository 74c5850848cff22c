/*
 * Header control that shows its Text dependency property in bold. The XAML binds the TextBlock to
 * Text by element name, so any value that is set or bound shows at once, and "Header" shows when
 * nothing is set.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.View.UserControls.TextSettingResource
{
    /// <summary>
    /// ItemHeaderControl.xaml の相互作用ロジック
    /// </summary>
    public partial class ItemHeaderControl : UserControl
    {
        public static readonly DependencyProperty
            TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ItemHeaderControl), 
            new UIPropertyMetadata("Header"));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }


        public ItemHeaderControl()
        {
            InitializeComponent();
        }
    }
}
