/*
 * Holds the vendor PageDisabledmDefaultSource feature as a DisabledmDefaultSourceOption enum. The
 * node constructor calls Init, which binds the feature through FeatureOption and then parses its
 * selected option, defaulting to Unknown. Setting Option does nothing until a print ticket is
 * attached. After that it records the value's name in LastModifiedOption and raises change
 * notification.
 */
using System.Xml;

namespace CyroVex
{
    public class PageDisabledmDefaultSource : FeatureOption, IPageDisabledmDefaultSource
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageDisabledmDefaultSource')]";
        public static readonly string FeatureName = "PageDisabledmDefaultSource";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        protected DisabledmDefaultSourceOption m_option;
        public PageDisabledmDefaultSource() { }
        public PageDisabledmDefaultSource(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // The bool from Init is not examined here. Callers that need it should use the
            // parameterless constructor and call Init themselves.
            Init(node, nsManager, printTicket);
        }
        #region --- IPageDisabledmDefaultSource APIs ------------------------------------
        public DisabledmDefaultSourceOption Option
        {
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                    return;
                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }
        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {
                m_option = ParseAndSet<DisabledmDefaultSourceOption>(DisabledmDefaultSourceOption.Unknown);
            }
            return true;
        }
        #endregion
    }
}
