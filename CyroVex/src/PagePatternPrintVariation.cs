/*
 * Carries the pattern print variation of one print queue as a PatternPrintVariationOption. Init
 * calls the base setup and returns false when that fails. When the queue provides the feature
 * node, it then parses the option with Unknown as the fallback. Contains returns true only when
 * the stored option equals the argument and the feature is not constrained. Changing Option
 * notifies listeners with the enum name, and only while a print ticket is held.
 */
using System.Linq;
using System.Printing;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace CyroVex
{
    /// <summary>Setting of the printer for printing the Varied light color ink pattern at desired place on the background.</summary>
    public class PagePatternPrintVariation : FeatureOption, IPagePatternPrintVariation
    {
        /// <summary> private member </summary> 
        private PatternPrintVariationOption m_option;
        /// <summary> public access for member </summary>
        public PatternPrintVariationOption Option
        {
            get { return m_option; }
            set
            {
                // No notification is raised until a print ticket has been set.
                if (m_printTicket != null)
                {
                    // LastModifiedOption is set to the member name, and that string is also the
                    // NotifyPropertyChanged argument.
                    NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }


        /// <summary> public member </summary> 
        public static string xPath = "//psf:Feature[contains(@name,'PagePatternPrintVariation')]"; // feature in print queues
        
        /// <summary> public member </summary> 
        public static readonly string FeatureName = "PagePatternPrintVariation"; // actual name in print queues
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


            // This is evaluated dynamically. A boxed PatternPrintVariationOption compares by
            // value, while an argument of another enum type makes the runtime binder throw.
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
            // The base setup must succeed before ParseAndSet runs, since ParseAndSet reads from
            // instance state rather than from parameters.
            if (!base.Init(node, nsManager, printTicket)) { return false; }

            // Without a node, m_option keeps the enum's zero value and Init still returns true.
            if (node != null) // node not null when print queue contains this feature
            {
                // get options from ticket or save constrained option as default
                m_option = ParseAndSet<PatternPrintVariationOption>(PatternPrintVariationOption.Unknown);
            }

            return true;
        }
    }
}
