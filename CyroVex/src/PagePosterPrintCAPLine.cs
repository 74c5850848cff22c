/*
 * Holds the poster print CAP line option of a print ticket and the SheetsPerPage value scored on
 * that feature. Init parses the selected option into m_option once, and Option reports that parsed
 * value. Writing Option does not change it; the requested name is stored in LastModifiedOption and
 * passed to NotifyPropertyChanged. SheetsPerPage reads the scored property on first access and
 * keeps it for later reads. PagePoster finds this feature through xPath, FeatureName and
 * FeatureNamespace and forwards its PrintCAPLineOption here.
 */
using System.Xml;

namespace CyroVex
{
	/// <summary>
	/// 拡張指定機能オブジェクトクラス.
	/// PagePosterPrintCAPLine
	/// </summary>
	public class PagePosterPrintCAPLine : FeatureOption, IPagePosterPrintCAPLine
	{
        #region PagePosterPrintCAPLine
		#region public parrpert

		/// <summary>
		/// オプション設定
		/// </summary>
		public PrintCAPLineOption Option
		{
			// Returns the value parsed in Init; the setter below does not assign it.
			get { return m_option; }
			set
			{
				// With no owning ticket the write is dropped without any notification.
				if (m_printTicket == null)
					return;

                // The assignment expression yields the option's name, so the same string is both
                // stored and passed to the notification.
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
                // -1 marks the value as not yet read; if the scored property itself yields -1, it
                // is fetched again on every access.
                if (_sheetsPerPage == -1)
                {
				    _sheetsPerPage = (int)this.GetScoredProperty<int>(ScoredProperty_SheetsPerPage);
                }
				return _sheetsPerPage;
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
			// When the base setup fails, m_option is left untouched and false is returned.
			if (!base.Init(node, nsManager, printTicket))
				return false;

			if (node != null)
			{
				// The only assignment to m_option in this class; with a null node the field keeps
				// its previous value.
				m_option = this.ParseAndSet<PrintCAPLineOption>(PrintCAPLineOption.Unknown);
			}

			return true;
		}

		#endregion
		public PagePosterPrintCAPLine() { }
		#region private variable
		PrintCAPLineOption m_option;
		//using last time value until it becomes obsolete
		int _sheetsPerPage = -1;
		#endregion

		#region static
		/// <summary>
		/// xPath expression for getting this feature XmlNode.
		/// </summary>
		public static string xPath = "//psf:Feature[contains(@name, 'PagePosterPrintCAPLine')]";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "PagePosterPrintCAPLine";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.GarlaZo;

		/// <summary>
		/// ScoredProperty
		/// </summary>
		public readonly static string ScoredProperty_SheetsPerPage = "psk:SheetsPerPage";
		#endregion
	}
}
