/*
 * Code-behind for a user control whose markup is empty; the constructor only loads that markup
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.View.UserControls.TextSettingResource
{
	/// <summary>
	///  PositionCheckBoxControl.xaml の相互作用ロジック
	/// </summary>
	public partial class PositionCheckBoxControl : UserControl
	{
		public PositionCheckBoxControl()
		{
			this.InitializeComponent();
		}
	}
}
