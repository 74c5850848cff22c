/*
 * Represents the borderless-printing feature of a print ticket. Init first lets the base class
 * read the feature node. It then finds the related expand-level feature in the same ticket and
 * parses the chosen option, with Unknown as the fallback. The Option setter leaves the parsed
 * value alone; it records the new option's name and raises a change notification.
 * IsBorderlessAvailableNow asks the printer's capabilities and needs a ticket to do so.
 */
using System;
using System.ComponentModel;
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Managed wrapper around Borderless print ticket feature
    /// </summary>
    public class PageBorderless : FeatureOption, IPageBorderless, INotifyPropertyChanged
    {
        /// <summary>
        /// XPath to the Borderless print ticket feature, relative to the
        /// print Ticket node ("//psk:PrintTicket")
        /// </summary>
        public static string xPath = "//psf:Feature[@name='psk:PageBorderless']";

        /// <summary>
        /// Psk name of Borderless print ticket features
        /// </summary>
        public static readonly string FeatureName = "psk:PageBorderless";

        /// <summary>
        /// Psk namespace of Borderless print ticket features
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;

        /// <summary>
        /// Expand Level associated with Borderless.
        /// </summary>
        private PageBorderlessExpandLevel m_expandLevel;

        /// <summary>
        /// The Borderless options
        /// </summary>
        private BorderlessOption m_option;

        /// <summary>
        /// Gets or sets the expand level for the Borderless Print Option (if supported).
        /// This value is just ignored if the Print ticket option does not contain the
        /// expand level print ticket feature
        /// </summary>
        public PageBorderlessExpandLevel ExpandLevel
        {
            get { return m_expandLevel; }
            set
            {
                // Only replaces an expand level that Init found. When none was found, the
                // assignment is dropped and the getter keeps returning null.
                if (m_expandLevel != null)
                {
                    m_expandLevel = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the option value for the Borderless print ticket feature.
        /// Overriden from the base OptionValue.
        /// </summary>
        public new BorderlessOption Option
        {
            get { return m_option; }

            set
            {
                // Without a ticket the change is dropped.
                if (m_printTicket == null)
                {
                    return;
                }
                // m_option is not touched, so the getter keeps returning the option parsed by
                // Init. The change travels only through LastModifiedOption and a notification
                // carrying the enum name, such as "Borderless".
                LastModifiedOption = value.ToString();
                NotifyPropertyChanged(LastModifiedOption);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageBorderless" /> class.
        /// </summary>
        public PageBorderless()
            : base()
        {
        }

        /// <summary>
        /// This method is used by parent classes to check if this instance contains a
        /// certain print ticket option (of the same "feature" as this one.)
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public override bool Contains(object option)
        {
            // The dynamic cast resolves the comparison at run time against the caller's argument.
            // An option that matches but is constrained by the printer still counts as not
            // contained.
            return Option == (dynamic)option && !Constrained;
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
            // The base class must accept the node first; if it refuses, Init returns false here.
            if (!base.Init(node, nsManager, printTicket))
            {
                return false; // failed to initialize parent object.
            }

            // A null node still counts as success and leaves both the option and the expand level
            // unset.
            if (node != null)
            {
                // An ArgumentException from either lookup is swallowed. Whatever was assigned
                // before it keeps its value, and Init still returns true.
                try
                {
                    if (m_printTicket != null)
                    {
                        // The expand level is a separate vendor feature in the same ticket, found
                        // through its own XPath, name and namespace.
                        m_expandLevel =
                            (PageBorderlessExpandLevel)m_printTicket.GetFeature<PageBorderlessExpandLevel>(PageBorderlessExpandLevel.xPath, PageBorderlessExpandLevel.FeatureName, PageBorderlessExpandLevel.FeatureNamespace);
                    }

                    // BorderlessOption.Unknown is passed to the parser as the fallback value.
                    m_option = ParseAndSet<BorderlessOption>(BorderlessOption.Unknown);
                }
                catch (ArgumentException)
                {
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the BorderlessPrintArea for the currently set option
        /// </summary>
        /// <param name="printArea">the instance of BorderlessPrintArea</param>
        /// <returns>True if the print area is found, else false</returns>
        public bool GetBorderlessPrintArea(out BorderlessPrintArea printArea)
        {
            BorderlessPrintArea ret = null;

            // Looks the area up by name and namespace URI among the current option's properties.
            // The out value is null, and the result false, when the option has no such area.
            ret = GetPropertyObject<BorderlessPrintArea>(BorderlessPrintArea.Name, BorderlessPrintArea.NamespaceUri);

            printArea = ret;
            return printArea != null;
        }

        /// <summary>
        /// Returns the BorderlessGuaranteedArea for the currently set option
        /// </summary>
        /// <param name="printArea">the instance of BorderlessGuaranteedArea</param>
        /// <returns>True if found, else false</returns>
        public bool GetBorderlessGuaranteedArea(out BorderlessGuaranteedArea printArea)
        {
            BorderlessGuaranteedArea ret = null;

            // Follows the same pattern as GetBorderlessPrintArea, but for the guaranteed area.
            ret = GetPropertyObject<BorderlessGuaranteedArea>(BorderlessGuaranteedArea.Name, BorderlessGuaranteedArea.NamespaceUri);

            printArea = ret;
            return printArea != null;
        }

        /// <summary>
        /// checks whether mediatype requires borderless to be always supported.
        /// </summary>
        /// <returns>true if supported, false if not supported</returns>
        public bool IsBorderlessAvailableNow()
        {
            if (m_printTicket == null)
            {
                // A ticket is required because the answer comes from the printer's capabilities,
                // not from this feature node.
                throw (new System.InvalidOperationException("operation is available only from print ticket convenient object"));
            }

            // The cast to object selects the object overload of Contains when asking whether the
            // capability list holds Borderless.
            return m_printTicket.GetPrintCapabilities().PageBorderlessCapability.Contains((object)BorderlessOption.Borderless);
        }
    }
}
