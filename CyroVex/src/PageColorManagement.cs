/*
 * Represents the standard page colour management feature together with the two features that
 * describe its destination colour profile. Init parses the management option from the feature
 * node. When a ticket is bound, it then fetches the profile and profile URI type features from
 * that ticket, so callers reach them through this object. Option changes are reported to the
 * ticket by option name.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 該当Featureの情報格納クラス
    /// </summary>
    public class PageColorManagement : FeatureOption, IPageColorManagement
    {
        /// <summary>
        /// Unlike the vendor features, this matches the exact prefixed name in the standard keyword
        /// namespace.
        /// </summary>
        public static string xPath = "//psf:Feature[@name='psk:PageColorManagement']";
       
        /// <summary>
        /// 該当Featureの名前
        /// </summary>
        public static readonly string FeatureName = "psk:PageColorManagement";

        /// <summary>
        ///  名前空間
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;
 
        
        /// <summary>
        /// Optionにコンストレイントオプションが含まれるかどうか
        /// </summary>
        public override bool Contains(object option)
        {
            // True only when the given option equals the current one and the feature is not
            // constrained; the dynamic cast lets callers pass the option as an object.
            return Option == (dynamic)option && !Constrained;
        }

        /// <summary>
        /// 該当Optionの値
        /// </summary>
        private ColorManagementOption m_option;
        public ColorManagementOption Option
        {
            get { return m_option; }
            set
            {
                // An unbound instance ignores assignments.
                if (m_printTicket == null)
                {
                    return;
                }

                // 変更オプション名の保持
                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }

        
        
        /// <summary>
        /// PageDestinationColorProfile 
        /// </summary>
        private PageDestinationColorProfile m_colorprofile;
        /// <summary>
        /// Read-only; holds whatever Init fetched and stays null if Init never ran with a ticket
        /// bound.
        /// </summary>
        public PageDestinationColorProfile PageDestinationColorProfile
        {
            get { return m_colorprofile; }
        }

        /// <summary>
        /// PageDestinationColorProfileURIType 
        /// </summary>
        private PageDestinationColorProfileURIType m_colorProfileUriType;
        public PageDestinationColorProfileURIType PageDestinationColorProfileURIType
        {
            get { return m_colorProfileUriType; }
        }

        public PageColorManagement() : base() { }

        #region FeatureOption実装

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

            // With a null node the option keeps its default, yet the related features are still
            // fetched below.
            if (node != null)
            {
                m_option = this.ParseAndSet<ColorManagementOption>(ColorManagementOption.Unknown);
            }

            // Both lookups depend on the ticket kept by the base class.
            if (m_printTicket != null)
            {
                // PageDestinationColorProfile 
                m_colorprofile = m_printTicket.GetFeature<PageDestinationColorProfile>(PageDestinationColorProfile.xPath,
                                                                                      PageDestinationColorProfile.FeatureName,
                                                                                      PageDestinationColorProfile.FeatureNamespace );
                
                // PageDestinationColorProfileURIType 
                m_colorProfileUriType = m_printTicket.GetFeature<PageDestinationColorProfileURIType>(PageDestinationColorProfileURIType.xPath,
                                                                                                     PageDestinationColorProfileURIType.FeatureName,
                                                                                                     PageDestinationColorProfileURIType.FeatureNamespace );

                
            }
            // Succeeds whenever base initialization did, regardless of what the lookups returned.
            return true;
        }

        #endregion FeatureOption実装
    }
}
