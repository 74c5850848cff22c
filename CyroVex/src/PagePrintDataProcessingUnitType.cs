/*
 * Holds the print data processing unit type selected in a print ticket feature. Either
 * construction path ends in Init, which runs the base setup and then parses the option from the
 * feature node into m_option. Option returns that parsed value; writing it stores the requested
 * name in LastModifiedOption and raises a change notification with that name, provided a ticket is
 * attached.
 */
using System.Xml;

namespace CyroVex
{
	/// <summary>
	/// 拡張指定機能オブジェクトクラス.印刷データを処理するユニットの種類
	/// </summary>
	public class PagePrintDataProcessingUnitType : FeatureOption, IPagePrintDataProcessingUnitType
	{
		/// <summary>
		/// 選択しているプリンタの種類
		/// </summary>
		protected PrintDataProcessingUnitTypeOption m_option;
		/// <summary>
		/// No setup happens here; Init has to be called before Option reflects a ticket.
		/// </summary>
		public PagePrintDataProcessingUnitType() { }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="node">Feature node</param>
		/// <param name="nsManager">XML name space manager</param>
		/// <param name="printTicket">owning print ticket object</param>
		public PagePrintDataProcessingUnitType(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
		{
			// Init's true or false result is discarded, so the caller cannot tell whether setup
			// succeeded.
			Init(node, nsManager, printTicket);
		}

		#region public parrpert
		/// <summary>
		/// プリンタ機種設定
		/// </summary>
		public PrintDataProcessingUnitTypeOption Option
		{
			// Returns what Init parsed; the setter below never assigns m_option.
			get { return m_option; }
			set
			{
				// A write without an owning ticket does nothing, not even a notification.
				if (m_printTicket == null)
					return;

				// The assignment expression evaluates to the name, so the stored and announced
				// strings are identical.
				NotifyPropertyChanged(LastModifiedOption = value.ToString());

			}
		}
		#endregion

        /// <summary>
        /// Shallow copy init method.
        /// In order to prohibit updating feature, only copy its Xml node
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        /// <returns>true: success,  false: failure</returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
		{
			if (!base.Init(node, nsManager, printTicket))
				return false;

			// A null node skips parsing and leaves m_option unchanged while still reporting
			// success.
			if (node != null)
			{
				m_option = this.ParseAndSet<PrintDataProcessingUnitTypeOption>(PrintDataProcessingUnitTypeOption.Unknown);
			}

			return true;
		}

		#region static
		/// <summary>
		/// xPath expression for getting this feature XmlNode.
		/// </summary>
		public static string xPath = "//psf:Feature[contains(@name, 'PagePrintDataProcessingUnitType')]";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "PagePrintDataProcessingUnitType";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
		#endregion
	}
}
