/*
 * Base for pattern-print features: parses the selected option from the ticket node and reports
 * option changes back to the ticket.
 */
using System.Xml;

namespace CyroVex
{
    /// <summary>
    /// Contains matches only an equal, unconstrained option; options that cannot be parsed become
    /// Unknown.
    /// </summary>
    public class PatternPrintImpl : FeatureOption { private PatternPrintOption m_option; public PatternPrintOption Option { get { return m_option; } set { if (m_printTicket == null) { return; } NotifyPropertyChanged(LastModifiedOption = value.ToString()); } } public PatternPrintImpl() : base() { } public override bool Contains(object option) { return Option == (dynamic)option && !Constrained; } public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket) { if (!base.Init(node, nsManager, printTicket)) { return false; } if (node != null) { m_option = this.ParseAndSet<PatternPrintOption>(PatternPrintOption.Unknown); } return true; }
    }
}
