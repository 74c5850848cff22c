/*
 * Wraps the automatic reduction setting of a ticket. Init parses the selected option from the
 * feature node, Option returns it, and assigning Option passes the new option name to the ticket's
 * change notification.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 該当Featureの情報格納クラス
    /// </summary>
    public class PageAutoReduce : FeatureOption, IPageAutoReduce
    {
        /// <summary>
        /// Feature格納ノードのXPath
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PageAutoReduce')]";
       

        /// <summary>
        /// 該当Featureの名前
        /// </summary>
        public static readonly string FeatureName = "PageAutoReduce";

        /// <summary>
        ///  名前空間
        /// </summary>
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

        /// <summary>
        /// Filled only by Init, and only when Init receives a node; otherwise it keeps the enum
        /// default.
        /// </summary>
        protected AutoReduceOption m_option;

        public PageAutoReduce() : base() { }

        public PageAutoReduce(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Runs the full initialization at construction, but its boolean result is not kept.
            Init(node, nsManager, printTicket);
        }

        /// <summary>
        /// 該当Optionの値
        /// </summary>
        public AutoReduceOption Option
        {
            get { return m_option; }
            set
            {
                // An unbound wrapper ignores assignments rather than throwing.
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
            // A null node is accepted: Init still returns true but leaves the option untouched.
            if (node != null)
            {
                // Option text that cannot be recognised yields AutoReduceOption.Unknown.
                m_option = this.ParseAndSet<AutoReduceOption>(AutoReduceOption.Unknown);
            }
            return true;
        }
    }

}
