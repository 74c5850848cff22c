/*
 * Maps the media type assigned to each form tray to an integer MediaTypeId.
 * MediaTypeOfFormTrayAssign holds the shared logic. Init reads the id as a scored property, either
 * from this feature or from the matching capability option, and falls back to looking up the
 * option name in PageMediaTypeLookup.Table. Setting Option turns an id back into a name through
 * the virtual GetOptionName and notifies with it. The three tray classes differ only in their
 * feature names and in searching their own capability list first.
 */
using System.Xml;
using System;

namespace CyroVex
{
    public class MediaTypeOfFormTrayAssign : FeatureOption
    {
        /// <summary>
        /// Starts at 0. A node whose id cannot be resolved ends up as MediaTypeOption.Unknown.
        /// </summary>
        protected int m_option = new int();

        public int Option
        {
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                    return;
                // Unknown has no name to publish, so it is refused outright. To select an option
                // without a known id, set OptionName instead.
                if (value == (int)MediaTypeOption.Unknown)
                    throw new Exception("MediaTypeOption.Unknown is passed, Use OptionName instead of Option ");
                // A null name leaves LastModifiedOption null and raises no notification.
                LastModifiedOption = GetOptionName(value);
                if (LastModifiedOption != null)
                    NotifyPropertyChanged(LastModifiedOption);
            }
        }

        public virtual string GetOptionName(int option)
        {
            return PageMediaTypeLookup.GetOptionName(option);
        }
	    public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {	/* first set m_option to default option */
                // Without a ticket, MediaTypeId is read directly through this feature's
                // GetScoredProperty rather than through the capabilities.
                if (printTicket == null)
                {
                    bool propertyExists = false;
                    m_option = GetScoredProperty<int>("MediaTypeId", PrintSchemaNamespace.GarlaZo, ref propertyExists);
                    if( !propertyExists )
                         m_option = (int)MediaTypeOption.Unknown;
                }
		        else if (QualifiedFeatureName != null  && OptionName != null )	
                {
                    bool propertyExists = false;
                    m_option = printTicket.GetPrintCapabilities().GetScoredProperty<int>(QualifiedFeatureName, null, OptionName, null, "MediaTypeId", PrintSchemaNamespace.GarlaZo, ref propertyExists);
                    if (!propertyExists)
                        m_option = (int)MediaTypeOption.Unknown;
                }
                // The name lookup runs whenever no id was found, whichever branch ran above.
                if (m_option == (int)MediaTypeOption.Unknown)          
                { 
                   String s= OptionName;
                    if (s != null)
                    { 
                        // Strips any namespace prefix: for "ns:Plain", IndexOf gives 2 and
                        // Substring(3) yields "Plain". With no colon, IndexOf gives -1 and the
                        // whole name is kept.
                        s = s.Substring(s.IndexOf(":") + 1);
                        // Unknown is reassigned on failure rather than relying on what TryGetValue
                        // leaves in m_option.
                        if( !PageMediaTypeLookup.Table.TryGetValue(s, out m_option))
                            m_option = (int)MediaTypeOption.Unknown;
                    }
                }
            }
            return true;
        }
    }

    public class PageMediaTypeOfFormTrayAssign_1 : MediaTypeOfFormTrayAssign, IPageMediaTypeOfFormTrayAssign_1
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageMediaTypeOfFormTrayAssign_1')]";
        public static readonly string FeatureName = "PageMediaTypeOfFormTrayAssign_1";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        public PageMediaTypeOfFormTrayAssign_1() { }
        public PageMediaTypeOfFormTrayAssign_1(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// Searches this feature's capability entries for the first whose Option equals the id and
        /// takes its OptionName, so a printer-specific name wins over the shared table. Only when
        /// none matches does it fall back to PageMediaTypeLookup.
        /// </summary>
        public override string GetOptionName(int option)
        {
            string s = null;
            foreach (IPageMediaTypeOfFormTrayAssign_1 p1 in m_printTicket.GetPrintCapabilities().PageMediaTypeOfFormTrayAssign_1Capability)
            {
                if (p1.Option == option)
                {
                    s = p1.OptionName;
                    break;
                }
            }
            if (s == null)
                s = base.GetOptionName(option);
            return s;
        }
    }

        public class PageMediaTypeOfFormTrayAssign_2 : MediaTypeOfFormTrayAssign, IPageMediaTypeOfFormTrayAssign_2
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageMediaTypeOfFormTrayAssign_2')]";
        public static readonly string FeatureName = "PageMediaTypeOfFormTrayAssign_2";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        public PageMediaTypeOfFormTrayAssign_2() { }
        public PageMediaTypeOfFormTrayAssign_2(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// Same search as tray 1, over the PageMediaTypeOfFormTrayAssign_2 capability list.
        /// </summary>
        public override string GetOptionName(int option)
        {
            string s = null;
            foreach (IPageMediaTypeOfFormTrayAssign_2 p1 in m_printTicket.GetPrintCapabilities().PageMediaTypeOfFormTrayAssign_2Capability)
            {
                if (p1.Option == option)
                {
                    s = p1.OptionName;
                    break;
                }
            }
            if (s == null)
                s = base.GetOptionName(option);
            return s;
        }
    }

        public class PageMediaTypeOfFormTrayAssign_3 : MediaTypeOfFormTrayAssign, IPageMediaTypeOfFormTrayAssign_3
    {
        public static string xPath = "//psf:Feature[contains(@name, 'PageMediaTypeOfFormTrayAssign_3')]";
        public static readonly string FeatureName = "PageMediaTypeOfFormTrayAssign_3";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        public PageMediaTypeOfFormTrayAssign_3() { }
        public PageMediaTypeOfFormTrayAssign_3(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// Same search over tray 3's capability list, falling back to the shared lookup.
        /// </summary>
        public override string GetOptionName(int option)
        {
            string s = null;
            foreach (IPageMediaTypeOfFormTrayAssign_3 p1 in m_printTicket.GetPrintCapabilities().PageMediaTypeOfFormTrayAssign_3Capability)
            {
                if (p1.Option == option)
                {
                    s = p1.OptionName;
                    break;
                }
            }
            if (s == null)
                s = base.GetOptionName(option);

            return s;
        }
    }

}
