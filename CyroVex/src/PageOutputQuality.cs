/*
 * Reads the chosen print-quality option and the resolution that goes with it. Init parses the
 * option name into OutputQualityOption and copies ResolutionX and ResolutionY from the
 * PageResolution feature of the same document. It also reads a QualityMapping property, looking in
 * the print capabilities when the option itself lacks it.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.ComponentModel;

using System.Printing;

namespace CyroVex
{
    /// <summary>
    /// Two integers filled by PageOutputQuality.Init; both are zero when no PageResolution feature
    /// is found.
    /// </summary>
    public struct Resolution
    {
        public int x;
        public int y;


        public Resolution(int x, int y)
        {
            this.x = x;
            this.y = y;
        }
    }


    // This is the custom feature support class for feature: PageOutputQuality, featureNamespace:http://schemas.microsoft.com/windows/2003/08/printing/printschemakeywords
    public class PageOutputQuality : FeatureOption, IPageOutputQuality, INotifyPropertyChanged
    {
		public const string QualityMapping = "QualityMapping";
        protected OutputQualityOption m_hasQualityMapping;
       private  Resolution _res;
       
       public Resolution Resolution
       {
           get { return _res; }
       }
       private OutputQualityOption m_option;
         
        public PageOutputQuality():
            base()
        {

        }
        public PageOutputQuality(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket):
            this()
        {
            this.Init(node, nsManager, printTicket);
        }
        static PageOutputQuality()
        { 
            xPath = "//psf:Feature[@name='psk:PageOutputQuality']";
            FeatureName = "psk:PageOutputQuality";
            FeatureNamespace = PrintSchemaNamespace.Psk;
        }
        public static string xPath;
		public static readonly string FeatureName;
        public static readonly string FeatureNamespace;
        
        public OutputQualityOption HasQualityMapping
        {
            get { return m_hasQualityMapping; }
        }

        /// <summary>
        /// The base Init must succeed first. The resolution is reset to (0, 0) on every call and is
        /// searched only when a print ticket and an option node both exist. The search covers the
        /// whole document that owns the option, not just this feature.
        /// </summary>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;
            
            if (node != null)
            {
                m_option = ParseAndSet<OutputQualityOption>(OutputQualityOption.Unknown);
            }
            _res = new Resolution(0, 0);
            XmlElement doc = null;
            if (((printTicket != null) && (m_optionNode != null)) && ((doc = m_optionNode.OwnerDocument.DocumentElement) != null))
            {
                String xpath = "//psf:Feature[@name='psk:PageResolution']";
                XmlNode node1 = doc.SelectSingleNode(xpath, m_manager);
                if (node1 != null)
                {
                    _res.x = PrintTicketHelper.GetScoredProperty<int>(node1, "ResolutionX", PrintSchemaNamespace.Psk, m_manager);
                    _res.y = PrintTicketHelper.GetScoredProperty<int>(node1, "ResolutionY", PrintSchemaNamespace.Psk, m_manager);
                }
            }
            
            // QualityMapping is read from the option first, and otherwise from the capabilities
            // option of the same name. It becomes an enum member only if the text exactly matches
            // a member name. Enum.IsDefined with a string is case-sensitive and checks names only,
            // so a number such as "3" or a lower-case name leaves the value as Unknown.
            string qualityMapping = GetScoredProperty<string>(QualityMapping, null);
            m_hasQualityMapping = OutputQualityOption.Unknown;
            if (qualityMapping == null)
            {
                string xPath = string.Format("//psf:Feature [@name = '{0}']/psf:Option [@name= '{1}']", QualifiedFeatureName, OptionName);

                if (m_printTicket != null)
                {
                    XmlDocument printCap = m_printTicket.GetPrintCapabilities().Document;
                    XmlNode optionNode = printCap.DocumentElement.SelectSingleNode(xPath, this.m_manager);
                    qualityMapping = PrintTicketHelper.GetScoredProperty<string>(optionNode, QualityMapping, null, this.m_manager);

                }

               if (qualityMapping != null && Enum.IsDefined(typeof(OutputQualityOption), qualityMapping))
                {
                    m_hasQualityMapping = (OutputQualityOption)Enum.Parse(typeof(OutputQualityOption), qualityMapping);
                }
               
            }
            else
            {
                if (Enum.IsDefined(typeof(OutputQualityOption), qualityMapping))
                {
                    m_hasQualityMapping = (OutputQualityOption)Enum.Parse(typeof(OutputQualityOption), qualityMapping);
                }
            }
            
            return true;
        }


        public OutputQualityOption Option
      {
          get { return m_option; }
          // Without a print ticket the setter does nothing. Otherwise it stores the enum name,
          // taken from ToString, as LastModifiedOption and raises the notification; m_option
          // itself is not changed.
          set
          {
              if (m_printTicket == null)
              {
                  return;
              }
              NotifyPropertyChanged((LastModifiedOption = value.ToString()), null, null);
          }
      }
    }
}
