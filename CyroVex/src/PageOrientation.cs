/*
 * Exposes the standard psk:PageOrientation feature as an OrientationOption enum. Init binds the
 * feature through FeatureOption, then parses the selected orientation with Unknown as the default.
 */
using System.Xml;

namespace CyroVex
{
    public class PageOrientation : FeatureOption, IPageOrientation
    {
        /// <summary>
        /// Exact match on the name psk:PageOrientation. The same feature written with another
        /// prefix would not be found.
        /// </summary>
        public static string xPath = "//psf:Feature[@name='psk:PageOrientation']";
        public static readonly string FeatureName = "psk:PageOrientation";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;   

        private OrientationOption m_option;
        public PageOrientation() { }
        public PageOrientation(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {
                m_option = ParseAndSet<OrientationOption>(OrientationOption.Unknown);
            }
            return true;
        }
        #region --- IPageOrientation APIs ------------------------------------
        public OrientationOption Option 
        { 
            get { return m_option; }
            set { if (m_printTicket == null ) return;
            // The new value is stored before notifying, so Option reads it back at once. The
            // notification carries its enum name, which also goes into LastModifiedOption.
            m_option = value; NotifyPropertyChanged(LastModifiedOption = value.ToString()); }
        }

        #endregion
    }
}
