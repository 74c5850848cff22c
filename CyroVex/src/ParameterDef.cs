/*
 * Reads one parameter definition from a print capabilities document into typed limits and
 * defaults. CreateParameterDef is the only way to build one: it runs Init over the node's
 * psf:Property children, mapping each property name to a field, and returns null when there is no
 * node. Length limits and numeric bounds share Min and Max, so isvalid checks a string by its
 * length and any other value as an int. The constants name the parameters that callers pass to
 * ticket and capability lookups, such as GetParameterDef in PageScaling.
 */
using System;
using System.Globalization;
using System.Xml;
namespace CyroVex
{
	/// <summary>
	/// Every field is set in Init and exposed only through getters, so a definition does not change
	/// after creation.
	/// </summary>
	public class ParameterDef : IParameterDef
    {
		// psk:
		public const string JobCopiesAllDocuments = "psk:JobCopiesAllDocuments";
		/// <summary>
		/// PageScalingFactor below has the same string value, so both constants name one parameter.
		/// </summary>
		public const string PageScalingScale = "psk:PageScalingScale";

		// PI
		public const string PageClearCoatFormName = "PageClearCoatFormName";
		/// <summary>
		/// Unlike the psk: group, these names carry no prefix.
		/// </summary>
		public const string PageClearCoatFormPath = "PageClearCoatFormPath";
		public const string PageColorBalanceCyan = "PageColorBalanceCyan";
		public const string PageColorBalanceMagenta = "PageColorBalanceMagenta";
		public const string PageColorBalanceYellow = "PageColorBalanceYellow";
		public const string PageGrayBalanceCyan = "PageGrayBalanceCyan";
		public const string PageGrayBalanceMagenta = "PageGrayBalanceMagenta";
		public const string PageGrayBalanceYellow = "PageGrayBalanceYellow";
		public const string PageIntensity = "PageIntensity";
		public const string PageContrast = "PageContrast";
		public const string PageBrightness2 = "PageBrightness2";
		public const string PageMonochromeTone = "PageMonochromeTone";
		public const string PageToneX = "PageToneX";
		public const string PageToneY = "PageToneY";
		public const string PageMediaSizeMediaSizeWidth = "PageMediaSizeMediaSizeWidth";
		public const string PageMediaSizeMediaSizeHeight = "PageMediaSizeMediaSizeHeight";
		public const string PageOutputMediaSizeWidth = "PageOutputMediaSizeMediaSizeWidth";
		public const string PageOutputMediaSizeHeight = "PageOutputMediaSizeMediaSizeHieght";
		public const string PageScalingFactor = "psk:PageScalingScale";
		public const string PagePosterPrintPage = "PagePosterPrintPage";
		public const string JobBookletStapleMargin = "JobBookletStapleMargin";
		public const string JobBindAllDocumentsGutter = "psk:JobBindAllDocumentsGutter";
		public const string PagePrinterProfile = "PagePrinterProfile";
		public const string PageSelectedPresetID = "PageSelectedPresetID";
		public const string JobLCPrintModeInfo1 = "JobLCPrintModeInfo1";		// 印刷モード情報1
		public const string JobLCPrintModeInfo2 = "JobLCPrintModeInfo2";		// 印刷モード情報2
		public const string JobLCPrintModeInfo3 = "JobLCPrintModeInfo3";		// 印刷モード情報3
		public const string JobLCPrintModeInfo4 = "JobLCPrintModeInfo4";		// 印刷モード情報4
		public const string PageDestinationColorProfileURI = "psk:PageDestinationColorProfileURI";
		public const string PageDestinationColorProfileURIHash = "psk:PageDestinationColorProfileURIHash";

		System.Xml.XmlNamespaceManager m_manager;
		System.Xml.XmlNode m_node;
		int m_min;
		int m_max;
		Object m_default;
		float m_multiple;
		string m_displayName;
		UnitType m_unitType;
		string m_state;
		Mandatory m_mandatory;
		Type m_dataType;

		/// <summary>
		/// Example: with Min 1 and Max 3, "ab" passes by length 2 and the int 5 fails; with no
		/// bounds given, the int.MinValue to int.MaxValue defaults accept any length or int. A null
		/// value throws at GetType.
		/// </summary>
		public bool isvalid( Object value )
		{
			if (typeof(string) == value.GetType())
			{
				string sValue = (string)value;
				if (sValue.Length >= m_min && sValue.Length <= m_max)
					return true;
			}
			else
			{
				// Non-string values are unboxed as int, so a boxed float or any other type throws
				// InvalidCastException here.
				int iValue = (int)value;
				if (iValue >= m_min && iValue <= m_max)
					return true;
			}
			return false;
		}

		public Type DataType { get { return m_dataType; } }

		/// <summary>
		/// MinValue を初期化するための計算係数
		/// </summary>
		public float Multiple
		{
			// Starts at 0.1 and is replaced when the node has a psf:Multiple property.
			get { return m_multiple; }
		}

		/// <summary>
		/// Min and Max are length limits for string parameters and value limits otherwise,
		/// whichever properties the node supplied.
		/// </summary>
		public int Min { get { return m_min; } }
		public int Max { get { return m_max; } }

