/*
 * Maps the media size assigned to a form tray to an integer MediaSizeId.
 * FormTrayAssignFeatureOption carries the shared logic. Init reads the id as a scored property,
 * from this feature when there is no ticket or from the matching capability option otherwise, then
 * falls back to the option name in PageMediaSizeLookup.Table. Setting Option converts an id back
 * to a name with the virtual GetOptionName and notifies with it. The tray 1 class searches its own
 * capability list before the shared table.
 */
using System.Xml;

namespace CyroVex
{
    public class FormTrayAssignFeatureOption : FeatureOption
    {
        protected int m_option = new int();
        public FormTrayAssignFeatureOption() { }
        public FormTrayAssignFeatureOption(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }
        public virtual string GetOptionName(int option)
        {
            // Reverse lookup from a numeric id to its name, in the same table Init uses to turn
            // names into ids.
            return PageMediaSizeLookup.Table.TryGetKey(option);
        }

        public int Option
        {
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                    return;
                // Unknown cannot be published as a name, so it is refused. Use OptionName to pick
                // such an option.
                if (value == (int)MediaSizeOption.Unknown)
                    throw new System.Exception("MediaSizeOption.Unknown is passed, Use OptionName instead of Option ");
                LastModifiedOption = GetOptionName(value);
                if (LastModifiedOption != null)
                    NotifyPropertyChanged(LastModifiedOption);
            }
        }
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!(base.Init(node, nsManager, printTicket)))
                return false;
            if (node != null)
            {	/* first set m_option to default option */
                if (printTicket == null)
                {
                    bool propertyExists = false;
                    m_option = GetScoredProperty<int>("MediaSizeId", PrintSchemaNamespace.GarlaZo, ref propertyExists);
                    if (!propertyExists)
                        m_option = (int)MediaSizeOption.Unknown;
                }
                else if (QualifiedFeatureName != null && OptionName != null)
                {
                    bool propertyExists = false;
                    m_option = printTicket.GetPrintCapabilities().GetScoredProperty<int>(QualifiedFeatureName, null, OptionName, null, "MediaSizeId", PrintSchemaNamespace.GarlaZo, ref propertyExists);
                    if (!propertyExists)
                        m_option = (int)MediaSizeOption.Unknown;
                }
                if (m_option == (int)MediaSizeOption.Unknown)
                {
                    string s = OptionName;
                    if (s != null)
                    {
                        // Drops any prefix, so "ns:A4" becomes "A4". A name without a colon is
                        // kept whole because IndexOf returns -1.
                        s = s.Substring(s.IndexOf(":") + 1);
                        if ( !PageMediaSizeLookup.Table.TryGetValue(s, out m_option))
                            m_option = (int)MediaSizeOption.Unknown;
                    }
                }
            }
            return true;
        }
    }

    public class PageOutputMediaSizeOfFormTrayAssign_1 : FormTrayAssignFeatureOption, IPageOutputMediaSizeOfFormTrayAssign_1
    {
        public PageOutputMediaSizeOfFormTrayAssign_1() { }
        public PageOutputMediaSizeOfFormTrayAssign_1(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        public override string GetOptionName(int option)
        {
            // No ticket means no capabilities to search, so null is returned and the shared table
            // is not consulted.
            if (m_printTicket == null)
                return null;
            string s = null;
            // The first capability entry with a matching id supplies the name. The shared table is
            // only the fallback.
            foreach (IPageOutputMediaSizeOfFormTrayAssign_1 p1 in m_printTicket.GetPrintCapabilities().PageOutputMediaSizeOfFormTrayAssign_1Capability)
            {
                if (p1.Option == option)
                {
                    s = p1.OptionName;
                    break;
                }
            }
            if ( s == null )
                s = base.GetOptionName(option);
            return s;
        }

        public static string xPath = "//psf:Feature[contains(@name, 'PageOutputMediaSizeOfFormTrayAssign_1')]";
        public static readonly string FeatureName = "PageOutputMediaSizeOfFormTrayAssign_1";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
    }
}
