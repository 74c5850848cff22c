/*
 * Holds the job-wide binding feature. Init parses the chosen binding option from the feature node,
 * then derives a separate binding state from the BindingState scored property, falling back to
 * that parsed option. The gutter margin is read lazily through the scored-property lookup and
 * cached, with -1 meaning not yet read. Setters act only when a print ticket is attached, and they
 * report changes through NotifyPropertyChanged.
 */
using System;
using System.Xml;

namespace CyroVex
{
    public class JobBindAllDocuments : FeatureOption, IJobBindAllDocuments
    {
        #region static members
        public static string xPath = "//psf:Feature[@name='psk:JobBindAllDocuments']";
        public static readonly string FeatureName = "psk:JobBindAllDocuments";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;

        public static readonly string ScoredProperty_BindingMargin = "psk:" + "BindingGutter";

        #endregion

        #region Properties

        public int BindingMargin
        {
            get
            {
                // A real gutter of -1 cannot be told apart from the sentinel, so it would be
                // fetched again on every read.
                if (m_bindingMargin != BindingMarginNotSet)
                    return m_bindingMargin;

                m_bindingMargin = GetScoredProperty<int>(ScoredProperty_BindingMargin);
                return m_bindingMargin;
            }
            set
            {
                if (m_printTicket != null)
                {
                    m_bindingMargin = value;
                    // Targets the gutter under the option whose name contains m_optionName. For
                    // example, when m_optionName is 'X' the path ends in
                    // psf:Option[contains(@name,'X')]/psf:ScoredProperty[@name='psk:BindingGutter'].
                    // Both value arguments are passed as null.
                    string propertyPath = string.Format("{0}/psf:Option[contains(@name,'{1}')]/psf:ScoredProperty[@name='psk:BindingGutter']", xPath, m_optionName);
                    NotifyPropertyChanged(propertyPath, null, null);
                }
            }
        }
        public BindingOption HasBindingState
        {
            get 
            {
                return m_hasBindingState;
            }
        }
        /// <summary>
        /// Answers only the gutter name and shares BindingMargin's cache. Any other name, including
        /// BindingState, returns null here, which is why Init reads BindingState through the
        /// generic overload.
        /// </summary>
        public override object GetScoredProperty(string propertyName)
        {
            if (propertyName == ScoredProperty_BindingMargin)
            {
                if (m_bindingMargin != BindingMarginNotSet)
                    return m_bindingMargin;

                m_bindingMargin = GetScoredProperty<int>(ScoredProperty_BindingMargin);
                return m_bindingMargin;
            }
            return null;
        }

        /// <summary>
        /// Get/Set the bind all document option.
        /// </summary>
        public BindingOption Option
        {
            get
            {
                return m_option;
            }
            // m_option is not changed here; the value's enum name is stored in LastModifiedOption,
            // and that string is what NotifyPropertyChanged receives.
            set
            {
                if (m_printTicket != null)
                {
                    this.NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }

        #endregion

        #region Privates and ctor

      internal const int BindingMarginNotSet = -1;
      private int m_bindingMargin = BindingMarginNotSet;
      public const string BindingState = "BindingState";
      
        private BindingOption m_option;
        protected BindingOption m_hasBindingState;

        #region Constructor

        /// <summary>
        /// Construct a job bind all documents mechanism.
        /// </summary>
        public JobBindAllDocuments()
        {
            m_bindingMargin = BindingMarginNotSet;
        }
        /// <summary>
        /// Checks if option matches the current options of the feature.
        /// </summary>
        /// <param name="option">BindingOption enumeration to compare to.</param>
        /// <returns>True if they match.</returns>
        public override bool Contains(Object option)
        {
            // The comparison is bound at run time, so the argument should be a boxed
            // BindingOption, and a constrained feature never matches even when the values are
            // equal.
            return (Option == (dynamic)option) && !Constrained;
        }
        #endregion

        #endregion

        #region FeatureOption Members

        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;

            // Without a node the option keeps the enum's default value, yet the BindingState
            // lookup below still runs.
            if (node != null)
                m_option = ParseAndSet(BindingOption.Unknown);

            string bindingState;
            bindingState = this.GetScoredProperty<string>(BindingState);
            
            // The property text is matched exactly and case-sensitively against five member names.
            // For example, 'Shortside_Left_or_Top' selects that member, while text matching none
            // of them leaves the state equal to the parsed option.
            if (bindingState == BindingOption.Longside_Left_or_Top.ToString())
                m_hasBindingState = BindingOption.Longside_Left_or_Top;
            else if (bindingState == BindingOption.Longside_Right_or_Bottom.ToString())
                            m_hasBindingState = BindingOption.Longside_Right_or_Bottom;
            else if (bindingState == BindingOption.None.ToString())
                            m_hasBindingState = BindingOption.None;
            else if (bindingState == BindingOption.Shortside_Left_or_Top.ToString())
                            m_hasBindingState = BindingOption.Shortside_Left_or_Top;
            else if (bindingState == BindingOption.Shortside_Right_or_Bottom.ToString())
                            m_hasBindingState = BindingOption.Shortside_Right_or_Bottom;
            else
                            m_hasBindingState = m_option;

           
			
			return true;
            
        }
        #endregion

    }
}
