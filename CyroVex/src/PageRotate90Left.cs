/*
 * Holds whether 90-degree left rotation is on or off for a print ticket feature. Init runs the
 * base setup, then parses the feature node's selected option into m_option, which Option returns.
 * Setting Option stores the requested name in LastModifiedOption and passes it to
 * NotifyPropertyChanged when a ticket is attached, leaving m_option as parsed. The static xPath,
 * FeatureName and FeatureNamespace identify the feature for lookups.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 拡張指定機能オブジェクトクラス.左90度回転の有効／無効
    /// </summary>
    public class PageRotate90Left : FeatureOption, IPageRotate90Left
    {
        /// <summary>
        /// 左90度回転の有効／無効
        /// </summary>
        protected Rotate90LeftOption m_option;
        /// <summary>
        /// Nothing is initialised here; call Init to bind a node and ticket.
        /// </summary>
        public PageRotate90Left() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageRotate90Left(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // The boolean from Init is thrown away, hiding a failed base setup.
            Init(node, nsManager, printTicket);
        }

		#region public parrpert
		/// <summary>
		/// 左90度回転の有効／無効設定
		/// </summary>
		public Rotate90LeftOption Option
		{
			// Reports what Init parsed rather than the last value written.
			get { return m_option; }
			set
			{
				// Writes are silently dropped when no ticket owns the feature.
				if (m_printTicket == null)
					return;

				// The assignment yields the name, so storage and notification receive the same
				// text.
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

            // Parsing happens only for a non-null node; otherwise m_option keeps its previous
            // value.
            if (node != null)
            {
                m_option = this.ParseAndSet<Rotate90LeftOption>(Rotate90LeftOption.Unknown);
            }

            return true;
        }

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageRotate90Left')]";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "PageRotate90Left";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
