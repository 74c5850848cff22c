/*
 * Holds whether one clear coat form serves every page or each page has its own for a print ticket
 * feature. Init performs the base setup and then parses the node's selected option into m_option;
 * Option returns that value. A write to Option records the requested name in LastModifiedOption and
 * sends it through NotifyPropertyChanged when a ticket is attached, without assigning m_option. The
 * static xPath, FeatureName and FeatureNamespace identify the feature for lookups. The contains()
 * path also matches the longer PageClearCoat... features; the ticket and capabilities pick the
 * right one by FeatureName and FeatureNamespace.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Feature object class: the clear coat form assignment.
    /// </summary>
    public class PageClearCoatApplyForm : FeatureOption, IPageClearCoatApplyForm
    {
        /// <summary>
        /// The clear coat form assignment.
        /// </summary>
        protected ClearCoatApplyFormOption m_option;
        /// <summary>
        /// Constructs an empty object; Init supplies the node and ticket later.
        /// </summary>
        public PageClearCoatApplyForm() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageClearCoatApplyForm(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        #region public property
        /// <summary>
        /// The clear coat form assignment setting.
        /// </summary>
        public ClearCoatApplyFormOption Option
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
                m_option = this.ParseAndSet<ClearCoatApplyFormOption>(ClearCoatApplyFormOption.Unknown);
            }

            return true;
        }

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageClearCoatApplyForm')]";
        /// <summary>
        /// Feature name
        /// </summary>
        public readonly static string FeatureName = "PageClearCoatApplyForm";
        /// <summary>
        /// feature name space
        /// </summary>
        public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion
    }
}
