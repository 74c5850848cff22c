/*
 * Groups the page pattern-print mode, amount and variation behind one object, even though each is
 * a separate feature in the same ticket. Init first runs the shared option parsing. It then looks
 * up the three sub-features in the bound ticket and keeps references to them. The three properties
 * read and write through those references, so Init must run before they carry real values.
 */
using System.Xml;

namespace CyroVex
{
    public class PagePatternPrint : PatternPrintImpl, IPagePatternPrint
    {
        /// <summary>
        /// Matches by substring of the name attribute, so a prefixed name still matches.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name,'PagePatternPrint')]";
        /// <summary>
        /// 該当Featureの名前
        /// </summary>
        public static readonly string FeatureName = "PagePatternPrint";

        /// <summary> 
        /// 名前空間
        /// </summary> 
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        #region パスパターン印刷属性

        /// <summary>
        /// Set from the ticket's GetFeature lookups in Init; each stays null when no ticket is
        /// bound.
        /// </summary>
        private PagePatternPrintMode _mode;
        private PagePatternPrintAmount _amount;
        private PagePatternPrintVariation _variation;

        /// <summary>
        /// パスパターン印刷条件の印刷モード
        /// </summary>
        public PatternPrintModeOption PatternPrintModeOption
        {
            // Reports Unknown instead of failing when the mode reference is null; the amount and
            // variation getters below behave the same way.
            get { return _mode == null ? PatternPrintModeOption.Unknown : _mode.Option; }
            set
            {
                // Without the sub-feature, the new value is dropped without an error.
                if (_mode != null)
                {
                    _mode.Option = value;
                }
            }
        }

        /// <summary>
        /// パスパターン印刷条件の印刷量
        /// </summary>
        public PatternPrintAmountOption PatternPrintAmountOption
        {
            get { return _amount == null ? PatternPrintAmountOption.Unknown : _amount.Option; }
            set
            {
                if (_amount != null)
                {
                    _amount.Option = value;
                }
            }
        }

        /// <summary>
        /// パスパターン印刷条件のバリエーション
        /// </summary>
        public PatternPrintVariationOption PatternPrintVariationOption
        {
            get { return _variation == null ? PatternPrintVariationOption.Unknown : _variation.Option; }
            set
            {
                if (_variation != null)
                {
                    _variation.Option = value;
                }
            }
        }

        /// <summary>
        /// PrintTicket情報から初期化
        /// </summary>
        /// <param name="node">対象ノード</param>
        /// <param name="nsManager">XML名前空間情報</param>
        /// <param name="printTicket">PrintTicket オブジェクト</param>
        /// <returns>成功/失敗</returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Base initialization must succeed before any sub-feature is looked up.
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }
            // The sub-feature lookups need the ticket held by the base; without it, all three
            // fields keep their previous values.
            if (m_printTicket != null)
            {
                // パスパターン印刷条件の印刷モード
                _mode = m_printTicket.GetFeature<PagePatternPrintMode>(PagePatternPrintMode.xPath, /* XPath検索文字列 */
                                                                                   PagePatternPrintMode.FeatureName, /* Feature名 */
                                                                                   PagePatternPrintMode.FeatureNamespace /* 名前空間 */);

                // パスパターン印刷条件の印刷量
                _amount = m_printTicket.GetFeature<PagePatternPrintAmount>(PagePatternPrintAmount.xPath, /* XPath検索文字列 */
                                                                                   PagePatternPrintAmount.FeatureName, /* Feature名 */
                                                                                   PagePatternPrintAmount.FeatureNamespace /* 名前空間 */);

                // パスパターン印刷条件のバリエーション
                _variation = m_printTicket.GetFeature<PagePatternPrintVariation>(PagePatternPrintVariation.xPath, /* XPath検索文字列 */
                                                                                   PagePatternPrintVariation.FeatureName, /* Feature名 */
                                                                                   PagePatternPrintVariation.FeatureNamespace /* 名前空間 */);
            }
            // Returns true whatever the lookups returned; callers only notice a missing
            // sub-feature as an Unknown value.
            return true;
        }

        #endregion パスパターン印刷属性
    }
}
