/*
 * Exposes the standard psk:PageICMRenderingIntent feature as an ICMRenderingIntentOption enum.
 * Init has FeatureOption bind the node, namespace manager and ticket, then parses the selected
 * intent with Unknown as the default. Assigning Option publishes the intent's name through
 * LastModifiedOption and change notification, and is ignored while no print ticket is attached.
 */
using System.Xml;

namespace CyroVex
{
    public class PageICMRenderingIntent : FeatureOption, IPageICMRenderingIntent
    {
        /// <summary>
        /// Unlike the vendor features, this match is exact: the feature must be named literally
        /// psk:PageICMRenderingIntent, and another prefix for the same namespace would not match.
        /// </summary>
        public static string xPath = "//psf:Feature[@name='psk:PageICMRenderingIntent']";
        public static readonly string FeatureName = "psk:PageICMRenderingIntent";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;

        protected ICMRenderingIntentOption m_option;
        public PageICMRenderingIntent() { }
        public PageICMRenderingIntent(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        #region --- IPageICMRenderingIntent  APIs ------------------------------------
        public ICMRenderingIntentOption Option 
        {
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                    return;
                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }	
        }
        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {
                m_option = ParseAndSet<ICMRenderingIntentOption>(ICMRenderingIntentOption.Unknown);
            }
            return true;
        }
        #endregion
    }
}
