/*
 * Wraps the vendor booklet border feature, found by a substring match on JobBookletBorder so that
 * prefixed names also match. Init parses the selected option from the node. Assigning Option with
 * a ticket attached only records the value's name in LastModifiedOption and notifies; the parsed
 * field is left as it is.
 */
using System.Xml;

namespace CyroVex
{
    public class JobBookletBorder : FeatureOption, IJobBookletBorder
    {
        #region static members
        public static string xPath = "//psf:Feature[contains(@name, 'JobBookletBorder')]";
        public static readonly string FeatureName = "JobBookletBorder";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion

        #region Properties

        public BookletBorderOption Option
        {
            get
            {
                return m_option;
            }
            set
            {
                if (m_printTicket != null)
                {
                    NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }
        #endregion

        #region Private

        private BookletBorderOption m_option;

        #endregion


        #region FeatureOption Members

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;

            // Init succeeds even without a node, leaving the option at its default enum value.
            if (node != null)
                m_option = ParseAndSet(BookletBorderOption.Unknown);
			
			return true;
		}
        #endregion
    }
}
