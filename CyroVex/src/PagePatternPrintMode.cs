/*
 * Represents the pattern print mode of one print queue as a PatternPrintModeOption read during
 * Init. The base FeatureOption setup runs first, and a failure there ends Init with false. The
 * option is parsed only when the queue's capabilities include the feature node, with Unknown as
 * the fallback. Contains reports a match only for an equal option on an unconstrained feature.
 * Setting Option notifies listeners by enum name, but only once a print ticket exists.
 */
using System.Linq;
using System.Printing;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace CyroVex
{
    /// <summary>Setting of the printer for printing pattern data for painting.</summary>
    public class PagePatternPrintMode : FeatureOption, IPagePatternPrintMode
    {
        /// <summary> private member </summary> 
        private PatternPrintModeOption m_option;

        /// <summary> public access for member </summary>
        public PatternPrintModeOption Option
        {
            get { return m_option; }
            set
            {
                // With no print ticket, assigning Option raises no notification.
                if (m_printTicket != null)
                {
                    // The member name string is kept in LastModifiedOption and is the value handed
                    // to NotifyPropertyChanged.
                    NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }



        /// <summary> public member </summary> 
        public static string xPath = "//psf:Feature[contains(@name,'PagePatternPrintMode')]";// feature in print queues

        /// <summary> public member </summary> 
        public static readonly string FeatureName = "PagePatternPrintMode"; // actual name in print queues
        /// <summary> public member </summary> 
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo; // schema namespace


        /// <summary>
        /// True when the current option equals the given option and the feature is not constrained.
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public override bool Contains(object option)
        {
            dynamic value;


            // Both the equality and the negation are resolved at run time. The dynamic result is
            // converted back to bool on return, and an argument of another enum type throws in the
            // binder.
            value = (Option == (dynamic)option && !Constrained);

            return value;
        }

        /// <summary>
        /// init per print queue.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        /// <returns></returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket)) { return false; }

            // When the node is absent, m_option stays at the enum's zero value and Init still
            // returns true.
            if (node != null) // node not null when print queue contains this feature
            {
                // get options from ticket or save constrained option as default
                m_option = ParseAndSet<PatternPrintModeOption>(PatternPrintModeOption.Unknown);
            }

            return true;
        }
    }
}
