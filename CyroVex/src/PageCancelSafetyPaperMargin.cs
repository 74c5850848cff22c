/*
 * Holds whether the safety margin of the paper is cancelled for a print ticket feature. Init
 * performs the base setup and then parses the node's selected option into m_option; Option returns
 * that value. A write to Option records the requested name in LastModifiedOption and sends it
 * through NotifyPropertyChanged when a ticket is attached, without assigning m_option. The static
 * xPath, FeatureName and FeatureNamespace identify the feature for lookups.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Feature object class: the safety margin cancel setting.
    /// </summary>
    public class PageCancelSafetyPaperMargin : FeatureOption, IPageCancelSafetyPaperMargin
    {
        /// <summary>
        /// The safety margin cancel setting.
        /// </summary>
        protected CancelSafetyPaperMarginOption m_option;
        /// <summary>
        /// Constructs an empty object; Init supplies the node and ticket later.
        /// </summary>
        public PageCancelSafetyPaperMargin() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageCancelSafetyPaperMargin(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        #region public property
        /// <summary>
        /// The safety margin cancel setting setting.
        /// </summary>
        public CancelSafetyPaperMarginOption Option
        {
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                    return;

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

            if (node != null)
            {
                m_option = this.ParseAndSet<CancelSafetyPaperMarginOption>(CancelSafetyPaperMarginOption.Unknown);
            }

            return true;
        }

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageCancelSafetyPaperMargin')]";
        /// <summary>
        /// Feature name
        /// </summary>
        public readonly static string FeatureName = "PageCancelSafetyPaperMargin";
        /// <summary>
        /// feature name space
        /// </summary>
        public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
