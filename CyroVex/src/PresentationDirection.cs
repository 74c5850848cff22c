/*
 * Wraps the page order setting for placing several pages on a sheet.
 * JobNUpAllDocumentsContiguously reads and writes it through its PresentationDirectionOption
 * property. Init parses the choice, and Contains reports whether a given option is the current,
 * unconstrained one.
 */
namespace CyroVex
{
    using System.Xml;
    public class PresentationDirection : FeatureOption, IPresentationDirection
    {
        public static string xPath = "//psf:Feature[@name='psk:PresentationDirection']";
        public static readonly string FeatureName = "psk:PresentationDirection";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;

        private PresentationDirectionOption m_option;

        public PresentationDirectionOption Option
        {
            get
            {
                return m_option;
            }
            set
            {
                // A change is recorded only when a ticket is attached.
                if (m_printTicket == null)
                {
                    return;
                }
                NotifyPropertyChanged((LastModifiedOption = value.ToString()));
            }
        }

        /// <summary>
        /// The dynamic cast lets an object argument be compared with the enum at run time. A
        /// Constrained feature never matches.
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
                m_option = ParseAndSet<PresentationDirectionOption>(PresentationDirectionOption.Unknown);
            }
            return true;
        }
    }
}
