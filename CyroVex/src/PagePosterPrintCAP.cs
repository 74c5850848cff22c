/*
 * Represents the poster print CAP feature of a print ticket and exposes its selected option as a
 * PrintCAPOption. Init runs the base setup and then parses the option from the feature node;
 * Option returns that parsed value. Writing Option leaves m_option as it is: when a ticket is
 * attached, the requested name goes to LastModifiedOption and to NotifyPropertyChanged. PagePoster
 * looks this feature up with xPath, FeatureName and FeatureNamespace and forwards its own
 * PrintCAPOption property here.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// 拡張指定機能オブジェクトクラス.
    /// </summary>
    public class PagePosterPrintCAP : FeatureOption, IPagePosterPrintCAP
    {
        #region PagePosterPrintCAP
        #region public parrpert

        /// <summary>
        /// オプション設定
        /// </summary>
        public PrintCAPOption Option
        {
            get { return m_option; }
            set
            {
                // A write without an owning ticket is ignored silently.
                if (m_printTicket == null)
                    return;

                // The same string is stored and passed on, since an assignment expression
                // evaluates to the assigned value.
                NotifyPropertyChanged(LastModifiedOption = value.ToString());

            }
        }

        #endregion

        /// <summary>
        /// Shallow copy init method.
        /// In order to prohibit updating feature, only copy its Xml node
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        /// <returns>true: success,  false: failure</returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Base setup must succeed first; on failure nothing is parsed.
            if (!base.Init(node, nsManager, printTicket))
                return false;

            if (node != null)
            {
                // Sole assignment of m_option, so Option keeps reporting this value until Init
                // runs again.
                m_option = this.ParseAndSet<PrintCAPOption>(PrintCAPOption.Unknown);
            }

            return true;
        }
        #endregion

        #region private varrpert
        /// <summary>
        /// Holds the enum default on an instance whose Init never saw a node.
        /// </summary>
        PrintCAPOption m_option;
        #endregion

        #region static
        /// <summary>
        /// xPath expression for getting this feature XmlNode.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'PagePosterPrintCAP')]";
        /// <summary>
        /// Feature name
        /// </summary>
        public readonly static string FeatureName = "PagePosterPrintCAP";
        /// <summary>
        /// feature name space
        /// </summary>
        public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        #endregion

        /// <summary>
        /// Does no setup; Init has to be called to attach the node and ticket.
        /// </summary>
        public PagePosterPrintCAP() { }
    }
}
