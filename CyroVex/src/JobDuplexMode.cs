/*
 * Carries the vendor duplex-mode feature, matched by any feature name containing JobDuplexMode.
 * Init parses the chosen DuplexModeOption from the node. Setting Option with a ticket attached
 * hands the value's name to NotifyPropertyChanged via LastModifiedOption, rather than updating the
 * parsed field.
 */
using System.Xml;

namespace CyroVex
{
    public class JobDuplexMode : FeatureOption, IJobDuplexMode
    {
        #region static members

        public static string xPath = "//psf:Feature[contains(@name, 'JobDuplexMode')]";
        public static readonly string FeatureName = "JobDuplexMode";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        #endregion

        #region Properties

        public DuplexModeOption Option
        {
            get
            {
                return m_option;
            }
            set
            {
                if (this.m_printTicket != null)
                {
                    NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }
        #endregion

        #region Private

        private DuplexModeOption m_option;

        #endregion


        #region FeatureOption Members

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;

            // When node is null nothing is parsed; the option stays at its default value and Init
            // still returns true.
            if (node != null)
                m_option = ParseAndSet(DuplexModeOption.Unknown);
			
			return true;
		}
        #endregion
    }
}
