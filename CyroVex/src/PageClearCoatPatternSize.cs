/*
 * Models the clear-coat pattern size of one print queue as a ClearCoatPatternSizeOption value.
 * Init runs the shared FeatureOption setup first, then, when the queue supplies a feature node,
 * fills the option through ParseAndSet with Unknown as the fallback. Contains checks a caller's
 * value against that stored option. The Option setter reports a change through
 * NotifyPropertyChanged only once a print ticket is held.
 */
using System.Printing;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace CyroVex
{
    /// <summary>Setup of the printer for printing of a Mirrored light color ink pattern at desired place on the background.</summary>
    public class PageClearCoatPatternSize : FeatureOption, IPageClearCoatPatternSize
    {
        /// <summary> private member </summary> 
        private ClearCoatPatternSizeOption m_option;
        /// <summary> public access for member </summary>
        public ClearCoatPatternSizeOption Option
        {

            get { return m_option; }
            set
            {
                // While m_printTicket is null, assigning Option has no effect at all.
                if (m_printTicket != null)
                {
                    // The assignment stores the enum member name in LastModifiedOption and passes
                    // that same string on as the change notification.
                    NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }



        /// <summary> public member </summary> 
        public static string xPath = "//psf:Feature[contains(@name,'PageClearCoatPatternSize')]";

        /// <summary> public member </summary> 
        public static readonly string FeatureName = "PageClearCoatPatternSize";
        /// <summary> public member </summary> 
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;


        /// <summary>
        /// True when the current option equals the given option and the feature is not constrained.
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public override bool Contains(object option)
        {
            dynamic value;


            // The comparison is bound at run time: a boxed ClearCoatPatternSizeOption compares by
            // value, but an argument of another enum type makes the runtime binder throw.
            value = (Option == (dynamic)option && !Constrained);

            return value;
        }

        /// <summary>
        /// Initalization per print queue
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        /// <returns></returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket)) { return false; }

            // Without a node, m_option keeps the enum's zero value, yet Init still reports
            // success.
            if (node != null)
            {
                m_option = ParseAndSet<ClearCoatPatternSizeOption>(ClearCoatPatternSizeOption.Unknown);
            }

            return true;
        }
    }
}
