/*
 * Text settings dialog with one tab per kind of text. A caller picks the starting tab with
 * SelectTab before the window loads. On load the window selects that tab and asks the inherited UI
 * controller to lay out the matching settings type. The Preview button asks the same controller to
 * preview these settings.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;

using CNPSPCNT;

namespace QUADAVAN.Dialogs
{
	/// <summary>
	/// TextSettingWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class TextSettingWindow : SettingDialogWindow
	{
		#region フィールド

		/// <summary>
		/// Read only in Window_Loaded, so SelectTab has effect only when called before the window
		/// loads; Header is used otherwise.
		/// </summary>
		private TabHeader mOpeningTab = TabHeader.Header;
		public enum TabHeader
		{
			Unknown = 0,
			Header,
			Footer,
			PageNumber,
			Copyright,
			PhotoInfo,
		}

		#endregion

		public TextSettingWindow()
		{
			InitializeComponent();
		}

		#region メソッド

		public void SelectTab(TabHeader tab)
		{
			mOpeningTab = tab;
		}

		protected override CS_WINDOWTYPE windowType()
		{
			return CS_WINDOWTYPE.WINDOWTYPE_TEXTSETTING;
		}

		#endregion

		#region イベントハンドラ

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			// Tabs are numbered from 1 here and from 0 in the tab control: Header (1) selects
			// index 0, PhotoInfo (5) index 4.
			tabControl.SelectedIndex = (int)mOpeningTab - 1;
			CS_TEXTSETTINGSTYPE winSettingType = CS_TEXTSETTINGSTYPE.TEXTSETTINGSTYPE_NONE;
			switch (mOpeningTab)
			{
				case TabHeader.Header:
					winSettingType = CS_TEXTSETTINGSTYPE.TEXTSETTINGSTYPE_HEADRE;
					break;
				case TabHeader.Footer:
					winSettingType = CS_TEXTSETTINGSTYPE.TEXTSETTINGSTYPE_FOOTER;
					break;
				case TabHeader.PageNumber:
					winSettingType = CS_TEXTSETTINGSTYPE.TEXTSETTINGSTYPE_PAGENO;
					break;
				case TabHeader.Copyright:
					winSettingType = CS_TEXTSETTINGSTYPE.TEXTSETTINGSTYPE_COPYRIGHT;
					break;
				case TabHeader.PhotoInfo:
					winSettingType = CS_TEXTSETTINGSTYPE.TEXTSETTINGSTYPE_PHOTOINFO;
					break;
			}

			// Set Layout
			try
			{
				mWinUIController.OpenTextSettingWindow(winSettingType);
			}
			catch (Exception)
			{
				return;
			}
		}

		private void Button_Preview_Click(object sender, RoutedEventArgs e)
		{
			mWinUIController.PreviewDialogSettings(CS_WINDOWTYPE.WINDOWTYPE_TEXTSETTING, CS_WINDOWTYPE.WINDOWTYPE_PREVIEW);
		}
		#endregion
	}
}
