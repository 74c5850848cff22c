/*
 * Represents the vendor booklet feature and fronts its three sub-features. During Init it fetches
 * the blank-page, border and staple-side features from the print ticket and keeps them. The
 * matching properties forward to their Option values, or report Unknown when a feature was not
 * found. The staple margin is not held here; it is read and written as the ticket parameter
 * JobBookletStapleMargin. Init must run with a ticket before any forwarding property has an
 * effect.
 */
using System.Xml;

namespace CyroVex
{
    public class JobBooklet : FeatureOption, IJobBooklet
    {
        #region static members
        public const int NotSetValue = -1;
        /// <summary>
        /// The substring 'JobBooklet' also occurs in the names of the three booklet sub-features,
        /// so this path can match their nodes as well.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'JobBooklet')]";
        public static readonly string FeatureName = "JobBooklet";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        public static readonly string ScoredProperty_StapleMargin = "StapleMargin";

        #endregion


        #region Properties

        public int StapleMargin
        {
            get
            {
                // Without a ticket the margin reads as 0; otherwise each read also overwrites
                // _stapleMarginDef through the out argument.
                if (m_printTicket == null)
                    return 0;
                return m_printTicket.GetParameter<int>("JobBookletStapleMargin", null, out _stapleMarginDef);
            }
            set
            {
                // Without a ticket the value is discarded, and nothing is cached locally.
                if (m_printTicket != null)
                    m_printTicket.SetParameter<int>("JobBookletStapleMargin", null, value);
            }
        }

        public override object GetScoredProperty(string propertyName)
        {
            // Only the prefixed name 'ns0000:StapleMargin' is answered. It returns m_stapleMargin
            // boxed, which starts at NotSetValue (-1), rather than the ticket parameter behind
            // StapleMargin.
            if (propertyName == ("ns0000:" + ScoredProperty_StapleMargin))
            {
                return m_stapleMargin;
            }
            return null;
        }
        /// <summary>
        /// Unknown stands for a sub-feature that Init did not find or never fetched; the setter
        /// likewise does nothing in that case, and the two properties below follow the same rule.
        /// </summary>
        public BookletBlankPageOption BookletBlankPageOption
        {
            get
            {
                if (m_bookletBlankPage != null)
                    return m_bookletBlankPage.Option;
                else return BookletBlankPageOption.Unknown;
            }
            set
            {
                if (m_bookletBlankPage != null)
                    m_bookletBlankPage.Option = value;
            }
        }
        public BookletBorderOption BookletBorderOption
        {
            get
            {
                if (m_bookletBorder != null)
                    return m_bookletBorder.Option;
                else return BookletBorderOption.Unknown;
            }
            set
            {
                if (m_bookletBorder != null)
                    m_bookletBorder.Option = value;
            }
        }
        public BookletStapleSideOption BookletStapleSideOption
        {
            get
            {
                if (m_bookletStapleSide != null)
                    return m_bookletStapleSide.Option;
                else return BookletStapleSideOption.Unknown;
            }
            set
            {
                if (m_bookletStapleSide != null)
                    m_bookletStapleSide.Option = value;
            }
        }

        public BookletOption Option
        {
            get
            {
                return m_option;
            }
            set
            {
                if (m_printTicket != null)
                {
                    // m_option keeps its parsed value; only the value's name goes to
                    // LastModifiedOption and NotifyPropertyChanged.
                    NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }
        #endregion

        #region Private

        private int m_stapleMargin = NotSetValue;
        private BookletOption m_option;
        private ParameterDef _stapleMarginDef;
        private JobBookletBlankPage m_bookletBlankPage;
        private JobBookletBorder m_bookletBorder;
        private JobBookletStapleSide m_bookletStapleSide;

        #endregion

        #region Constructor

        /// <summary>
        /// Construct a booklet setting mechanism.
        /// </summary>
        public JobBooklet()
        {
            m_stapleMargin = NotSetValue;
        }
        /// <summary>
        /// Checks if option matches the current options of the feature.
        /// </summary>
        /// <param name="option">BookletOption enumeration to compare to.</param>
        /// <returns>True if they match.</returns>
        public override bool Contains(object option)
        {
            // Matches only an equal BookletOption compared at run time, and never while the
            // feature is constrained.
            return (Option == (dynamic)option) && !Constrained;
        }

        #endregion
        #region FeatureOption Members

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;

            // The sub-features are looked up whenever base.Init left a ticket in place, and before
            // the node is parsed, so they are available even when node is null.
            if (m_printTicket != null)
            {
                m_bookletBlankPage = m_printTicket.GetFeature<JobBookletBlankPage>(JobBookletBlankPage.xPath, JobBookletBlankPage.FeatureName, JobBookletBlankPage.FeatureNamespace);
                m_bookletBorder = m_printTicket.GetFeature<JobBookletBorder>(JobBookletBorder.xPath, JobBookletBorder.FeatureName, JobBookletBorder.FeatureNamespace);
                m_bookletStapleSide = m_printTicket.GetFeature<JobBookletStapleSide>(JobBookletStapleSide.xPath, JobBookletStapleSide.FeatureName, JobBookletStapleSide.FeatureNamespace);
            }

            if (node != null)
                m_option = ParseAndSet(BookletOption.Unknown);
			
			return true;
		}
        #endregion
    }
}
