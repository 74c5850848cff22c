/*
 * Code-behind for a small header control: the constructor builds the XAML layout, and the Text
 * dependency property carries the header string for binding.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
	/// <summary>
	/// ItemHeaderControl.xaml の相互作用ロジック
	/// </summary>
	public partial class ItemHeaderControl : UserControl
	{
		public ItemHeaderControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The registered default is "Header", which is what the control shows until Text is set or
		/// bound.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
			"Text", typeof(string), typeof(ItemHeaderControl), new UIPropertyMetadata("Header"));
		public string Text

		{
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}
	}
}
