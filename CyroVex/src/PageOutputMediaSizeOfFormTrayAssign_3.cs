/*
 * Gives display names for the options of a tray-assignment output media size feature. An instance
 * is set up from a feature node through Init, either by the three-argument constructor or by a
 * caller after the parameterless one. GetOptionName asks the owning print ticket for its print
 * capabilities, scans this feature's capability entries for a matching option number, and only
 * when none matches hands the number to the base class lookup.
 */
using System.Linq.Expressions;
using System.Xml;
using System.Printing;

namespace CyroVex
{
	/// <summary>
	/// 拡張指定機能オブジェクトクラス.用紙トレイの割り当ての出力用紙サイズ属性
	/// </summary>
	public class PageOutputMediaSizeOfFormTrayAssign_3 : FormTrayAssignFeatureOption, IPageOutputMediaSizeOfFormTrayAssign_3
	{
		/// <summary>
		/// Does no setup of its own; Init is the path that receives the node, namespace manager and
		/// ticket.
		/// </summary>
		public PageOutputMediaSizeOfFormTrayAssign_3() { }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="node">Feature node</param>
		/// <param name="nsManager">XML name space manager</param>
		/// <param name="printTicket">owning print ticket object</param>
		public PageOutputMediaSizeOfFormTrayAssign_3(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
		{
			// The success flag returned by Init is discarded, so a failed setup is not visible to
			// whoever calls this constructor.
			Init(node, nsManager, printTicket);
		}

		#region static
		/// <summary>
		/// xPath expression for getting this feature XmlNode.
		/// </summary>
		public static string xPath = "//psf:Feature[contains(@name, 'PageOutputMediaSizeOfFormTrayAssign_3')]";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "PageOutputMediaSizeOfFormTrayAssign_3";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
		#endregion

		#region interface IFeatureOption
        /// <summary>
        /// 機能選択値に対する機能選択値の表示用文字列
        /// </summary>
        /// <param name="option">callerが定義する機能選択値</param>
        /// <returns>機能選択値の表示用文字列</returns>
        public override string GetOptionName(int option)
        {
            // Without a ticket there are no capabilities to search, and the base lookup is not
            // tried either.
            if (m_printTicket == null)
            {
                return null;
            }

            string option_name = null;
            PrintCapabilities printCaps = m_printTicket.GetPrintCapabilities();
            // The first entry whose Option equals the requested number wins; asking for 3 returns
            // the OptionName of the first entry with Option 3.
            foreach (IPageOutputMediaSizeOfFormTrayAssign_3 f in printCaps.PageOutputMediaSizeOfFormTrayAssign_3Capability)
            {
                if (option == f.Option)
                {
                    option_name = f.OptionName;
                    break;
                }
            }
            // Reached when nothing matched, including an empty capability list, or when the
            // matching entry's OptionName is null.
            if (option_name == null)
            {
                option_name = base.GetOptionName(option);
            }
            return option_name;
        }

		#endregion

	}
}
