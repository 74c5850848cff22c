/*
 * Carries the vendor duplex-type feature, found by any feature name containing JobDuplexType. Init
 * parses the selected DuplexTypeOption from the node. With a ticket attached, assigning Option
 * sends the value's name through LastModifiedOption to NotifyPropertyChanged and leaves the parsed
 * field as it was.
 */
using System.Xml;

namespace CyroVex
{
    public class JobDuplexType : FeatureOption, IJobDuplexType
    {
        #region static members
        public static string xPath = "//psf:Feature[contains(@name, 'JobDuplexType')]";
        public static readonly string FeatureName = "JobDuplexType";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion

        #region Properties

        public DuplexTypeOption Option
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

        private DuplexTypeOption m_option;

        #endregion


        #region FeatureOption Members

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;

            // A missing node skips parsing; the option keeps its default enum value and Init still
            // succeeds.
            if (node != null)
                m_option = ParseAndSet(DuplexTypeOption.Unknown);
			
			return true;
		}
        #endregion
    }
}
