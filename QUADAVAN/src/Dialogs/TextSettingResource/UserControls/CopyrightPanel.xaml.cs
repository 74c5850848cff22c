/*
 * Code-behind for a user control that only builds its XAML content; its Loaded handler does
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
	/// <summary>
	/// CopyrightPanel.xaml の相互作用ロジック
	/// </summary>
	public partial class CopyrightPanel : UserControl
	{
		public CopyrightPanel()
		{
			InitializeComponent();
		}

		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
		}
	}
}
