/*
 * Reads the paper-type option chosen in a print ticket and works out what that paper supports.
 * Init finds a numeric media id in three places in turn: the option's own MediaTypeId property,
 * then the print capabilities, then PageMediaTypeLookup by option name. If none gives an id, it
 * uses MediaTypeOption.Unknown. Init then reads the borderless, disc and margin-type properties,
 * falling back to the matching option in the print capabilities document when any of them is
 * missing. The Option setter works the other way, turning an id into an option name and raising a
 * change notification through the base class.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections;
using System.ComponentModel;

using System.Printing;
using System.Collections.Generic;

namespace CyroVex
{
    // This is the custom feature support class for feature: PageMediaType, featureNamespace:http://schemas.microsoft.com/windows/2003/08/printing/printschemakeywords
    public class PageMediaType : FeatureOption, IPageMediaType, INotifyPropertyChanged
    {

        /// <summary>
        /// Names of scored properties looked up on the selected option. These three are read with a
        /// null namespace, while MediaTypeId is read in the Selnevel inkjet namespace.
        /// </summary>
        public const string BorderlessPrinting = "BorderlessPrinting";
        public const string CDRPrinting = "CDRPrinting";

        public const string MediaTypeId = "MediaTypeId";

        public const string MarginType = "MarginType";

         protected int m_option;
        protected bool m_hasBorderlessPrinting;
        protected bool m_hasCDRPrinting;
        /// <summary>
        /// Raw margin-type text copied from the option without parsing; it is left unchanged when
        /// neither the ticket nor the capabilities give a value.
        /// </summary>
        protected string m_hasMarginType;
        
        public int Option
        {
            get { return m_option; }
            // Without a print ticket the setter returns silently. It never writes m_option.
            // Instead it finds the option name whose capability id equals value, or asks
            // PageMediaTypeLookup when none matches. It stores that name in LastModifiedOption and
            // raises the notification only if a name was found. Unknown is refused with an
            // exception because it is the value Init uses when no id could be found.
            set
            {
                if (m_printTicket == null)
                {
                    return;
                }
                if (value == (int)MediaTypeOption.Unknown)
                {
                    throw new Exception("MediaTypeOption.Unknown is passed, Use OptionName instead of Option ");
                }

                LastModifiedOption = null;
                // Walks every paper type listed in the printer's capabilities; the first one whose
                // Option equals value wins.
                System.Collections.Generic.IEnumerator<IPageMediaType> enumerator = m_printTicket.GetPrintCapabilities().PageMediaTypeCapability.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPageMediaType pageMediaType = enumerator.Current;
                    if (pageMediaType.Option == value)
                    {
                        LastModifiedOption = pageMediaType.OptionName;
                        break;
                    }
                }
                // An id that is missing from the capability list but known to PageMediaTypeLookup
                // still yields a name. If both fail, LastModifiedOption stays null and no
                // notification is raised.
                if (LastModifiedOption == null)
                    LastModifiedOption = PageMediaTypeLookup.GetOptionName(value);
                if (LastModifiedOption != null)
                {
                    NotifyPropertyChanged(LastModifiedOption, null, null);
                }
            }
        }
        
        public PageMediaType():
            base()
        {

        }
        public PageMediaType(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket):
            this()
        {
            this.Init(node, nsManager, printTicket);
        }
        /// <summary>
        /// Runs once, before the type is first used. xPath is a public static that is not readonly,
        /// so other code can replace it.
        /// </summary>
        static PageMediaType()
        { 
            xPath = "//psf:Feature[@name='psk:PageMediaType']";
            FeatureName = "psk:PageMediaType";
            FeatureNamespace = PrintSchemaNamespace.Psk;
        }
        public static string xPath;
        public static readonly string FeatureName;
        public static readonly string FeatureNamespace;
        
        public bool HasBorderlessPrinting
        {
            get { return m_hasBorderlessPrinting; }
        }
        
        public bool HasCDRPrinting
        {
            get { return m_hasCDRPrinting; }
        }
        
        public string HasMarginType
        {
            get { return m_hasMarginType; }
        }

		/// <summary>
		/// Returns false only when the base Init fails; every later outcome, including a caught
		/// ArgumentException, returns true. The borderless and disc flags are reset first, so a
		/// repeated Init does not keep flags from an earlier option.
		/// </summary>
		public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
		{

            if (!base.Init(node, nsManager, printTicket))
                return false;
           
            m_hasBorderlessPrinting = false;
            m_hasCDRPrinting = false; 

			if (node != null)
			{
                try
                {
                   
                    if (printTicket == null)
                    {
                        // Without a print ticket, the id can only come from the option node
                        // itself. devicePropFound is passed by reference, and a false result means
                        // the property was absent.
                        bool devicePropFound = true;
                        m_option = GetScoredProperty<int>(MediaTypeId, PrintSchemaNamespace.GarlaZo, ref devicePropFound);
                        

                        if (!devicePropFound)
                        {
                            m_option = (int)MediaTypeOption.Unknown;
                        }

                    }
                    else
                    {
                        // With a print ticket, the id is taken from the capabilities entry for
                        // this feature and option. If either name is null, this step is skipped.
                        if (this.QualifiedFeatureName != null && this.OptionName != null)
                        {
                            bool devicePropFound = false;
                            m_option = printTicket.GetPrintCapabilities().GetScoredProperty<int>(this.QualifiedFeatureName, null, this.OptionName, null,
                                MediaTypeId,
                                PrintSchemaNamespace.GarlaZo,
                                ref devicePropFound);

                            if (!devicePropFound)
                            {
                                m_option = (int)MediaTypeOption.Unknown;
                            }
                        }
                    }

                    // Last resort: the option name without its prefix is looked up in
                    // PageMediaTypeLookup.Table. For "psk:Sample" the key is "Sample", the text
                    // after the first colon. A name without a colon gives IndexOf -1, so
                    // Substring(0) keeps the whole name. A failed TryGetValue overwrites m_option,
                    // so Unknown is set again.
                    if (m_option == (int)MediaTypeOption.Unknown)
                    {
                        string optionName = this.OptionName;
                        if (optionName != null)
                        {
                            optionName = optionName.Substring(optionName.IndexOf(":") + 1);
                            if (!PageMediaTypeLookup.Table.TryGetValue(optionName, out m_option))
                                m_option = (int)MediaTypeOption.Unknown;
                        }
                    }

                                  
            
                   string borderlessPrinting = GetScoredProperty<string>(BorderlessPrinting, null);
                   string cdrPrinting        = GetScoredProperty<string>(CDRPrinting, null);
                   string marginType         = GetScoredProperty<string>(MarginType, null);


                   // When all three properties are present on the option, they are used directly.
                   // If any one is missing, all three are read again from the capabilities option
                   // of the same name, replacing values found here. A value that is still null
                   // afterwards leaves its field as it was. Only the exact, case-sensitive text
                   // "Supported" turns a flag on.
                   if (borderlessPrinting == null || cdrPrinting == null || marginType == null)
                   {
                       string xPath = string.Format("//psf:Feature [@name = '{0}']/psf:Option [@name= '{1}']", QualifiedFeatureName, OptionName);

                       if (m_printTicket != null)
                       {
                           XmlDocument printCap = m_printTicket.GetPrintCapabilities().Document;
                           XmlNode optionNode = printCap.DocumentElement.SelectSingleNode(xPath, this.m_manager);
                           borderlessPrinting = PrintTicketHelper.GetScoredProperty<string>(optionNode, BorderlessPrinting, null, this.m_manager);
                           cdrPrinting = PrintTicketHelper.GetScoredProperty<string>(optionNode, CDRPrinting, null, this.m_manager);
                           marginType = PrintTicketHelper.GetScoredProperty<string>(optionNode, MarginType, null, this.m_manager);
                       }
                   
                       if (borderlessPrinting != null)
                       {   
                           m_hasBorderlessPrinting = false;
                           if (borderlessPrinting == "Supported")
                           {
                               m_hasBorderlessPrinting = true;
                           }
                       }


                       if (cdrPrinting != null)
                       {   
                           m_hasCDRPrinting = false;
                           if (cdrPrinting == "Supported")
                           {
                               m_hasCDRPrinting = true;
                           }
                       }

                       if (marginType != null)
                       {
                           m_hasMarginType = marginType;
                       }
                   }
                   else
                   {
                       m_hasBorderlessPrinting = false;
                       if (borderlessPrinting == "Supported")
                       {
                           m_hasBorderlessPrinting = true;
                       }
                       m_hasCDRPrinting = false;
                       if (cdrPrinting == "Supported")
                       {
                           m_hasCDRPrinting = true;
                       }
                       m_hasMarginType = marginType;            
                   }
                           
                }
                catch (ArgumentException)
                {
                    // Only ArgumentException is caught. It resets the id to Unknown but leaves any
                    // flags already set.
                    m_option = (int)MediaTypeOption.Unknown;
                }
			
			
			}
			
			
			return true;
		}


        /// <summary>
        /// Each of these getters returns the raw text of one scored property on the selected
        /// option. The value is read with a null namespace and is never looked up in the
        /// capabilities.
        /// </summary>
        public String GetBackCoating()
        {
            return GetScoredProperty<String>("BackCoating", null);
        }

        public String GetFrontCoating()
        {
            return GetScoredProperty<String>("FrontCoating", null);
        }

        public String GetMaterial()
        {
            return GetScoredProperty<String>("Material", null);
        }

        public String GetPrePrinted()
        {
            return GetScoredProperty<String>("PrePrinted", null);
        }

        public String GetPrePunched()
        {
            return GetScoredProperty<String>("PrePunched", null);
        }

        public String GetRecycled()
        {
            return GetScoredProperty<String>("Recycled", null);
        }

    }
}
