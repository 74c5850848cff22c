/*
 * Represents the vendor PageDriverMatchingMode feature as a DriverMatchingModeOption enum. Init
 * has FeatureOption bind the node, namespace manager and print ticket, then parses the selected
 * option with Unknown as the fallback. The Option setter sends the value's name through
 * LastModifiedOption and NotifyPropertyChanged, and is ignored while no print ticket is attached.
 */
using System.Xml;

namespace CyroVex
{
    public class PageDriverMatchingMode : FeatureOption, IPageDriverMatchingMode
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageDriverMatchingMode')]";
        public static readonly string FeatureName = "PageDriverMatchingMode";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        protected DriverMatchingModeOption m_option;
        public PageDriverMatchingMode() { }
        public PageDriverMatchingMode(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            // With a null node, parsing is skipped and m_option keeps its earlier value, which is
            // the enum's zero value on a fresh object.
            if (node != null)
            {
                m_option = ParseAndSet<DriverMatchingModeOption>(DriverMatchingModeOption.Unknown);
            }
            return true;
        }
        // IPageDriverMatchingMode
        #region --- IPageDriverMatchingMode APIs ------------------------------------
        public DriverMatchingModeOption Option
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
    }
}
