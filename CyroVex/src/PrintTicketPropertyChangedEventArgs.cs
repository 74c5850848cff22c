/*
 * The change notice that feature wrappers and PrintTicket raise. Besides the property name, which
 * is the option name, an XPath to a scored property, or a parameter keyword, it carries the
 * element name and value that PrintTicket.UpdateDeltaPrintTicket needs to write a psf:ParameterInit
 * into the delta ticket.
 */
using System.ComponentModel;

namespace CyroVex
{
    /// <summary>
    /// PropertyChangedEventArgs with the changed element's name and new value.
    /// </summary>
    public class PrintTicketPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        /// <summary>
        /// Builds the notice; elementName and value stay null for an option change.
        /// </summary>
        /// <param name="propertyName">Option name, scored-property XPath or parameter keyword</param>
        /// <param name="elementName">Element to write, "psf:ParameterInit" for a parameter</param>
        /// <param name="value">New value of a parameter</param>
        /// <param name="oldValue">Value before the change; no reader needs it, so it is not kept</param>
        public PrintTicketPropertyChangedEventArgs(string propertyName, string elementName, object value, object oldValue = null)
            : base(propertyName)
        {
            ElementName = elementName;
            Value = value;
        }

        /// <summary>
        /// Qualified name of the element that changed, such as psf:ParameterInit.
        /// </summary>
        public string ElementName { get; private set; }

        /// <summary>
        /// The new value.
        /// </summary>
        public object Value { get; private set; }
    }
}
