/*
 * Wraps the vendor PageOperationOfICCProfileType feature as an OperationOfICCProfileTypeOption
 * enum. Init lets FeatureOption bind the node, namespace manager and ticket, returns false if that
 * fails, and otherwise parses the selected option with Unknown as the default. The Option setter
 * publishes the value's name through LastModifiedOption and NotifyPropertyChanged.
 */
using System.Xml;

namespace CyroVex
{
    public class PageOperationOfICCProfileType : FeatureOption, IPageOperationOfICCProfileType
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageOperationOfICCProfileType')]";
        public static readonly string FeatureName = "PageOperationOfICCProfileType";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        protected OperationOfICCProfileTypeOption m_option;

        public PageOperationOfICCProfileType() { }
        public PageOperationOfICCProfileType(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        #region --- IPageOperationOfICCProfileType APIs ------------------------------------
        public OperationOfICCProfileTypeOption Option
        {
            get 
            {
                return m_option; 
            }
            set 
            {
                // An object built without a print ticket ignores assignments, so nothing is
                // recorded or announced.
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
                // Skipped for a null node, leaving m_option at its earlier value.
                m_option = ParseAndSet<OperationOfICCProfileTypeOption>(OperationOfICCProfileTypeOption.Unknown);
            }
            return true;
        }
        #endregion
    }
}
