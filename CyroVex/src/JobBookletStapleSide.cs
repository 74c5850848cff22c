/*
 * Wraps the vendor booklet staple-side feature, matched by any feature name containing
 * JobBookletStapleSide. Init reads the chosen option from the node. With a ticket attached,
 * setting Option passes the value's name through LastModifiedOption to NotifyPropertyChanged and
 * leaves the parsed field untouched.
 */
using System.Xml;

namespace CyroVex
{
    public class JobBookletStapleSide : FeatureOption, IJobBookletStapleSide
    {
        #region static members
        public static string xPath = "//psf:Feature[contains(@name, 'JobBookletStapleSide')]";
        public static readonly string FeatureName = "JobBookletStapleSide";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion

        #region Properties

        public BookletStapleSideOption Option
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

        private BookletStapleSideOption m_option;

        #endregion


        #region FeatureOption Members

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;

            // No node means nothing is parsed; the option stays at its default value and true is
            // still returned.
            if (node != null)
                m_option = ParseAndSet(BookletStapleSideOption.Unknown);
			
			return true;
		}
        #endregion
    }
}
