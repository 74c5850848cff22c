/*
 * Represents the vendor cartridge feature of a print ticket. It can be built empty and initialised
 * later, or built directly from a feature node. Either way, Init lets the base class read the node
 * and then parses the cartridge option with Unknown as the fallback. Setting Option records the
 * new option's name in LastModifiedOption and raises a change notification, without changing the
 * parsed value.
 */
using System.ComponentModel;
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Managed wrapper around PageCartridge print ticket feature
    /// </summary>
    public class PageCartridge : FeatureOption, IPageCartridge, INotifyPropertyChanged
    {
        /// <summary>
        /// XPath to the PageCartridge print ticket feature, relative to the
        /// print Ticket node ("//psk:PrintTicket")
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageCartridge')]";

        /// <summary>
        /// Psk name of PageCartridge print ticket features
        /// </summary>
        public static readonly string FeatureName = "PageCartridge";

        /// <summary>
        /// Psk namespace of PageCartridge print ticket features
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        /// <summary>
        /// The various PageCartridge options available Sample BK, PGBK
        /// </summary>
        protected CartridgeOption m_option;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageCartridge" /> class.
        /// </summary>
        public PageCartridge()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageCartridge" /> class.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        public PageCartridge(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // The result of Init is discarded. A node the base class rejects therefore yields an
            // object whose option is left at its default.
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// Gets or sets the OptionValue for the PageCartridge print ticket feature.
        /// Overriden from the base OptionValue.
        /// </summary>
        public new CartridgeOption Option
        {
            get { return m_option; }
            set
            {
                // A change made without a ticket is dropped.
                if (m_printTicket == null)
                {
                    return;
                }

                // m_option keeps the value parsed by Init. The new choice is carried by its enum
                // name in LastModifiedOption and the notification.
                LastModifiedOption = value.ToString();
                NotifyPropertyChanged(LastModifiedOption);
            }
        }

        /// <summary>
        /// Parses the base feature and if it is sucessful, then the option node.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        /// <returns></returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false; // failed to initialize parent object.
            }

            // A null node still counts as success and leaves m_option at its default.
            if (node != null)
            {
                // CartridgeOption.Unknown is the fallback passed to the parser.
                m_option = ParseAndSet<CartridgeOption>(CartridgeOption.Unknown);
            }

            return true;
        }
    }
}
