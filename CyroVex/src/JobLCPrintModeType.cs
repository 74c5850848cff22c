/*
 * Wraps the print-mode type setting in the GarlaZo namespace. The parameterless constructor
 * leaves the object unread until Init is called. The other constructor runs Init right away and
 * ignores whether it succeeded.
 */
namespace CyroVex
{
    using System.Xml;
    public class JobLCPrintModeType : FeatureOption, IJobLCPrintModeType
    {
        public static string xPath = "//psf:Feature[contains(@name, 'JobLCPrintModeType')]";
        public static readonly string FeatureName = "JobLCPrintModeType";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        public JobLCPrintModeType()
        {
        }
        public JobLCPrintModeType(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }
            if (node != null)
            {
                // Parsed only when a node is given; otherwise the option keeps its current value.
                m_option = ParseAndSet<LCPrintModeTypeOption>(LCPrintModeTypeOption.Unknown);
            }
            return true;
        }

        protected LCPrintModeTypeOption m_option;
        public LCPrintModeTypeOption Option
        {
            get
            {
                return m_option;
            }
            set
            {
                if (m_printTicket == null)
                {
                    return;
                }
                // The change is kept only as the enum name in LastModifiedOption and reported
                // through NotifyPropertyChanged.
                NotifyPropertyChanged((LastModifiedOption = value.ToString()));
            }
        }
    }
}
