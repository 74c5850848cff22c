/*
 * Represents the vendor halftone feature of a print ticket. It is either built empty and
 * initialised later, or built directly from a feature node. Init lets the base class read the node
 * first and then parses the halftone option, with Unknown as the fallback. The Option setter
 * records the new choice's name in LastModifiedOption and raises a change notification, but leaves
 * the parsed value as it was.
 */
using System.ComponentModel;
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Managed wrapper around PageHalftone print ticket feature
    /// </summary>
    public class PageHalftone : FeatureOption, IPageHalftone, INotifyPropertyChanged
    {
        /// <summary>
        /// XPath to the PageHalftone print ticket feature, relative to the
        /// print Ticket node ("//psk:PrintTicket")
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageHalftone')]";

        /// <summary>
        /// Psk name of PageHalftone print ticket features
        /// </summary>
        public static readonly string FeatureName = "PageHalftone";

        /// <summary>
        /// Psk namespace of PageHalftone print ticket features
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        /// <summary>
        /// The various PageHalftone options available Sample Normal, Detail
        /// </summary>
        protected HalftoneOption m_option;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageHalftone" /> class.
        /// </summary>
        public PageHalftone()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageHalftone" /> class.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        public PageHalftone(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Init's return value is ignored. If the base class rejects the node, the object keeps
            // a default option and gives no sign of the failure.
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// Gets or sets the OptionValue for the PageHalftone print ticket feature.
        /// Overriden from the base OptionValue.
        /// </summary>
        public new HalftoneOption Option
        {
            get { return m_option; }
            set
            {
                // With no ticket the new value is discarded.
                if (m_printTicket == null)
                {
                    return;
                }

                // Only the enum name is recorded and announced; the getter still returns the
                // option found by Init.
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

            // A null node is not an error and leaves m_option at its default.
            if (node != null)
            {
                // HalftoneOption.Unknown is passed as the value to use when the option cannot be
                // parsed.
                m_option = ParseAndSet<HalftoneOption>(HalftoneOption.Unknown);
            }

            return true;
        }
    }
}
