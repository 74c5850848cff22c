/*
 * Exposes the standard psk:PageOutputColor feature as an OutputColorOption enum and reads its
 * bits-per-pixel properties. Init binds the feature through FeatureOption and parses the selected
 * option with Unknown as the default. When a ticket is attached, the setter publishes a value's
 * name via LastModifiedOption and change notification.
 */
using System.Xml;

namespace CyroVex
{
    public class PageOutputColor : FeatureOption, IPageOutputColor
    {
        public static string xPath = "//psf:Feature[@name='psk:PageOutputColor']";
        public static readonly string FeatureName = "psk:PageOutputColor";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;   

        private OutputColorOption m_option;
        #region --- IPageOutputColor APIs --------------------------------------
        public OutputColorOption Option
        {
            get
            {
                return m_option;
            }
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
                m_option = ParseAndSet<OutputColorOption>(OutputColorOption.Unknown);
            }
            return true;
        }
        /// <summary>
        /// Both getters write colorValue even when the scored property is absent, so check the
        /// return value before using the number.
        /// </summary>
        public bool GetDeviceBitsPerPixel(ref int colorValue)
        {
            bool propertyExists = false;
            // The name carries the psk prefix itself and the namespace argument is null.
            colorValue = GetScoredProperty<int>("psk:DeviceBitsPerPixel", null, ref propertyExists);
            return propertyExists;
        }
        public bool GetDriverBitsPerPixel(ref int colorValue)
        {
            bool propertyExists = false;
            colorValue = GetScoredProperty<int>("psk:DriverBitsPerPixel", null, ref propertyExists);
            return propertyExists;
        }
        #endregion
    }
}
