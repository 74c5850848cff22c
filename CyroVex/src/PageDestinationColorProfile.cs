/*
 * Represents the destination colour profile feature and its profile URI. Init parses the selected
 * option. The URI is read lazily from the ticket's scored property on first access and then
 * cached. Assigning the URI stores the value and notifies with an XPath that addresses that scored
 * property under the current option.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 該当Featureの情報格納クラス
    /// </summary>
    public class PageDestinationColorProfile : FeatureOption, IPageDestinationColorProfile
    {
        /// <summary>
        /// Exact match on the standard prefixed feature name.
        /// </summary>
        public static string xPath = "//psf:Feature[@name='psk:PageDestinationColorProfile']";
        /// <summary>
        /// 該当Featureの名前
        /// </summary>
        public static readonly string FeatureName = "psk:PageDestinationColorProfile";

        /// <summary>
        ///  名前空間
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;

        /// <summary>
        /// Optionにコンストレイントオプションが含まれるかどうか
        /// </summary>
        public override bool Contains(object option)
        {
            // True only for an equal, unconstrained option; the dynamic comparison accepts an
            // option passed as an object.
            return Option == (dynamic)option && !Constrained;
        }

        /// <summary>
        /// 該当Optionの値
        /// </summary>
        private DestinationColorProfileOption m_option;
        public DestinationColorProfileOption Option
        {
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                {
                    return;
                }

                // 変更オプション名の保持
                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }

        /// <summary>
        /// PrintTicket::XmlDocumentから該当Featureの情報を読み込む
        /// </summary>
        /// <param name="node">対象ノード</param>
        /// <param name="nsManager">XML名前空間情報</param>
        /// <param name="printTicket">PrintTicket オブジェクト</param>
        /// <returns>成功/失敗</returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }

            if (node != null)
            {
                m_option = this.ParseAndSet<DestinationColorProfileOption>(DestinationColorProfileOption.Unknown);
            }
            return true;
        }
        public PageDestinationColorProfile() : base() { }


        /// <summary>
        /// DestinationColorProfileURI
        /// </summary>
        public const string ScoredProperty_DestinationColorProfileURI = "psk:DestinationColorProfileURI";
  
        private string m_destinationColorProfileURI;
        public string DestinationColorProfileURI
        {
            get
            {
                // A non-null cache is returned as is; until a read yields a non-null value, each
                // access reads the ticket again.
                if (m_destinationColorProfileURI != null)
                {
                    return m_destinationColorProfileURI;
                }
                return m_destinationColorProfileURI = this.GetScoredProperty<string>(ScoredProperty_DestinationColorProfileURI, null);
            }
            set
            {
                // Ignored when no ticket is bound, so the cache is not changed either.
                if (m_printTicket == null)
                {
                    return;
                }

                m_destinationColorProfileURI = value;

                // Example: with QualifiedFeatureName Q and option name Y, this yields
                // //psf:Feature[@name='Q']/psf:Option[@name
                // ='Y']/psf:ScoredProperty[@name='psk:DestinationColorProfileURI'].
                string xpath = string.Format("//psf:Feature[@name='{0}']/psf:Option[@name ='{1}']/psf:ScoredProperty[@name='{2}']", QualifiedFeatureName, m_optionName, ScoredProperty_DestinationColorProfileURI);
                // The notification carries this path, not the option name that the Option setter
                // uses.
                NotifyPropertyChanged(xpath);
            }
        }
        public override object GetScoredProperty(string propertyName)
        {
            // Returns the cached field directly, so the result is null until the getter or setter
            // has filled it; any other property name also yields null.
            if (propertyName == ScoredProperty_DestinationColorProfileURI)
            {
                return m_destinationColorProfileURI;
            }
            return null;
        }  
    }
}
