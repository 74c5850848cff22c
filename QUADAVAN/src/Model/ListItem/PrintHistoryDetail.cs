/*
 * A read-only detail record for one print history entry: a name plus three lists of setting
 * entries for print, paper and colour information, all fixed at construction.
 */
using System.Collections.ObjectModel;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.Model.ListItem
{
	/// <summary>
	/// プリント履歴詳細情報のデータモデル
	/// </summary>
	public class PrintHistoryDetail : UIDataContextBase
	{
		/// <summary>
		/// プリント履歴の名称
		/// </summary>
		string _name = null;

		/// <summary>
		/// 印刷情報コレクション
		/// </summary>
		ObservableCollection<WinSettingInfo> _printInformations = null;
		
		/// <summary>
		/// 用紙設定コレクション
		/// </summary>
		ObservableCollection<WinSettingInfo> _pageInformations = null;

		/// <summary>
		/// 色設定コレクション
		/// </summary>
		ObservableCollection<WinSettingInfo> _colorInformations = null;

		/// <summary>
		/// プリント履歴の名称
		/// </summary>
		public string Name
		{
			// There are no setters, so the name and the three collection references cannot change
			// after construction, though the collections themselves can still be edited.
			get
			{
				return _name;
			}
		}
		
		/// <summary>
		/// 印刷情報コレクション
		/// </summary>
		public ObservableCollection<WinSettingInfo> PrintInformations
		{
			get
			{
				return _printInformations;
			}
		}

		/// <summary>
		/// 用紙設定コレクション
		/// </summary>
		public ObservableCollection<WinSettingInfo> PageInformations
		{
			get
			{
				return _pageInformations;
			}
		}

		/// <summary>
		/// 色設定コレクション
		/// </summary>
		public ObservableCollection<WinSettingInfo> ColorInformations
		{
			get
			{
				return _colorInformations;
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="printInformations"></param>
		public PrintHistoryDetail(string name, ObservableCollection<WinSettingInfo> printInformations, ObservableCollection<WinSettingInfo> pageInformations, ObservableCollection<WinSettingInfo> colorInformations)
		{
			// Arguments are stored as given, without copies or null checks, so the caller's
			// collections are shared and any of them may be null.
			_name = name;
			_printInformations = printInformations;
			_pageInformations = pageInformations;
			_colorInformations = colorInformations;
		}
	}
}
