/*
 * Wraps the standard page scaling feature of a print ticket together with its scale factor
 * parameter. Init parses the selected scaling option from the node; Option reports it, and its
 * setter only records and announces a requested name. The scale factor is read and written through
 * the ticket's parameter methods under ParameterDef.PageScalingFactor, while ScalingFactorDef
 * gives that parameter's limits and default from the print capabilities. PageMediaSize and
 * PageOutputMediaSize pass the ticket's own media size objects through.
 */
using System.Xml;
using System.Printing;

namespace CyroVex
{
	/// <summary>
	/// 拡張指定機能オブジェクトクラス.拡大縮小
	/// </summary>
	public class PageScaling : FeatureOption, IPageScaling
    {
        /// <summary>
        /// 拡大縮小
        /// </summary>
        protected ScalingOption m_option;
        /// <summary>
        /// 拡縮率
        /// </summary>
		private ParameterDef _scalingFactorDef;
		/// <summary>
		/// Leaves the ticket unset, so the media sizes are null and ScalingFactor reads 0 until
		/// Init runs.
		/// </summary>
		public PageScaling() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="node">Feature node</param>
        /// <param name="nsManager">XML name space manager</param>
        /// <param name="printTicket">owning print ticket object</param>
        public PageScaling(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // Init's success flag is ignored by this constructor.
            Init(node, nsManager, printTicket);
        }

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

            if (node != null)
            {
                // A null node skips parsing, leaving m_option unchanged while Init still returns
                // true.
                m_option = this.ParseAndSet<ScalingOption>(ScalingOption.Unknown);
            }
            return true;
        }

		#region public pertcor

        /// <summary>
        /// オプション設定
        /// </summary>
        public ScalingOption Option
        {
            // Returns the parsed value; the setter below does not assign m_option.
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                    return;

				// Stores the enum's name and passes that same string to the notification, only
				// with a ticket attached.
				NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }

		/// <summary>
		/// 用紙サイズ
		/// </summary>
		public PageMediaSize PageMediaSize
		{
			get
			{
				// Null when no ticket is attached.
				if (m_printTicket != null)
				{
					return m_printTicket.PageMediaSize;
				}
				return null;
			}
		}

		/// <summary>
		/// 出力用紙設定
		/// </summary>
		public PageOutputMediaSize PageOutputMediaSize
		{
			get
			{
				if (m_printTicket != null)
					return m_printTicket.PageOutputMediaSize;
				return null;
			}
		}

		/// <summary>
		/// 拡縮率
		/// </summary>
		public ParameterDef ScalingFactorDef
		{
			get
			{
				// Fetched from the capabilities only on first need; later reads reuse it unless
				// ScalingFactor has replaced it meanwhile.
				if (_scalingFactorDef == null)
				{
					if (m_printTicket != null)
					{
						// ParameterDef.PageScalingFactor holds the same string as
						// ParameterDef.PageScalingScale, so both constants name this one
						// parameter.
						_scalingFactorDef = m_printTicket.GetPrintCapabilities().GetParameterDef(ParameterDef.PageScalingFactor, null);
					}
				}
				return _scalingFactorDef;
			}
		}
		/// <summary>
		/// 拡縮率
		/// </summary>
		public int ScalingFactor
		{
			get
			{
				// 0 here stands for no attached ticket, not a real scale.
				if (m_printTicket == null)
				{
					return 0;
				}

				// The out argument overwrites the cached definition on every read, so
				// ScalingFactorDef afterwards returns whatever GetParameter supplied.
				return m_printTicket.GetParameter<int>(ParameterDef.PageScalingFactor, null, out _scalingFactorDef);
			}
			set
			{
				// Without a ticket the assigned value is discarded.
				if (m_printTicket != null)
				{
					m_printTicket.SetParameter<int>(ParameterDef.PageScalingFactor, null, value);
				}
			}
		}

		#endregion
		/// <summary>
		/// xPath expression for getting this feature XmlNode.
		/// </summary>
		public static string xPath = "//psf:Feature[@name='psk:PageScaling']";
		/// <summary>
		/// Feature name
		/// </summary>
		public readonly static string FeatureName = "psk:PageScaling";
		/// <summary>
		/// feature name space
		/// </summary>
		public readonly static string FeatureNamespace = PrintSchemaNamespace.Psk;
	}
}
