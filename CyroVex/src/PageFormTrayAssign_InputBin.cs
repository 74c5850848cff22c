/*
 * Exposes the vendor PageFormTrayAssign_InputBin feature, which carries a tray's input bin, as an
 * InputBinOption enum. Init binds the feature through FeatureOption and then parses the selected
 * bin with Unknown as the default. When a print ticket is present, assigning Option publishes the
 * bin's name through LastModifiedOption and change notification.
 */
using System.Xml;

namespace CyroVex
{
    public class PageFormTrayAssign_InputBin : FeatureOption, IPageFormTrayAssign_InputBin
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageFormTrayAssign_InputBin')]";
        public static readonly string FeatureName = "PageFormTrayAssign_InputBin";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        protected InputBinOption m_option;
        public PageFormTrayAssign_InputBin() { }
        public PageFormTrayAssign_InputBin(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        #region --- IPageFormTrayAssign_InputBin APIs ------------------------------------
        public InputBinOption Option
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
                m_option = ParseAndSet<InputBinOption>(InputBinOption.Unknown);
            }
            return true;
        }
        #endregion
    }
}
