/*
 * Holds the option telling whether data-size reduction is linked to port selection, as read from a
 * print ticket feature. Construction leads to Init, which runs the base setup and parses the
 * node's selected option into m_option. Option reads that field; writing it does not change the
 * field but records the requested name in LastModifiedOption and passes it to
 * NotifyPropertyChanged, only when a ticket is attached. The static xPath, FeatureName and
 * FeatureNamespace identify the feature for lookups.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 拡張指定機能オブジェクトクラス.データサイズ削減機能とポート選択の関連有無
    /// </summary>
    public class PageReduceDataSizeMatchPort : FeatureOption, IPageReduceDataSizeMatchPort
    {
        /// <summary>
        /// データサイズ削減機能とポート選択の関連有無
        /// </summary>
        protected ReduceDataSizeMatchPortOption m_option;
        /// <summary>
        /// Leaves m_option at its enum default until Init is called.
        /// </summary>
        public PageReduceDataSizeMatchPort() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageReduceDataSizeMatchPort(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Setup result is ignored here; a failed base Init leaves the object without a parsed
            // option.
            Init(node, nsManager, printTicket);
        }

		#region public parrpert
		/// <summary>
		/// データサイズ削減機能とポート選択の関連有無設定
		/// </summary>
		public ReduceDataSizeMatchPortOption Option
		{
			// Reflects the parse done in Init, not the most recent write.
			get { return m_option; }
			set
			{
				// Writes are discarded without notification when no ticket owns this feature.
				if (m_printTicket == null)
					return;

				// Stores the enum's name and announces that same string in one step.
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

            // Only a non-null node is parsed; otherwise Init still returns true with m_option
            // untouched.
            if (node != null)
            {
                m_option = this.ParseAndSet<ReduceDataSizeMatchPortOption>(ReduceDataSizeMatchPortOption.Unknown);
            }

            return true;
        }

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageReduceDataSizeMatchPort')]";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "PageReduceDataSizeMatchPort";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
