/*
 * Reads and edits the vendor PageDisableApplicationICM feature as a DisableApplicationICMOption
 * value. Init chains to FeatureOption.Init, stops with false if that fails, and otherwise parses
 * the node's selected option with Unknown as the fallback. Once a print ticket is attached, the
 * Option setter publishes the chosen value's name via LastModifiedOption and
 * NotifyPropertyChanged.
 */
using System.Xml;

namespace CyroVex
{
    public class PageDisableApplicationICM : FeatureOption, IPageDisableApplicationICM
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageDisableApplicationICM')]";
        public static readonly string FeatureName = "PageDisableApplicationICM";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        protected DisableApplicationICMOption m_option;
        public PageDisableApplicationICM() { }
        public PageDisableApplicationICM(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        #region --- IPageDisableApplicationICM APIs --------------------
        public DisableApplicationICMOption Option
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
            // Parsing depends on the state base.Init sets up, so it must run first, and a failure
            // there is passed straight back to the caller.
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {
                m_option = ParseAndSet<DisableApplicationICMOption>(DisableApplicationICMOption.Unknown);
            }
            return true;
        }
        #endregion
    }
}
