/*
 * Holds which area of the page the clear coat covers for a print ticket feature. Init performs the
 * base setup and then parses the node's selected option into m_option; Option returns that value. A
 * write to Option records the requested name in LastModifiedOption and sends it through
 * NotifyPropertyChanged when a ticket is attached, without assigning m_option. The static xPath,
 * FeatureName and FeatureNamespace identify the feature for lookups. The contains() path also
 * matches the longer PageClearCoat... features; the ticket and capabilities pick the right one by
 * FeatureName and FeatureNamespace.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Feature object class: the clear coat area.
    /// </summary>
    public class PageClearCoat : FeatureOption, IPageClearCoat
    {
        /// <summary>
        /// The clear coat area.
        /// </summary>
        protected ClearCoatOption m_option;
        /// <summary>
        /// Constructs an empty object; Init supplies the node and ticket later.
        /// </summary>
        public PageClearCoat() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageClearCoat(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        #region public property
        /// <summary>
        /// The clear coat area setting.
        /// </summary>
        public ClearCoatOption Option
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
                m_option = this.ParseAndSet<ClearCoatOption>(ClearCoatOption.Unknown);
            }

            return true;
        }

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageClearCoat')]";
        /// <summary>
        /// Feature name
        /// </summary>
        public readonly static string FeatureName = "PageClearCoat";
        /// <summary>
        /// feature name space
        /// </summary>
        public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
