/*
 * Represents the vendor PageImageOptimizer feature as an ImageOptimizerOption enum. The node
 * constructor runs Init, which lets FeatureOption bind the feature and then parses its selected
 * option, falling back to Unknown. Setting Option records the value's name in LastModifiedOption
 * and raises change notification, but only once a print ticket is attached.
 */
using System.Xml;

namespace CyroVex
{
    public class PageImageOptimizer : FeatureOption, IPageImageOptimizer
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageImageOptimizer')]";
        public static readonly string FeatureName = "PageImageOptimizer";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        protected ImageOptimizerOption m_option;
        public PageImageOptimizer() { }
        public PageImageOptimizer(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        #region --- IPageImageOptimizer APIs ------------------------------------
        public ImageOptimizerOption Option
        {
            get
            {
                return m_option;
            }
            set
            {
                if (m_printTicket == null)
                    return;
                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Parsing relies on the binding base.Init performs, so a failure there ends Init with
            // false.
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {
                m_option = ParseAndSet<ImageOptimizerOption>(ImageOptimizerOption.Unknown);
            }
            return true;
        }
        #endregion
    }
}
