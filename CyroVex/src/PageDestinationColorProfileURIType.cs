/*
 * Wraps the vendor PageDestinationColorProfileURIType feature as a typed enum option. Init lets
 * the FeatureOption base bind the XML node, namespace manager and ticket, then reads the selected
 * option into m_option with Unknown as the default. Setting Option publishes the value's name
 * through LastModifiedOption and change notification. Contains compares a candidate with the
 * current option.
 */
using System.Xml;

namespace CyroVex
{
    public class PageDestinationColorProfileURIType : FeatureOption, IPageDestinationColorProfileURIType
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageDestinationColorProfileURIType')]";
        public static readonly string FeatureName = "PageDestinationColorProfileURIType";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        private DestinationColorProfileURITypeOption m_option;

        #region --- IPageDestinationColorProfileURIType APIs ------------------------------------
        public DestinationColorProfileURITypeOption Option
        {
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                    return;
                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }
        /// <summary>
        /// The dynamic cast makes the equality bind at runtime, so the option may arrive boxed as
        /// object. A Constrained option never counts as contained.
        /// </summary>
        public override bool Contains(object option)
        {
            return Option == (dynamic)option && !(Constrained);
        }
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {
                m_option = ParseAndSet<DestinationColorProfileURITypeOption>(DestinationColorProfileURITypeOption.Unknown);
            }
            return true;
        }
        #endregion
    }
}
