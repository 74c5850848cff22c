/*
 * Wraps the border setting for several pages per sheet. JobNUpAllDocumentsContiguously looks this
 * feature up and forwards its BorderOption to it.
 */
namespace CyroVex
{
    using System.Xml;
    public class JobNUpBorder : FeatureOption, IJobNUpBorder
    {
        public static string xPath = "//psf:Feature[contains(@name, 'JobNUpBorder')]";
        public static readonly string FeatureName = "JobNUpBorder";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        private NUpBorderOption m_option;

        public NUpBorderOption Option
        {
            get
            {
                return m_option;
            }
            set
            {
                // Without an attached ticket the change is dropped. Otherwise its enum name goes
                // to LastModifiedOption and NotifyPropertyChanged.
                if (m_printTicket == null)
                {
                    return;
                }
                NotifyPropertyChanged((LastModifiedOption = value.ToString()));
            }
        }

        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }
            // A null node leaves the option at its current value after a successful base setup.
            if (node != null)
            {
                m_option = ParseAndSet<NUpBorderOption>(NUpBorderOption.Unknown);
            }
            return true;
        }
    }
}
