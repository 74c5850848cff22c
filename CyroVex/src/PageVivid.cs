/*
 * Holds the vividness setting selected in a print ticket feature. Init runs the base setup and
 * then parses the feature node's selected option into m_option, which Option returns. A write to
 * Option leaves that field alone; when a ticket is attached, it records the requested name in
 * LastModifiedOption and raises a change notification carrying that name. The static xPath,
 * FeatureName and FeatureNamespace identify the feature for lookups.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 拡張指定機能オブジェクトクラス.鮮やかさ機能
    /// </summary>
    public class PageVivid : FeatureOption, IPageVivid
    {
        /// <summary>
        /// 鮮やかさ機能
        /// </summary>
        protected VividOption m_option;
        /// <summary>
        /// Builds an uninitialised object; Init attaches the node and ticket afterwards.
        /// </summary>
        public PageVivid() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageVivid(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Init's return value is ignored, so setup failure stays silent.
            Init(node, nsManager, printTicket);
        }

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageVivid')]";
        /// <summary>
        /// Feature name
        /// </summary>
        public readonly static string FeatureName = "PageVivid";
        /// <summary>
        /// feature name space
        /// </summary>
        public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion

		#region public parrpert
		/// <summary>
		/// 鮮やかさ機能設定
		/// </summary>
		public VividOption Option
		{
			// Yields the value parsed by Init; writes below do not replace it.
			get { return m_option; }
			set
			{
				// Without a ticket, writing does nothing.
				if (m_printTicket == null)
					return;

				// The stored name and the announced name are the same string.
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

            // Parsing is skipped for a null node, leaving m_option as before while Init reports
            // success.
            if (node != null)
            {
                m_option = this.ParseAndSet<VividOption>(VividOption.Unknown);
            }

            return true;
        }

    }
}
