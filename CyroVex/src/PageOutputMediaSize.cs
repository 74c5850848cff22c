/*
 * Wraps the vendor output media size feature and shares all parsing, caching and custom-size
 * handling with MediaSize. Only the lookup from id to name differs: it first searches the
 * printer's advertised output media sizes for a matching id, and then falls back to the same
 * static table that page media sizes use. The constructor that takes a node initialises at once
 * and ignores Init's result.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Managed wrapper around PageOutputMediaSize print ticket feature
    /// </summary>
    public class PageOutputMediaSize : MediaSize, IPageOutputMediaSize
    {
        /// <summary>
        /// XPath to the PageOutputMediaSize print ticket feature, relative to the
        /// print Ticket node ("//psk:PrintTicket")
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageOutputMediaSize')]";

        /// <summary>
        /// Psk name of PageOutputMediaSize print ticket features
        /// </summary>
        public static readonly string FeatureName = "PageOutputMediaSize";

        /// <summary>
        /// Psk namespace of PageOutputMediaSize print ticket features
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageOutputMediaSize" /> class.
        /// </summary>
        public PageOutputMediaSize()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageOutputMediaSize" /> class.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        public PageOutputMediaSize(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // If the base class rejects the node, this goes unnoticed and the id stays at its
            // default.
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// Returns the option name corresponding to the option id passed. This method provide a function
        /// for the subclasses to enhance the handling of the lookup of media size from the option id.
        /// </summary>
        /// <param name="option">the option id of the media option whose name is required.</param>
        /// <returns></returns>
        public override string GetOptionName(int option)
        {
            if (m_printTicket == null)
            {
                // Without a ticket there is nothing to search, and null is returned without trying
                // the table.
                return null;
            }

            string name = null;
            m_printTicket.GetPrintCapabilities().PageOutputMediaSizeCapability.GetEnumerator();
            // Scans the output media size capability and stops at the first entry whose id
            // matches.
            foreach (IPageOutputMediaSize i in m_printTicket.GetPrintCapabilities().PageOutputMediaSizeCapability)
            {
                if (i.Option == option)
                {
                    name = i.OptionName;
                    break;
                }
            }

            if (name == null)
            {
                // An id the printer does not advertise is looked up in the page media size table,
                // so 45 gives "Selnevel4x6in".
                name = base.GetOptionName(option);
            }

            return name;
        }
    }
}
