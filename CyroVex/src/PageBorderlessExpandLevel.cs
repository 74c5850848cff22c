/*
 * Represents the vendor expand-level setting that goes with borderless printing. Init lets the
 * base class read the feature node, then parses its option with Unknown as the fallback. The
 * Option setter only records the new option's name and raises a change notification.
 * PageBorderless finds this feature through the static XPath, name and namespace declared here.
 */
using System.ComponentModel;
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Managed wrapper around Borderless Expand Level print ticket feature
    /// </summary>
    public class PageBorderlessExpandLevel : FeatureOption, IPageBorderlessExpandLevel, INotifyPropertyChanged
    {
        /// <summary>
        /// XPath to the Borderless Expand Level print ticket feature, relative to the
        /// print Ticket node ("//psk:PrintTicket")
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageBorderlessExpandLevel')]";

        /// <summary>
        /// Psk name of Borderless Expand Level print ticket features
        /// </summary>
        public static readonly string FeatureName = "PageBorderlessExpandLevel";

        /// <summary>
        /// Psk namespace of Borderless Expand Level print ticket features
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        /// <summary>
        /// The various Borderless Expand options available Sample <c>Disable</c>, <c>Level1</c>
        /// </summary>
        protected BorderlessExpandLevelOption m_option;

        /// <summary>
        /// Gets or sets the OptionValue for the Borderless Expand Level print ticket feature.
        /// Overriden from the base OptionValue.
        /// </summary>
        public new BorderlessExpandLevelOption Option
        {
            get { return m_option; }
            set
            {
                // Ignored without a ticket. Otherwise m_option stays as parsed, and the change is
                // carried only by LastModifiedOption and the notification.
                if (m_printTicket == null)
                {
                    return;
                }

                LastModifiedOption = value.ToString();
                NotifyPropertyChanged(LastModifiedOption);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageBorderlessExpandLevel" /> class.
        /// </summary>
        public PageBorderlessExpandLevel()
            : base()
        {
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
                // A refusal by the base class stops parsing here.
                return false; // failed to initialize parent object.
            }

            // A null node still returns true and leaves m_option at its default.
            if (node != null)
            {
                // BorderlessExpandLevelOption.Unknown is the fallback passed to the parser.
                m_option = ParseAndSet<BorderlessExpandLevelOption>(BorderlessExpandLevelOption.Unknown);
            }
            return true;
        }
    }
}
