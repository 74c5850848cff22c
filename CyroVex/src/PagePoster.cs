/*
 * Represents the poster printing feature and ties two related ticket features to it. Init first
 * runs the base setup, then, if a ticket is attached, looks up the PagePosterPrintCAP and
 * PagePosterPrintCAPLine features through that ticket, and finally parses its own option from the
 * node. PrintCAPOption and PrintCAPLineOption forward reads and writes to those two objects, so
 * their values come from the sub-features' own Init and not from this node. SheetsPerPage reads
 * the scored property anew on every access.
 */
using System.Xml;

namespace CyroVex
{
	/// <summary>
	/// 拡張指定機能オブジェクトクラス.ポスター印刷
	/// </summary>
	public class PagePoster : FeatureOption, IPagePoster
	{
		#region PagePoster
		#region public parrpert

		/// <summary>
		/// PrintCAPOption value
		/// </summary>
		public PrintCAPOption PrintCAPOption
		{
			get 
			{
				// When the ticket has no CAP feature, reads give Unknown and writes have no
				// effect.
				if (m_printCAP != null)
				{
					return m_printCAP.Option;
				}
				return PrintCAPOption.Unknown;
			}
			set
			{
				if (m_printCAP != null)
				{
					m_printCAP.Option = value;
				}
			}
		}
		/// <summary>
		/// PrintCAPLineOption value
		/// </summary>
		public PrintCAPLineOption PrintCAPLineOption
		{
			get
			{
				// Same fallback as PrintCAPOption: Unknown on read and a silent no-op on write
				// when the line feature is absent.
				if (m_printCAPLine != null)
				{
					return m_printCAPLine.Option;
				}
				return PrintCAPLineOption.Unknown;
			}
			set
			{
				if (m_printCAPLine != null)
				{
					m_printCAPLine.Option = value;
				}
			}
		}

        /// <summary>
        /// オプション設定
        /// </summary>
        public PosterOption Option
        {
            get { return m_option; }
            set
            {
                // Without a ticket the write is dropped; otherwise the name goes to
                // LastModifiedOption and the notification, and m_option keeps the value parsed in
                // Init.
                if (m_printTicket == null)
                    return;

                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }
		/// <summary>
		/// ScoredProperty SheetsPerPage 用
		/// </summary>
		public int SheetsPerPage
		{
			get 
			{
				// Unlike PagePosterPrintCAPLine, nothing is cached here, so each read queries the
				// scored property again.
				return (int)this.GetScoredProperty<int>(ScoredProperty_SheetsPerPage); 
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
			if (!base.Init(node, nsManager, printTicket))
				return false;


			// Uses m_printTicket as base.Init left it; these lookups must follow the base setup,
			// and without a ticket both sub-features stay null.
			if (m_printTicket != null)
			{
				// Each sub-feature is found by its own XPath, name and namespace; both live in the
				// driver's private namespace, while this feature uses the standard keyword
				// namespace.
				m_printCAP = m_printTicket.GetFeature<PagePosterPrintCAP>(PagePosterPrintCAP.xPath,
					PagePosterPrintCAP.FeatureName, PagePosterPrintCAP.FeatureNamespace);
				m_printCAPLine = m_printTicket.GetFeature<PagePosterPrintCAPLine>(PagePosterPrintCAPLine.xPath,
					PagePosterPrintCAPLine.FeatureName, PagePosterPrintCAPLine.FeatureNamespace);
			}

			if (node != null)
			{
				// Parsed last, after the sub-features are resolved; with a null node m_option
				// keeps its previous value.
				m_option = this.ParseAndSet<PosterOption>(PosterOption.Unknown);
			}
			
			return true;
		}

        #endregion

		#region private varrpert
		PosterOption m_option;
		/// <summary>
		/// Null when the ticket lacks the feature or Init ran without a ticket; every forwarding
		/// property checks for that.
		/// </summary>
		PagePosterPrintCAP m_printCAP;
		PagePosterPrintCAPLine m_printCAPLine;
		#endregion

		#region static
		/// <summary>
		/// xPath expression for getting this feature XmlNode.
		/// </summary>
		public static string xPath = "//psf:Feature[@name = 'psk:PagePoster']";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "psk:PagePoster";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.Psk;
		/// <summary>
		/// ScoredProperty
		/// </summary>
		public readonly static string ScoredProperty_SheetsPerPage = "psk:SheetsPerPage";
		#endregion
		/// <summary>
		/// Leaves both sub-feature references null until Init runs.
		/// </summary>
		public PagePoster() { }
	}
}
