/*
 * Tracks how many times the painting pattern is printed for one print queue, stored as a
 * PatternPrintAmountOption. Init first delegates to FeatureOption.Init and returns false if that
 * fails. When a feature node exists, it then sets the option through ParseAndSet, falling back to
 * Unknown. Contains matches only an equal option on an unconstrained feature. The Option setter
 * forwards the new value's name to NotifyPropertyChanged once a print ticket is available.
 */
using System.Linq;
using System.Printing;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace CyroVex
{
    /// <summary>The number of times that the pattern data for painting is printed.</summary>
    public class PagePatternPrintAmount : FeatureOption, IPagePatternPrintAmount
    {
        /// <summary> private member </summary> 
        private PatternPrintAmountOption m_option;
        /// <summary> public access for member </summary>
        public PatternPrintAmountOption Option
        {
            get { return m_option; }
            set
            {
                // A null print ticket makes assignments to Option silent.
                if (m_printTicket != null)
                {
                    // The enum name, not its numeric value, is what LastModifiedOption and the
                    // notification receive.
                    NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }



        /// <summary> public member </summary> 
        public static string xPath = "//psf:Feature[contains(@name,'PagePatternPrintAmount')]"; // feature in print queues

        /// <summary> public member </summary> 
        public static readonly string FeatureName = "PagePatternPrintAmount"; // actual name in print queues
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

            // The dynamic binder compares a boxed PatternPrintAmountOption by value. An argument
            // of a different enum type throws at run time instead of returning false.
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
            // ParseAndSet takes no node or ticket, so it depends on the base setup having already
            // stored them.
            if (!base.Init(node, nsManager, printTicket)) { return false; }

            // A queue without this feature leaves m_option at the enum's zero value while Init
            // still succeeds.
            if (node != null) // node not null when print queue contains this feature
            {
                // get options from ticket or save constrained option as default
                m_option = ParseAndSet<PatternPrintAmountOption>(PatternPrintAmountOption.Unknown);
            }

            return true;
        }
    }
}
