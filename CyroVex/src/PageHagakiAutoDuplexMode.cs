/*
 * Wraps the vendor PageHagakiAutoDuplexMode feature as a HagakiAutoDuplexModeOption enum. Init
 * first lets FeatureOption bind the node, namespace manager and ticket, returning false if that
 * fails, then parses the selected option with Unknown as the fallback. Setting Option stores the
 * value's name in LastModifiedOption and passes that same string to NotifyPropertyChanged.
 */
using System.Xml;

namespace CyroVex
{
    public class PageHagakiAutoDuplexMode : FeatureOption, IPageHagakiAutoDuplexMode
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageHagakiAutoDuplexMode')]";
        public static readonly string FeatureName = "PageHagakiAutoDuplexMode";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        protected HagakiAutoDuplexModeOption m_option;
        public PageHagakiAutoDuplexMode() { }
        public PageHagakiAutoDuplexMode(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        #region --- IPageHagakiAutoDuplexMode APIs ------------------------
        public HagakiAutoDuplexModeOption Option
        {
            get { return m_option; }
            set
            {
                // Nothing is recorded or announced until a print ticket is attached.
                if (m_printTicket == null)
                    return;
                NotifyPropertyChanged(LastModifiedOption=value.ToString());
            }
        }
        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {
                // Unknown is what ParseAndSet is given as the default for this feature.
                m_option = ParseAndSet<HagakiAutoDuplexModeOption>(HagakiAutoDuplexModeOption.Unknown);
            }
            return true;
        }
        #endregion
    }
}
