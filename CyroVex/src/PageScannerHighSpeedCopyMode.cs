/*
 * Holds the high-speed output mode for stored images, as selected in a print ticket feature. Init
 * runs the base setup and then parses the node's selected option into m_option; Option reads that
 * field. Writing Option does not assign the field: with a ticket attached, the requested name is
 * stored in LastModifiedOption and passed to NotifyPropertyChanged. The static xPath, FeatureName
 * and FeatureNamespace identify the feature for lookups.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 拡張指定機能オブジェクトクラス.蓄積画像高速出力モード
    /// </summary>
    public class PageScannerHighSpeedCopyMode : FeatureOption, IPageScannerHighSpeedCopyMode
    {
        /// <summary>
        /// 蓄積画像高速出力モード
        /// </summary>
        protected ScannerHighSpeedCopyModeOption m_option;
        /// <summary>
        /// No initialisation here; a node and ticket come only through Init.
        /// </summary>
        public PageScannerHighSpeedCopyMode() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageScannerHighSpeedCopyMode(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Discards the result of Init, so a failed base setup is not reported.
            Init(node, nsManager, printTicket);
        }

		#region public parrpert
		/// <summary>
		/// 蓄積画像高速出力モード設定
		/// </summary>
		public ScannerHighSpeedCopyModeOption Option
		{
			// Always the option parsed in Init, regardless of later writes.
			get { return m_option; }
			set
			{
				// A write without an owning ticket is dropped with no notification.
				if (m_printTicket == null)
					return;

				// One expression sets LastModifiedOption to the name and hands that name to the
				// notification.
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

            // A null node means no parse; m_option keeps its prior value and true is still
            // returned.
            if (node != null)
            {
                m_option = this.ParseAndSet<ScannerHighSpeedCopyModeOption>(ScannerHighSpeedCopyModeOption.Unknown);
            }

            return true;
        }
        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageScannerHighSpeedCopyMode')]";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "PageScannerHighSpeedCopyMode";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
