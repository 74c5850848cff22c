/*
 * Wraps the paper-source setting of a print ticket. Init parses the selected bin, then reads four
 * scored properties of that option. Bin type and feed type become enum values, and borderless
 * printing and custom media size become flags. Each value is reset before it is read, so an absent
 * property leaves Unknown or false. The Option setter records a change only when a ticket is
 * attached.
 */
namespace CyroVex
{
    using System;
    using System.Reflection;
    using System.Xml;
    public class JobInputBin : FeatureOption, IJobInputBin
    {
        public static string xPath = "//psf:Feature[@name='psk:JobInputBin']";
        public static readonly string FeatureName = "psk:JobInputBin";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;
        /// <summary>
        /// Filled only by Init when a node is given. The read-only Has properties expose these
        /// fields.
        /// </summary>
        protected InputBinOption m_option;
        protected BinTypeScoredProperty m_hasBinType;
        protected FeedTypeScoredProperty m_hasFeedType;
        protected bool m_hasBorderlessPrinting;
        protected bool m_hasCustomMediaSize;

        public InputBinOption Option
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
        public BinTypeScoredProperty HasBinType
        {
            get
            {
                return m_hasBinType;
            }
        }
        public FeedTypeScoredProperty HasFeedType
        {
            get
            {
                return m_hasFeedType;
            }
        }
        public bool HasBorderlessPrinting
        {
            get
            {
                return m_hasBorderlessPrinting;
            }
        }
        public bool HasCustomMediaSize
        {
            get
            {
                return m_hasCustomMediaSize;
            }
        }
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }
            if (node != null)
            {
                m_option = ParseAndSet<InputBinOption>(InputBinOption.Unknown);
                // String
                m_hasBinType = BinTypeScoredProperty.Unknown;
                string str = GetScoredProperty<string>("psk:BinType", (string)null);
                if (str != null)
                {
                    // Drops the namespace prefix. For "ab:Cd", IndexOf gives 2 and the substring
                    // starts at 3, leaving "Cd". With no colon, IndexOf gives -1 and the whole
                    // string is kept.
                    string binType = str.Substring(str.IndexOf(':') + 1);
                    // IsDefined matches the name exactly, so a value with no matching enum member
                    // leaves Unknown rather than reaching Enum.Parse.
                    if (Enum.IsDefined(typeof(BinTypeScoredProperty), binType))
                    {
                        m_hasBinType = (BinTypeScoredProperty)Enum.Parse(typeof(BinTypeScoredProperty), binType);
                    }
                }
                // String
                m_hasFeedType = FeedTypeScoredProperty.Unknown;
                string str2 = GetScoredProperty<string>("psk:FeedType", (string)null);
                if (str2 != null)
                {
                    string feedType = str2.Substring(str2.IndexOf(':') + 1);
                    if (Enum.IsDefined(typeof(FeedTypeScoredProperty), feedType))
                    {
                        m_hasFeedType = (FeedTypeScoredProperty)Enum.Parse(typeof(FeedTypeScoredProperty), feedType);
                    }
                }
                // String
                m_hasBorderlessPrinting = false;
                // These keys carry no psk: prefix. The flag is set only when the text after the
                // colon is exactly "Supported".
                string str3 = GetScoredProperty<string>("BorderlessPrinting", (string)null);
                if ((str3 != null) && (str3.Substring(str3.IndexOf(':') + 1) == "Supported"))
                {
                    m_hasBorderlessPrinting = true;
                }
                // String
                m_hasCustomMediaSize = false;
                string str4 = GetScoredProperty<string>("CustomMediaSize", (string)null);
                if ((str4 != null) && (str4.Substring(str4.IndexOf(':') + 1) == "Supported"))
                {
                    m_hasCustomMediaSize = true;
                }
            }
            return true;
        }
    }
}
