/*
 * Wraps a print-mode setting in the GarlaZo namespace and carries a free-form info string
 * stored on the ticket itself. Init parses the current choice from the node. The second
 * constructor runs Init at once and discards its result.
 */
namespace CyroVex
{
    using System.Xml;
    public class JobLCPrintMode : FeatureOption, IJobLCPrintMode
    {
        /// <summary>
        /// contains() matches the feature by a substring of its name, so any prefix before it is
        /// accepted.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'JobLCPrintMode')]";
        public static readonly string FeatureName = "JobLCPrintMode";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        
        /// <summary>
        /// Stored on the ticket rather than on this wrapper. Reads give null and writes are dropped
        /// when no ticket is attached.
        /// </summary>
        public string Info
        {
            get
            {
                if (m_printTicket != null)
                {
                    return m_printTicket.JobLCPrintModeInfo;
                }

                return null;
            }
            set
            {
                if (m_printTicket != null)
                {
                    m_printTicket.JobLCPrintModeInfo = value;
                }
            }
        }
        public JobLCPrintMode()
        {
        }

        public JobLCPrintMode(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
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
                m_option = ParseAndSet<LCPrintModeOption>(LCPrintModeOption.Unknown);
            }
            return true;
        }

        protected LCPrintModeOption m_option;
        public LCPrintModeOption Option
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
                // Records the choice as its enum name in LastModifiedOption and passes that name
                // to NotifyPropertyChanged. Without a ticket nothing happens.
                NotifyPropertyChanged((LastModifiedOption = value.ToString()));
            }
        }
    }
}
