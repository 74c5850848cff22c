/*
 * Wraps the vendor booklet blank-page feature, which is located by any feature name containing
 * JobBookletBlankPage. Init parses its selected option from the node. When a ticket is attached,
 * the Option setter records the new value's name in LastModifiedOption and reports it, without
 * changing the parsed field.
 */
using System.Xml;

namespace CyroVex
{
    public class JobBookletBlankPage : FeatureOption, IJobBookletBlankPage
    {
        #region static members
        public static string xPath = "//psf:Feature[contains(@name, 'JobBookletBlankPage')]";
        public static readonly string FeatureName = "JobBookletBlankPage";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion


        #region Properties

        public BookletBlankPageOption Option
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

        private BookletBlankPageOption m_option;

        #endregion


        #region FeatureOption Members

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;

            // A null node leaves the option at the enum's default value, and Init still reports
            // success.
            if (node != null)
                m_option = ParseAndSet(BookletBlankPageOption.Unknown);
			
			return true;
		}
        #endregion
    }
}
