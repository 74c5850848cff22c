/*
 * Holds whether 180-degree rotation is on or off for a print ticket feature. Init performs the
 * base setup and then parses the node's selected option into m_option; Option returns that value.
 * A write to Option records the requested name in LastModifiedOption and sends it through
 * NotifyPropertyChanged when a ticket is attached, without assigning m_option. The static xPath,
 * FeatureName and FeatureNamespace identify the feature for lookups.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 拡張指定機能オブジェクトクラス.180度回転の有効／無効
    /// </summary>
    public class PageRotate180 : FeatureOption, IPageRotate180
    {
        /// <summary>
        /// 180度回転の有効／無効
        /// </summary>
        protected Rotate180Option m_option;
        /// <summary>
        /// Constructs an empty object; Init supplies the node and ticket later.
        /// </summary>
        public PageRotate180() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageRotate180(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Init's return value is not checked, so a failed setup goes unnoticed.
            Init(node, nsManager, printTicket);
        }

		#region public parrpert
		/// <summary>
		/// 180度回転の有効／無効設定
		/// </summary>
		public Rotate180Option Option
		{
			// Gives the parsed option from Init; later writes do not alter it.
			get { return m_option; }
			set
			{
				// Without an owning ticket the write has no effect at all.
				if (m_printTicket == null)
					return;

				// The name is stored and announced as the same string.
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

            // A null node leaves m_option as it was while Init still reports success.
            if (node != null)
            {
                m_option = this.ParseAndSet<Rotate180Option>(Rotate180Option.Unknown);
            }

            return true;
        }

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageRotate180')]";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "PageRotate180";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
