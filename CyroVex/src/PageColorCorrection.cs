/*
 * Exposes the colour correction option of a ticket in the same pattern as the other single-option
 * features. Init parses the option from the feature node once, and Option serves that value.
 * Assigning Option raises a change notification that carries the new option's name.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 該当Featureの情報格納クラス
    /// </summary>
    public class PageColorCorrection : FeatureOption, IPageColorCorrection
    {
        /// <summary>
        /// Feature格納ノードのXPath
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageColorCorrection')]";
        
        /// <summary>
        /// 該当Featureの名前
        /// </summary>
        public static readonly string FeatureName = "PageColorCorrection";

        /// <summary>
        ///  名前空間
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        /// <summary>
        /// Cached parse result; only Init writes it.
        /// </summary>
        protected ColorCorrectionOption m_option;

        public PageColorCorrection() : base() { }

        public PageColorCorrection(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Initializes at once and ignores whether Init succeeded.
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// 該当Optionの値
        /// </summary>
        public ColorCorrectionOption Option
        {
            get { return m_option; }
            set
            {
                // Nothing is reported when no ticket is bound.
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
            // Parsing only proceeds after the shared base setup succeeds; a base failure is passed
            // up as false.
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }
            if (node != null)
            {
                // Options the enum cannot represent become Unknown.
                m_option = this.ParseAndSet<ColorCorrectionOption>(ColorCorrectionOption.Unknown);
            }
            return true;
        }
    }
}
