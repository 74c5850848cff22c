/*
 * Wraps the pages-per-sheet setting and gathers the page order and border settings from the same
 * ticket. Init parses the current choice, then looks up the two related wrappers. The pass-through
 * properties use those wrappers and fall back to Unknown when one is null. The number of pages per
 * sheet is read lazily from a scored property of the option and then cached.
 */
namespace CyroVex
{
    using System.Xml;
    public class JobNUpAllDocumentsContiguously : FeatureOption, IJobNUpAllDocumentsContiguously
    {
        /// <summary>
        /// Key of the scored property that holds the count of pages placed on one sheet.
        /// </summary>
        public static readonly string ScoredProperty_PagesPerSheet = "psk:PagesPerSheet";

        public static string xPath = "//psf:Feature[@name='psk:JobNUpAllDocumentsContiguously']";
        public static readonly string FeatureName = "psk:JobNUpAllDocumentsContiguously";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;
        private JobNUpOption m_option;
        /// <summary>
        /// Set by Init from the same ticket. It may be null, which the pass-through properties
        /// check.
        /// </summary>
        private PresentationDirection m_presentationDirection;
        private JobNUpBorder m_borderOption;

        public JobNUpOption Option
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

        public PresentationDirectionOption PresentationDirectionOption
        {
            get
            {
                if (m_presentationDirection != null)
                {
                    return m_presentationDirection.Option;
                }
                return PresentationDirectionOption.Unknown;
            }
            set
            {
                if (m_presentationDirection != null)
                {
                    m_presentationDirection.Option = value;
                }
            }
        }

        public NUpBorderOption BorderOption
        {
            get
            {
                if (m_borderOption != null)
                {
                    return m_borderOption.Option;
                }
                return NUpBorderOption.Unknown;
            }
            set
            {
                if (m_borderOption != null)
                {
                    m_borderOption.Option = value;
                }
            }
        }

        /// <summary>
        /// -1 means not read yet. The getter reads the scored property on first use and keeps the
        /// result.
        /// </summary>
        private int _pagesPerSheet = -1;

        public int PagesPerSheet
        {
            get
            {
                // For example, the first get reads 4 and stores it, and later gets return 4
                // without reading again. A read that yields -1 is repeated on the next get.
                if (_pagesPerSheet == -1)
                {
                    _pagesPerSheet = GetScoredProperty<int>(ScoredProperty_PagesPerSheet, (string)null);
                }
                return _pagesPerSheet;
            }
        }

        /// <summary>
        /// True only for an equal option on a feature that is not Constrained. The dynamic cast
        /// defers the == comparison to run time.
        /// </summary>
        public override bool Contains(object option)
        {
            return Option == (dynamic)option && !Constrained;
        }

        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }
            if (node != null)
            {
                m_option = ParseAndSet<JobNUpOption>(JobNUpOption.Unknown);
            }
            // Each lookup is skipped without a ticket, leaving that wrapper null.
            if (m_printTicket != null)
            {
                m_presentationDirection = m_printTicket.GetFeature<PresentationDirection>(PresentationDirection.xPath, PresentationDirection.FeatureName, PresentationDirection.FeatureNamespace);
            }
            if (m_printTicket != null)
            {
                m_borderOption = m_printTicket.GetFeature<JobNUpBorder>(JobNUpBorder.xPath, JobNUpBorder.FeatureName, JobNUpBorder.FeatureNamespace);
            }
            return true;
        }
    }
}
