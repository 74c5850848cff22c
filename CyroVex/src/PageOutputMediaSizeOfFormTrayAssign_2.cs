/*
 * Tray 2 variant of the form-tray media size feature. It inherits id parsing and the Option setter
 * from FormTrayAssignFeatureOption and only supplies its feature name and its own id-to-name
 * search.
 */
using System.Xml;

namespace CyroVex
{
    public class PageOutputMediaSizeOfFormTrayAssign_2 : FormTrayAssignFeatureOption, IPageOutputMediaSizeOfFormTrayAssign_2
    {
        public PageOutputMediaSizeOfFormTrayAssign_2() { }
        public PageOutputMediaSizeOfFormTrayAssign_2(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        public override string GetOptionName(int option)
        {
            // Returns null without a ticket, since the capabilities come from it.
            if (m_printTicket == null)
                return null;
            string s = null;
            // Takes the OptionName of the first tray 2 capability whose Option equals the id,
            // falling back to the shared media size table.
            foreach (IPageOutputMediaSizeOfFormTrayAssign_2 p1 in m_printTicket.GetPrintCapabilities().PageOutputMediaSizeOfFormTrayAssign_2Capability)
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

        public static string xPath = "//psf:Feature[contains(@name, 'PageOutputMediaSizeOfFormTrayAssign_2')]";
        public static readonly string FeatureName = "PageOutputMediaSizeOfFormTrayAssign_2";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

    }
}
