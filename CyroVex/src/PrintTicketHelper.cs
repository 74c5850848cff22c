/*
 * Static helpers turn a feature, option, property or parameter name plus an optional namespace URI
 * into an XPath query over print-schema elements, run it against a node, and convert the found
 * psf:Value text into the caller's type. Every query uses the psf prefix, so the
 * XmlNamespaceManager must have psf mapped before any lookup, for example by AddNamespace on the
 * root element. Names resolve the same way everywhere. A prefixed name matches exactly. A bare
 * name with a namespace URI gets that URI's prefix and matches exactly. A bare name alone matches
 * by substring. The value readers swallow failures and return default(T), while GetPropertyObject
 * hands every nested value to an IPropertyObject through ProcessChildProperty.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using System.Globalization;

namespace CyroVex
{
    public class PrintTicketHelper
    {
        public const String Supported = "Supported";
        public const String None = "None";

        /// <summary>
        /// Registers the xmlns declarations found on this one element, using the text after the
        /// colon as the prefix, so xmlns:psf maps psf. Declarations on descendants are not seen,
        /// and attributes that do not start with xmlns are skipped.
        /// </summary>
        public static void AddNamespace(XmlNode docElement, XmlNamespaceManager nsmgr)
        {
            foreach (XmlAttribute attr in docElement.Attributes)
            {
                String attributeName = attr.Name;
                String attributeValue = attr.Value;                
            
                int f = attributeName.IndexOf(':');
                String prefix = String.Empty;

                if (f != -1)
                {
                    prefix = attributeName.Substring(f + 1);
                }

                if (attributeName.StartsWith("xmlns"))
                {
                    nsmgr.AddNamespace(prefix, attributeValue);
                }
            }
        }

        /// <summary>
        /// Treats any name containing a colon as prefixed; the text before the colon is not checked
        /// against the manager.
        /// </summary>
        public static bool IsQualifiedName(String name)
        {
            return name.Contains(':');
        }

        /// <summary>
        /// Joins the prefix currently mapped to namespaceUri with the name, so psk and
        /// PageMediaSize give psk:PageMediaSize. Returns null when the URI has no mapped prefix.
        /// </summary>
        public static String GetQualifiedName(String featureName, String namespaceUri, XmlNamespaceManager nsManager)
        {
            if (namespaceUri == null || nsManager == null)
            {
                throw new ArgumentNullException("Namespace Uri and XmlNamespaceManager must have valid value");
            }

            String prefix = nsManager.LookupPrefix(namespaceUri);

            if (prefix == null)
                return null;

            return prefix + ":" + featureName;
        }

        /// <summary>
        /// Cuts everything up to and including the first colon, so psk:PageMediaSize becomes
        /// PageMediaSize. A name without a colon comes back unchanged, and a trailing colon yields
        /// an empty string.
        /// </summary>
        public static String GetLocalName(String qName)
        {
            int f = qName.IndexOf(':');

            if (f != -1 && qName.Length > f)
            {
                return qName.Substring(f + 1);
            }

            return qName;
        }

        /// <summary>
        /// The path starts with //, so the Feature is searched in the whole document. In the
        /// substring branch a bare MediaSize would also match psk:PageMediaSize, and a caller using
        /// SelectSingleNode gets the first hit in document order.
        /// </summary>
        public static String GetxPathQueryForFeatureNode(String name,
                                                          String namespaceUri,
                                                          XmlNamespaceManager NsManager)
        {
            String xPath = null;

            if (IsQualifiedName(name))
            {
                xPath = String.Format("//psf:Feature [@name='{0}']", name);
            }
            else if (namespaceUri != null )
            {
                String prefix = NsManager.LookupPrefix(namespaceUri);
                xPath = String.Format("//psf:Feature [@name='{0}:{1}']", prefix, name);
            }
            else
            {
                // We can only use partial match if namespace is NULL
                xPath = String.Format("//psf:Feature [contains(@name,'{0}')]", name);
            }

            return xPath;
        }

        public static String GetxPathQueryForFeatureOptionNode(String featureName,
                                                                  String featureNamespaceUri,
                                                                  String optionName,
                                                                  String optionNamespaceUri,
                                                                  XmlNamespaceManager NsManager)
        {
            String xPath = null;

            if (IsQualifiedName(featureName))
            {
                xPath = String.Format("//psf:Feature [@name='{0}']", featureName);
            }
            else if (featureNamespaceUri != null )
            {
                String prefix = NsManager.LookupPrefix(featureNamespaceUri);
                xPath = String.Format("//psf:Feature [@name='{0}:{1}']", prefix, featureName);
            }
            else
            {
                // We can only use partial match if namespace is NULL
                xPath = String.Format("//psf:Feature [contains(@name,'{0}')]", featureName);
            }

            String optXPath = null;

            if (IsQualifiedName(optionName))
            {
                optXPath = String.Format(" /psf:Option [@name='{0}']", optionName);
            }
            else if (optionNamespaceUri != null )
            {
                String prefix = NsManager.LookupPrefix(optionNamespaceUri);
                optXPath = String.Format(" /psf:Option [@name='{0}:{1}']", prefix, optionName);
            }
            else
            {
                // We can only use partial match if namespace is NULL
                optXPath = String.Format("/psf:Option [contains(@name,'{0}')]", optionName);
            }
            return xPath += optXPath;
        }

        /// <summary>
        /// Unlike the Feature and ParameterDef queries, this path starts with .//, so it only
        /// searches below the node it is evaluated on.
        /// </summary>
        public static String GetxPathQueryForScoredProperty(String name,
                                                  String namespaceUri,
                                                  XmlNamespaceManager NsManager)
        {
            String xPath = null;

            if (IsQualifiedName(name))
            {
                xPath = String.Format(".//psf:ScoredProperty [@name='{0}']", name);
            }
            else if (namespaceUri != null )
            {
                String prefix = NsManager.LookupPrefix(namespaceUri);
                xPath = String.Format(".//psf:ScoredProperty [@name='{0}:{1}']", prefix, name);
            }
            else
            {
                xPath = String.Format(".//psf:ScoredProperty [contains(@name,'{0}')]", name);
            }

            return xPath;
        }

        /// <summary>
        /// Same relative .// rule as the scored-property query, but for plain psf:Property
        /// elements.
        /// </summary>
        public static String GetxPathQueryForProperty(String name,
                                                  String namespaceUri,
                                                  XmlNamespaceManager NsManager)
        {
            String xPath = null;

            if (IsQualifiedName(name))
            {
                xPath = String.Format(".//psf:Property [@name='{0}']", name);
            }
            else if (namespaceUri != null )
            {
                String prefix = NsManager.LookupPrefix(namespaceUri);
                xPath = String.Format(".//psf:Property [@name='{0}:{1}']", prefix, name);
            }
            else
            {
                // We can only use the partial match if namespace is NULL
                xPath = String.Format(".//psf:Property [contains(@name,'{0}')]", name);
            }

            return xPath;
        }

        /// <summary>
        /// Absolute // query, so ParameterDef elements are found anywhere in the document, whatever
        /// the context node.
        /// </summary>
        public static String GetxPathQueryForParameterDef(String name,
                                                          String namespaceUri,
                                                          XmlNamespaceManager NsManager)
        {
            String xPath = null;

            if (IsQualifiedName(name))
            {
                xPath = String.Format("//psf:ParameterDef [@name='{0}']", name);
            }
            else if (namespaceUri != null )
            {
                String prefix = NsManager.LookupPrefix(namespaceUri);
                xPath = String.Format("//psf:ParameterDef [@name='{0}:{1}']", prefix, name);
            }
            else
            {
                // We can only use partial match if namespace is NULL
                xPath = String.Format("//psf:ParameterDef [contains(@name,'{0}')]", name);
            }

            return xPath;
        }

        /// <summary>
        /// Finds a psf:ParameterInit below parentNode and converts the text of its first psf:Value
        /// descendant to T, so text 600 with T int gives 600. A missing node, missing text or
        /// failed conversion all give default(T). A result of 0 or null therefore also stands for
        /// not found.
        /// </summary>
        public static T GetParameter<T>(XmlNode parentNode,
                               String paramName,
                               String namespaceUri,
                               XmlNamespaceManager NsManager)
        {
            try
            {
                String xPath = null;

                if (IsQualifiedName(paramName))
                {
                    xPath = String.Format(".//psf:ParameterInit [@name='{0}']", paramName);
                }
                else if (namespaceUri != null )
                {
                    String prefix = NsManager.LookupPrefix(namespaceUri);
                    xPath = String.Format(".//psf:ParameterInit [@name='{0}:{1}']", prefix, paramName);
                }
                else
                {
                    // We can only use partial match if namespace is NULL
                    xPath = String.Format(".//psf:ParameterInit [contains(@name,'{0}')]", paramName);
                }

                XmlNode paramNode = parentNode.SelectSingleNode(xPath, NsManager);

                if (paramNode != null)
                {
                    XmlNode value = paramNode.SelectSingleNode(".//psf:Value", NsManager);
                    if (value != null)
                        return (T)Convert.ChangeType(value.FirstChild.Value, typeof(T), CultureInfo.InvariantCulture);
                }
            }
            catch (Exception)
            {
                return default(T);
            }
            return default(T);
        }


        /// <summary>
        /// Reads one psf:Property below featureNode the way GetParameter reads a parameter, but
        /// writes a Debug line when the value is missing or conversion fails.
        /// </summary>
        public static T GetProperty<T>(XmlNode featureNode,
                               String propertyName,
                               String namespaceUri,
                               XmlNamespaceManager NsManager)
        {
            try
            {
                String xPath = null;

                if (IsQualifiedName(propertyName))
                {
                    xPath = String.Format(".//psf:Property [@name='{0}']", propertyName);
                }
                else if (namespaceUri != null)
                {
                    String prefix =NsManager.LookupPrefix(namespaceUri);
                    xPath = String.Format(".//psf:Property [@name='{0}:{1}']", prefix, propertyName);
                }
                else
                {
                    xPath = String.Format(".//psf:Property [contains(@name,'{0}')]", propertyName);
                }
                
                XmlNode propertyNode = featureNode.SelectSingleNode(xPath, NsManager);

                if (propertyNode != null)
                {
                    // .//psf:Value takes the first value in document order, which for a property
                    // with nested properties may belong to a nested one.
                    XmlNode value = propertyNode.SelectSingleNode(".//psf:Value", NsManager);

                    if (value == null)
                    {
                        Debug.WriteLine(String.Format("GetProperty<T> could not find a {0} property in feature node - ", propertyName));
                        return default(T);
                    }
                    else
                        return (T)Convert.ChangeType(value.FirstChild.Value, typeof(T), CultureInfo.InvariantCulture);
                }
                else
                {
                    return default(T);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(String.Format("GetProperty<T> could not find a {0} property in feature node - ", propertyName) + e.Message);
                return default(T);
            }
        }

        /// <summary>
        /// Walks one psf:Property and gives every psf:Value it holds to property.ProcessProperty,
        /// including values in nested psf:Property children, which it reaches by recursion. A name
        /// such as psk:OffsetX is split into local name OffsetX and prefix psk, and a name without
        /// a colon passes a null prefix. All nested values go to the same object, so a tree of
        /// several levels is flattened into one set of local names.
        /// </summary>
        public static void ProcessChildProperty<T>( XmlNode propNode,
                                 XmlNamespaceManager NsManager,
                                 T property ) where T : IPropertyObject
        {
            String propertyName;

            // Throws when the element has no name attribute; GetPropertyObject catches this.
            propertyName = (String)propNode.Attributes["name"].Value;

            foreach (XmlNode childNode in propNode.ChildNodes)
            {
                // Child names are compared as literal text, so the document must use the psf
                // prefix itself; another prefix bound to the same namespace is not recognised.
                if (childNode.Name == "psf:Value")
                {
                    int index = propertyName.IndexOf(':');

                    String propertyValue = "";
                    // An empty psf:Value has no text child and is passed on as an empty string,
                    // not null.
                    if (childNode.FirstChild != null)
                    {
                        propertyValue = childNode.FirstChild.Value;
                    }

                    if (index != -1)
                    {
                        String propertyPrefix = propertyName.Substring(0, index);
                        String propertyVal = propertyName.Substring(index + 1);
                        property.ProcessProperty(propertyVal, propertyPrefix, propertyValue);
                    }
                    else
                    {
                        property.ProcessProperty(propertyName, null, propertyValue);
                    }
                }
                else if (childNode.Name == "psf:Property")
                {
                    ProcessChildProperty(childNode, NsManager, property);
                }
            }
        }

        /// <summary>
        /// Finds a psf:Property and returns a new T filled from it through ProcessChildProperty. It
        /// returns default(T), which is null for a class, when the property is missing or any step
        /// throws. The path begins with //, so the search covers the whole document that
        /// featureNode belongs to, not only its descendants.
        /// </summary>
        public static T GetPropertyObject<T>(XmlNode featureNode,
                                String propertyName,
                                String namespaceUri,
                                XmlNamespaceManager NsManager)
                                 where T : IPropertyObject, new()
        {
            try
            {
                String xPath=null;
                if (IsQualifiedName(propertyName))
                {
                    xPath = String.Format("//psf:Property [@name='{0}']", propertyName);
                }
                else if (namespaceUri != null)
                {
                    String prefix = NsManager.LookupPrefix(namespaceUri);
                    // Unlike the other builders, an unmapped namespace here falls back to a
                    // substring match on the bare name.
                    if (prefix != null)
                    {
                        xPath = String.Format("//psf:Property [@name='{0}:{1}']", prefix, propertyName);
                    }
                    else
                    {
                        xPath = String.Format("//psf:Property [contains(@name,'{0}')]", propertyName); 
                    }
                }else
                {
                    xPath = String.Format("//psf:Property [contains(@name,'{0}')]", propertyName); 
                }
                

                XmlNode propertyNode = featureNode.SelectSingleNode(xPath, NsManager);
                if (propertyNode != null)
                {
                    IPropertyObject propertyObject = new T();
                    ProcessChildProperty(propertyNode, NsManager, propertyObject);
                    return (T)propertyObject;
                }
                else
                {
                    return default(T);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(String.Format("GetPropertyObject<T> could not find a {0} property in feature node - ", propertyName) + e.Message);
                return default(T);
            }
        }

        /// <summary>
        /// Shared lookup for both GetScoredProperty overloads; it does not catch exceptions, which
        /// the overloads handle. It only ever sets isPropertyExist to false, so the caller must set
        /// it to true first.
        /// </summary>
        protected static T GetScoredPropertyImpl<T>(XmlNode featureNode,
                                    String propertyName,
                                    String namespaceUri,
                                    XmlNamespaceManager NsManager,
                                    ref Boolean isPropertyExist)
        {
            String xPath = null;
            if (IsQualifiedName(propertyName))
            {
                xPath = String.Format(".//psf:ScoredProperty [@name='{0}']", propertyName);
            }
            else if (namespaceUri != null)
            {
                String prefix = NsManager.LookupPrefix(namespaceUri);
                xPath = String.Format(".//psf:ScoredProperty [@name='{0}:{1}']", prefix, propertyName);
            }
            else
            {  
                xPath = String.Format(".//psf:ScoredProperty [contains(@name,'{0}')]", propertyName);
            }

            XmlNode propertyNode = featureNode.SelectSingleNode(xPath, NsManager);

            if (propertyNode != null)
            {
                XmlNode value = propertyNode.SelectSingleNode(".//psf:Value", NsManager);

                // A scored property may hold a psf:ParameterRef as its first child instead of a
                // value. Its name is then matched against a psf:ParameterInit anywhere in the
                // document, and that element's first child is used as the value node. A
                // propertyNode without children makes FirstChild null and throws.
                if (value == null && propertyNode.FirstChild.Name == "psf:ParameterRef")
                {
                    String param = propertyNode.FirstChild.Attributes["name"].Value;
                    String gradientxPath = String.Format("//psf:ParameterInit [@name='{0}']", param);
                    XmlNode parameterNode = featureNode.SelectSingleNode(gradientxPath, NsManager);

                    if (parameterNode != null)
                    {
                        value = parameterNode.FirstChild;
                    }
                }

                if (value != null)
                {
                    // Converts the text under the value node, so text 1 with T int gives 1.
                    return (T)Convert.ChangeType(value.FirstChild.Value, typeof(T), CultureInfo.InvariantCulture);
                }
            }
            // Reached when the property is missing, or when neither a direct value nor a
            // resolvable parameter was found.
            isPropertyExist = false;
            return default(T);
        }

        /// <summary>
        /// Sets the flag to true first, so that only a not-found path in the implementation clears
        /// it. After an exception, such as a failed conversion, the flag stays true unless the
        /// message is exactly No such property.
        /// </summary>
        public static T GetScoredProperty<T>(XmlNode featureNode,
                                    String propertyName,
                                    String namespaceUri,
                                    XmlNamespaceManager NsManager,
                                    ref Boolean isPropertyExist)
        {
            isPropertyExist = true;
            try
            {
                return GetScoredPropertyImpl<T>(featureNode, propertyName, namespaceUri, NsManager, ref isPropertyExist);
            }
            catch (Exception e)
            {
                Debug.WriteLine(String.Format("GetScoredProperty<T> could not find a {0} property in feature node - ", propertyName) + e.Message);
                if (e.Message == "No such property")
                {
                    isPropertyExist = false;
                }
                return default(T);
            }
        }

        /// <summary>
        /// For callers that do not need to know whether the property exists; the flag is local and
        /// discarded.
        /// </summary>
        public static T GetScoredProperty<T>(XmlNode featureNode,
                               String propertyName,
                               String namespaceUri,
                               XmlNamespaceManager NsManager)
        {
            Boolean isPropertyExist = false;
            try
            {
                return GetScoredPropertyImpl<T>(featureNode, propertyName, namespaceUri, NsManager, ref isPropertyExist);
            }
            catch (Exception e)
            {
                Debug.WriteLine(String.Format("GetScoredProperty<T> could not find a {0} property in feature node - ", propertyName) + e.Message);
                return default(T);
            }
        }
    }
}
