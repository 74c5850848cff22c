/*
 * Holds the direct grayscale mode of one print queue as a DirectGrayscaleModeOption. Init runs the
 * base setup and stops with false if it fails. Only after that, and only when the queue supplies
 * the feature node, is the option parsed with Unknown as the fallback. Option changes are reported
 * by enum name. This class does not override Contains, so matching a caller's value is left to
 * FeatureOption.
 */
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Xml;

namespace CyroVex
{
    /// <summary>Setting of the printer for printing drawings for manufacturing using the direct grayscale mode (manufacturing (photo type)). Select to print special data with thin lines and straight lines.</summary>
    public class PageDirectGrayscaleMode : FeatureOption, IPageDirectGrayscaleMode
    {
        /// <summary> private member </summary> 
        private DirectGrayscaleModeOption m_option;

        /// <summary> public access for member </summary>
        public DirectGrayscaleModeOption Option
        {
            get { return m_option; }
            set
            {
                // The setter returns without notifying until a print ticket is present.
                if (m_printTicket != null)
                {
                    // value.ToString() yields the member name, which becomes both
                    // LastModifiedOption and the NotifyPropertyChanged argument.
                    NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }

        /// <summary> Print Queue Init</summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        /// <returns></returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {

            // The base setup must come first, because ParseAndSet receives no node or ticket and
            // works from state already held by the instance.
            bool success = base.Init(node, nsManager, printTicket);

            if (!success)
            {
                return false;
            }

            if (node != null) // node not null when print queue contains this feature
            {
                // get options from ticket or save constrained option as default
                m_option = ParseAndSet<DirectGrayscaleModeOption>(DirectGrayscaleModeOption.Unknown);
            }

            return true;
        }

        /// <summary> public member </summary> 
        public static string xPath = "//psf:Feature[contains(@name, 'PageDirectGrayscaleMode')]"; // feature in print queues

        /// <summary> public member </summary> 
        public static readonly string FeatureName = "PageDirectGrayscaleMode"; // actual name in print queues
        
        /// <summary> public member </summary> 
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo; // schema namespace

    }
}
