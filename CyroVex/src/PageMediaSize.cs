/*
 * Wraps the standard page media size feature and refines the lookup from id to name. It first
 * searches the printer's advertised page media sizes for one with the same id, and only then falls
 * back to the static table. The constructor that takes a node initialises at once and ignores
 * Init's result.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Managed wrapper around PageMediaSize print ticket feature
    /// </summary>
    public class PageMediaSize : MediaSize, IPageMediaSize
    {
        /// <summary>
        /// XPath to the PageMediaSize print ticket feature, relative to the
        /// print Ticket node ("//psk:PrintTicket")
        /// </summary>
        public static string xPath = "//psf:Feature[@name='psk:PageMediaSize']";

        /// <summary>
        /// Psk name of PageMediaSize print ticket features
        /// </summary>
        public static readonly string FeatureName = "psk:PageMediaSize";

        /// <summary>
        /// Psk namespace of PageMediaSize print ticket features
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageMediaSize" /> class.
        /// </summary>
        public PageMediaSize()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageMediaSize" /> class.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        public PageMediaSize(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// Returns the option name corresponding to the option id passed. This method provide a function
        /// for the subclasses to enhance the handling of the lookup of paper size from the option id.
        /// </summary>
        /// <param name="option">the option id of the media option whose name is required.</param>
        /// <returns></returns>
        public override string GetOptionName(int option)
        {
            // With no ticket there are no capabilities to search, so only the table is used.
            if (m_printTicket == null)
            {
                return base.GetOptionName(option);
            }

            string name = null;
            // The first advertised size with a matching id wins, and the search stops there.
            foreach (IPageMediaSize i in m_printTicket.GetPrintCapabilities().PageMediaSizeCapability)
            {
                if (i.Option == option)
                {
                    name = i.OptionName;
                    break;
                }
            }

            if (name == null)
            {
                // An id the printer does not list, such as 3, still resolves to "ISOA4" through
                // the table.
                name = base.GetOptionName(option);
            }

            return name;
        }
    }
}
