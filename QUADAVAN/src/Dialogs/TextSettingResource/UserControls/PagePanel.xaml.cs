/*
 * Code-behind for a panel control whose only logic is building its XAML-defined layout on
 * construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{
	/// <summary>
	/// PagePanel.xaml の相互作用ロジック
	/// </summary>
	public partial class PagePanel : UserControl
	{
		public PagePanel()
		{
			this.InitializeComponent();
		}
	}
}
