/*
 * Wraps the two-sided printing setting of a print ticket and gathers the related binding, duplex
 * mode, duplex type and margin adjustment settings into one object. Init must run first. It checks
 * the base setup, looks up each related feature in the same ticket, and parses the current
 * duplexing choice from the node. The pass-through properties then read from and write to those
 * related wrappers. When a wrapper is null they fall back to Unknown or 0 and drop writes.
 */
namespace CyroVex
{
    using System.Xml;
    public class JobDuplexAllDocumentsContiguously : FeatureOption, IJobDuplexAllDocumentsContiguously
    {
        public static string xPath = "//psf:Feature[@name = 'psk:JobDuplexAllDocumentsContiguously']";
        public static readonly string FeatureName = "psk:JobDuplexAllDocumentsContiguously";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;
        /// <summary>
        /// Related features found in the same ticket during Init. Any of them may be null, which
        /// every pass-through property below checks.
        /// </summary>
        private JobBindAllDocuments m_binding;
        private JobDuplexMode m_duplexMode;
        private JobDuplexType m_duplexType;
        private PageAutoDuplexMarginAdjustment m_marginAdjustment;
        private DuplexingOption m_option;

        /// <summary>
        /// The getter returns the choice parsed in Init. The setter does nothing without an
        /// attached ticket. Otherwise it records the new choice as its enum name in
        /// LastModifiedOption and passes that name to NotifyPropertyChanged.
        /// </summary>
        public DuplexingOption Option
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
                NotifyPropertyChanged((LastModifiedOption = value.ToString()));
            }
        }

        public BindingOption BindingOption
        {
            get
            {
                if (m_binding != null)
                {
                    return m_binding.Option;
                }
                return BindingOption.Unknown;
            }
            set
            {
                if (m_binding != null)
                {
                    m_binding.Option = value;
                }
            }
        }

        /// <summary>
        /// Reads and writes the margin through the binding wrapper. Without one the getter gives 0
        /// and the setter drops the value.
        /// </summary>
        public int BindingMargin
        {
            get
            {
                if (m_binding != null)
                {
                    return m_binding.BindingMargin;
                }
                return 0;
            }
            set
            {
                if (m_binding != null)
                {
                    m_binding.BindingMargin = value;
                }
            }
        }

        public DuplexModeOption DuplexModeOption
        {
            get
            {
                if (m_duplexMode != null)
                {
                    return m_duplexMode.Option;
                }
                return DuplexModeOption.Unknown;
            }
            set
            {
                if (m_duplexMode != null)
                {
                    m_duplexMode.Option = value;
                }
            }
        }

        public DuplexTypeOption DuplexTypeOption
        {
            get
            {
                if (m_duplexType != null)
                {
                    return m_duplexType.Option;
                }
                return DuplexTypeOption.Unknown;
            }
            set
            {
                if (m_duplexType != null)
                {
                    m_duplexType.Option = value;
                }
            }
        }

        public MarginAdjustmentOption MarginAdjustmentOption
        {
            get
            {
                if (m_marginAdjustment != null)
                {
                    return m_marginAdjustment.Option;
                }
                return MarginAdjustmentOption.Unknown;
            }
            set
            {
                if (m_marginAdjustment != null)
                {
                    m_marginAdjustment.Option = value;
                }
            }
        }

        /// <summary>
        /// True only when the given option equals the current choice and the feature is not
        /// Constrained. The dynamic cast defers the == comparison to run time, so an object
        /// argument can be compared with the enum.
        /// </summary>
        public override bool Contains(object option)
        {
            return Option == (dynamic)option && !Constrained;
        }

        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // If the base setup fails, nothing else is read and the related wrappers stay unset.
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }
            if (m_printTicket != null)
            {
                // Each lookup searches the ticket by XPath, feature name and namespace, using the
                // static fields each wrapper class exposes.
                m_binding = m_printTicket.GetFeature<JobBindAllDocuments>(JobBindAllDocuments.xPath, JobBindAllDocuments.FeatureName, JobBindAllDocuments.FeatureNamespace);
                m_duplexMode = m_printTicket.GetFeature<JobDuplexMode>(JobDuplexMode.xPath, JobDuplexMode.FeatureName, JobDuplexMode.FeatureNamespace);
                m_duplexType = m_printTicket.GetFeature<JobDuplexType>(JobDuplexType.xPath, JobDuplexType.FeatureName, JobDuplexType.FeatureNamespace);
                m_marginAdjustment = m_printTicket.GetFeature<PageAutoDuplexMarginAdjustment>(PageAutoDuplexMarginAdjustment.xPath, PageAutoDuplexMarginAdjustment.FeatureName, PageAutoDuplexMarginAdjustment.FeatureNamespace);
            }
            if (node != null)
            {
                m_option = ParseAndSet<DuplexingOption>(DuplexingOption.Unknown);
            }
            return true;
        }
    }
}
