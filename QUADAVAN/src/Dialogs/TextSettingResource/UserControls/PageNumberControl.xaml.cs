/*
 * A user control holding one UseTotalPage flag as a dependency property, default false, so XAML,
 * bindings and styles can set it. Its XAML defines only an empty grid.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
	/// <summary>
	/// PageNumberControl.xaml の相互作用ロジック
	/// </summary>
	public partial class PageNumberControl : UserControl
	{
		/// <summary>
		/// 全ページ数を使うかどうか
		/// </summary>
		public static readonly DependencyProperty UseTotalPageProperty =
			DependencyProperty.Register("UseTotalPage", typeof(bool), typeof(PageNumberControl), new UIPropertyMetadata(false));
		/// <summary>
		/// The CLR wrapper only forwards to GetValue and SetValue; bindings and styles bypass it,
		/// so logic added here would not run for them.
		/// </summary>
		public bool UseTotalPage
		{
			get
			{
				return (bool)this.GetValue(UseTotalPageProperty);
			}
			set
			{
				this.SetValue(UseTotalPageProperty, value);
			}
		}

		public PageNumberControl()
		{
			InitializeComponent();
		}
	}
}
