/*
 * Wraps the print preview setting in the GarlaZo namespace. Init parses the current choice,
 * and the Option setter records changes.
 */
namespace CyroVex
{
    using System.Xml;
    public class JobPreview : FeatureOption, IJobPreview
    {
        public static string xPath = "//psf:Feature[contains(@name, 'JobPreview')]";
        public static readonly string FeatureName = "JobPreview";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        public JobPreview()
        {
        }

        /// <summary>
        /// Runs Init straight away and ignores its result, so a failed base setup still yields an
        /// object.
        /// </summary>
        public JobPreview(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        protected PreviewOption m_option;
        public PreviewOption Option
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
                // Only the enum name is recorded, in LastModifiedOption, and then reported through
                // NotifyPropertyChanged.
                NotifyPropertyChanged((LastModifiedOption = value.ToString()));
            }
        }

        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }
            // A null node skips parsing and leaves the option as it was.
            if (node != null)
            {
                m_option = ParseAndSet<PreviewOption>(PreviewOption.Unknown);
            }
            return true;
        }
    }
}
