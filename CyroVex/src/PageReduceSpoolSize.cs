/*
 * Holds the print data size reduction type used to isolate spool problems, taken from a print
 * ticket feature. Init runs the base setup and then parses the feature node's selected option into
 * m_option, which Option returns. Assigning Option leaves m_option unchanged; with a ticket
 * attached it records the requested name in LastModifiedOption and raises a change notification
 * carrying that name. The static xPath, FeatureName and FeatureNamespace identify the feature for
 * lookups.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 拡張指定機能オブジェクトクラス.スプール異常切り分け用、印刷データサイズ削減機能種別
    /// </summary>
    public class PageReduceSpoolSize : FeatureOption, IPageReduceSpoolSize
    {
        /// <summary>
        /// スプール異常切り分け用、印刷データサイズ削減機能種別
        /// </summary>
        protected ReduceSpoolSizeOption m_option;
        /// <summary>
        /// Performs no initialisation; Init must follow for a ticket to be attached.
        /// </summary>
        public PageReduceSpoolSize() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageReduceSpoolSize(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Any failure reported by Init is dropped here.
            Init(node, nsManager, printTicket);
        }

		#region public parrpert
		/// <summary>
		/// スプール異常切り分け用、印刷データサイズ削減機能種別設定
		/// </summary>
		public ReduceSpoolSizeOption Option
		{
			// Always the value produced by Init's parse, whatever was last written.
			get { return m_option; }
			set
			{
				// No ticket means the write is ignored and nothing is announced.
				if (m_printTicket == null)
					return;

				// One expression both stores the option's name and passes it to the notification.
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

            // With a null node, parsing is skipped and the previous m_option survives, yet true is
            // returned.
            if (node != null)
            {
                m_option = this.ParseAndSet<ReduceSpoolSizeOption>(ReduceSpoolSizeOption.Unknown);
            }

            return true;
        }

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageReduceSpoolSize')]";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "PageReduceSpoolSize";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
