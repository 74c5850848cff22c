/*
 * Models the vendor PageDisableApplicationColorProfile feature as a
 * DisableApplicationColorProfileOption enum. Construction with a node runs Init, which first lets
 * FeatureOption bind the node, namespace manager and ticket and only then parses the selected
 * option, falling back to Unknown. Assigning Option hands the value's name to LastModifiedOption
 * and raises change notification.
 */
using System.Xml;

namespace CyroVex
{
    public class PageDisableApplicationColorProfile : FeatureOption, IPageDisableApplicationColorProfile
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageDisableApplicationColorProfile')]";
        public static readonly string FeatureName = "PageDisableApplicationColorProfile";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        protected DisableApplicationColorProfileOption m_option;
        public PageDisableApplicationColorProfile() { }
        public PageDisableApplicationColorProfile(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        #region --- IPageDisableApplicationColorProfile APIs ------------------------------------
        public DisableApplicationColorProfileOption Option
        {
            get { return m_option; }
            set
            {
                // Without a print ticket there is nothing to modify, so the assignment is ignored
                // and no notification is raised.
                if (m_printTicket == null)
                    return;
                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {
                m_option = ParseAndSet<DisableApplicationColorProfileOption>(DisableApplicationColorProfileOption.Unknown);
            }
            return true;
        }
        #endregion

    }
}
