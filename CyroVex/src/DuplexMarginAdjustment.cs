/*
 * Shared base for the automatic duplex margin adjustment features. It parses a
 * MarginAdjustmentOption from the feature node and compares it in Contains, while the derived job
 * and page classes add only their own lookup path, name and namespace.
 */
using System;
using System.Xml;

namespace CyroVex
{
    public class DuplexMarginAdjustment : FeatureOption, IMarginAdjustment
    {
        #region Properties

        public MarginAdjustmentOption Option
        {
            get
            {
                return m_option;
            }
            set
            {
                if (m_printTicket != null)
                {
                    this.NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }
        }
        #endregion

        #region Privates

        /// <summary>
        /// Protected so that the job and page subclasses share the parsed value.
        /// </summary>
        protected MarginAdjustmentOption m_option;

        #endregion

        #region FeatureOption Members

        public override bool Contains(Object option)
        {
            // The argument is compared at run time, and a constrained feature never matches.
            return (Option == (dynamic)option) && !Constrained;
        }

        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
                return false;

            if (node != null)
                m_option = ParseAndSet(MarginAdjustmentOption.Unknown);
			
			return true;
		}
        #endregion
    }
}