		public Object Default
		{
			// A boxed string or float, depending on the DefaultValue's xsi:type, or null when the
			// node has none.
			get { return m_default; }
		}
		/// <summary>
		/// 表示名
		/// </summary>
		public string DisplayName
		{
			get { return m_displayName; }
		}
		/// <summary>
		/// 単位
		/// </summary>
		public UnitType UnitType
		{
			get { return m_unitType; }
		}
		/// <summary>
		/// 状態
		/// </summary>
		public string State
		{
			get { return m_state; }
		}
		/// <summary>
		/// 機種依存情報
		/// </summary>
		public Mandatory Mandatory
		{
			get { return m_mandatory; }
		}
        /// <summary> 
        /// ParameterDef オブジェクトのインスタンスを構築します 
        /// </summary> 
        /// <param name="node">Parameterdef node</param> 
        /// <param name="mgr">XML name space manager</param> 
        /// <returns>ParameterDef object</returns>
		public static ParameterDef CreateParameterDef( System.Xml.XmlNode node, System.Xml.XmlNamespaceManager mgr )
		{
			// Init fails only for a null node, so null comes back only in that case.
			ParameterDef obj = new ParameterDef();
			if (!obj.Init( node, mgr ))
				return null;
			return obj;
		}

		/// <summary>
		/// Private so that instances come only from CreateParameterDef.
		/// </summary>
		private ParameterDef(){}

        /// <summary>
        /// Init method. 
        /// </summary>
        /// <param name="node">Parameterdef node</param>
        /// <param name="mgr">XML name space manager</param>
        /// <returns>true: success,  false: failure</returns> 
        private bool Init( System.Xml.XmlNode node, System.Xml.XmlNamespaceManager mgr )
		{
            // Rejecting a null node here is what makes the factory return null.
            if (node == null) return false;
			m_manager = mgr;
			m_node = node;
			// Defaults for missing properties: step 0.1, Conditional, float type and the full int
			// range.
			m_multiple = 0.1f;
			m_mandatory = Mandatory.Conditional;
			m_dataType = typeof(float);
			m_min = int.MinValue;
			m_max = int.MaxValue;

			// Positions matter: the branches below compare by index, so keys[2] and keys[4] both
			// feed m_min and keys[3] and keys[5] feed m_max.
			string[] keys = {
						"psk:DisplayName"
						,"psf:DataType"
						,"psf:MinLength"
						,"psf:MaxLength"
						,"psf:MinValue"
						,"psf:MaxValue"
						,"psf:DefaultValue"
						,"psf:Multiple"
						,"psf:Mandatory"
						,"psf:UnitType" };

			// Only psf:Property children count; other child elements are skipped.
			foreach (System.Xml.XmlNode child in node.ChildNodes)
			{
				if (child.Name == "psf:Property")
				{
					// Every branch below reads childvalue, so each handled property needs a
					// psf:Value child; every psf:Property also needs a name attribute.
					System.Xml.XmlNode childvalue = child.SelectSingleNode("psf:Value", m_manager);
					string key = child.Attributes["name"].Value;

					if (key == keys[0])
					{
						m_displayName = childvalue.InnerText;
					}
					else if (key == keys[1])
					{
						// Any DataType other than xsd:string becomes int; float remains only when
						// the node has no DataType property.
						m_dataType = typeof(int);
						if (childvalue.InnerText == "xsd:string")
						{
							m_dataType = typeof(string);
						}
					}
					else if (key == keys[2] || key == keys[4])
					{
						// MinLength and MinValue share m_min, so if both appear the later one
						// wins; Convert.ToInt32 throws on non-integer text.
						m_min = Convert.ToInt32(childvalue.InnerText);
					}
					else if (key == keys[3] || key == keys[5])
					{
						m_max = Convert.ToInt32(childvalue.InnerText);
					}
					else if (key == keys[6])
					{
						// The Value element's xsi:type attribute decides the default's type: a
						// string type keeps the text, anything else is converted to float.
						if (childvalue.Attributes["xsi:type"].Value == "xsd:string")
						{
							m_default = childvalue.InnerText;
						}
						else
						{
							m_default = Convert.ToSingle(childvalue.InnerText, CultureInfo.InvariantCulture);
						}
					}
					else if (key == keys[7])
					{
						m_multiple = Convert.ToSingle(childvalue.InnerText, CultureInfo.InvariantCulture);
					}
					else if (key == keys[8])
					{
						// Strips everything up to the first colon, so psf:Optional becomes
						// Optional; text without a colon is used whole because IndexOf returns -1
						// and -1 + 1 is 0.
						string s = childvalue.InnerText.Substring( childvalue.InnerText.IndexOf(':') + 1 );
						try
						{
							// Parsing ignores case; any failure falls back to Optional, not to the
							// Conditional set before the loop.
							m_mandatory = (Mandatory)Enum.Parse(typeof(Mandatory), s, true);
						}
						catch ( Exception )
						{
							m_mandatory = Mandatory.Optional;
						}
					}
					else if (key == keys[9])
					{
						string s = childvalue.InnerText.Substring( childvalue.InnerText.IndexOf(':') + 1 );
						try
						{
							// An unparsable unit gives Unknown; without a UnitType property the
							// field keeps its enum default.
							m_unitType = (UnitType)Enum.Parse(typeof(UnitType), s, true);
						}
						catch ( Exception )
						{
							m_unitType = UnitType.Unknown;
						}
					}
					else
                    { 
						// Any other property whose name contains State supplies State; names
						// matching nothing are ignored.
						if ( key.Contains("State") )
						{
							m_state = childvalue.InnerText;
						}
					}
				}
			}
			// Reached for every non-null node, so Init fails only on the null check above.
			return true;
		}
	}

}
