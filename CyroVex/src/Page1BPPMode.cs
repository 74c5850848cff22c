/*
 * Holds the one-bit-per-pixel mode option of a ticket. Init parses the option from the feature
 * node, Option reads that value, and setting Option reports the new option name back to the
 * ticket.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 該当Featureの情報格納クラス
    /// </summary>
    public class Page1BPPMode : FeatureOption, IPage1BPPMode
    {
        /// <summary>
        /// Feature格納ノードのXPath
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'Page1BPPMode')]";

        /// <summary>
        /// 該当Featureの名前
        /// </summary>
        public static readonly string FeatureName = "Page1BPPMode";

        /// <summary>
        ///  名前空間
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        
        /// <summary>
        /// Parsed option; it stays at its default until Init runs with a non-null node.
        /// </summary>
        protected OneBPPModeOption m_option;

        public Page1BPPMode() : base() { }

        /// <summary>
        /// Initializes immediately, but the success flag from Init is discarded, so callers cannot
        /// tell whether it succeeded.
        /// </summary>
        public Page1BPPMode(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// 該当Optionの値
        /// </summary>
        public OneBPPModeOption Option
        {
            get { return m_option; }
            set
            {
                // With no ticket bound there is nothing to report to, so the change is ignored.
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
                // Falls back to Unknown when the node's option cannot be mapped to the enum.
                m_option = this.ParseAndSet<OneBPPModeOption>(OneBPPModeOption.Unknown);
            }
            return true;
        }
    }

}
