/*
 * Wraps a print capabilities XML document and turns its feature nodes into typed option lists.
 * Both constructors build one namespace manager from the document's name table and register the
 * document element's namespaces in it, and every XPath query in the class runs with that manager.
 * The generic GetFeature finds a feature node by a type's own XPath, falling back to feature name
 * and namespace, and creates one option object per psf:Option child. Each capability property
 * calls it on first read and keeps the non-null result in its own field.
 * PageOrientationExCapability and the non-generic GetFeature drop constrained options instead.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace CyroVex
{
    /// <summary>
    /// Holds the parsed document and the namespace manager built for it, and every query below runs
    /// against these two fields. Each capability property keeps its own option list in a private
    /// field that starts null and is filled on the first read that finds the feature.
    /// </summary>
    public class PrintCapabilities
    {
        #region Functions Related To Feature Node

        /// <summary>
        /// The parsed capabilities document. Both GetFeature overloads throw NullReferenceException
        /// with their own message when it is null, while the other lookups dereference it directly.
        /// </summary>
        private XmlDocument m_pc;
        /// <summary>
        /// Built once per constructor from m_pc's name table and filled with the document element's
        /// namespaces. Prefixed XPath steps such as psf:Option resolve only through this manager,
        /// and nothing rebuilds it when Document is assigned a new document.
        /// </summary>
        private XmlNamespaceManager m_NsManager;

        /// <summary>
        /// The print capability xml document
        /// </summary>
        public XmlDocument Document { get { return this.m_pc; } set { this.m_pc = value; } }

        #endregion Functions Related To Feature Node

        /// <summary>
        /// Sets each listed cache field to null, so the matching property queries the document
        /// again on its next read. The two constructors are the only callers.
        /// _pageOrientationExCollection, _jobHoldApplicationRotate90Collection and
        /// _pageToneTypeCapability do not appear in the list, so a new cached capability must be
        /// added here by hand if it is to be cleared with the rest.
        /// </summary>
        private void Reset()
        {
            // Field names follow no single pattern (_marginAdjustment, _jobDuplex, _nup,
            // _1BPPModeCapability). The property region that declares each field shows which
            // feature it caches.
            _pageMediaSizeCollection = null;
            _pageMediaTypeCollection = null;
            _borderlessExpandLevelCollection = null;
            _pageBorderlessCollection = null;
            _pageOrientationCollection = null;
            _rotate90LeftCapability = null;
            _pageOutputQualityCollection = null;
            _pageHalftoneCollection = null;
            _documentCollate = null;
            _jobBindAllDocuments = null;
            _jobBooklet = null;
            _jobBookletBlankPage = null;
            _jobBookletBorder = null;
            _jobBookletStapleSide = null;
            _marginAdjustment = null;
            _duplexType = null;
            _duplexMode = null;
            _jobDuplex = null;
            _inputBin = null;
            _lcPrintMode = null;
            _lcPrintModeType = null;
            _nupBorder = null;
            _nup = null;
            _preview = null;
            _devicelanguage = null;
            _1BPPModeCapability = null;
            _autoreduceCapability = null;
            _colorCapability = null;
            _posterCapability = null;
            _cartridgeCapability = null;
            _disableapplicationcolorprofileCapability = null;
            _disableapplicationicmCapability = null;
            _disabledmdefaultsourceCapability = null;
            _formTrayAssign_InputBinCapability = null;
            _hagakiautoduplexmodeCapability = null;
            _icmrenderingintentCapability = null;
            _imageoptimizerCapability = null;
            _mediaTypeOfFormTrayAssign_1Capability = null;
            _mediaTypeOfFormTrayAssign_2Capability = null;
            _mediaTypeOfFormTrayAssign_3Capability = null;
            _operationoficcprofiletypeCapability = null;
            _outputMediaSizeCapability = null;
            _outputMediaSizeOfFormTrayAssign_1Capability = null;
            _outputMediaSizeOfFormTrayAssign_2Capability = null;
            _outputMediaSizeOfFormTrayAssign_3Capability = null;
            _printdataprocessingunittypeCapability = null;
            _reducedatasizematchportCapability = null;
            _reducespoolsizeCapability = null;
            _rotate180Capability = null;
            _cancelsafetypapermarginCapability = null;
            _scalingCapability = null;
            _scannerhighspeedmodeCapability = null;
            _vividCapability = null;
            _colorCorrectionCapability = null;
            _pageDriverMatchingModeCapability = null;
            _pageColorManagmentCapability = null;
            _pageDestinationColorProfileCapability = null;
            _pageDestinationColorProfileURITypeCapability = null;
            _pagePatternPrintCapability = null;
            _pageCalibrationPatternPrintCapability = null;
            _clearCoatCapability = null;
            _clearCoatInvertFormCapability = null;
            _clearCoatApplyFormCapability = null;
            _clearCoatPatternCapability = null;
            _clearCoatInvPatternCapability = null;
            _clearCoatPatternSizeCapability = null;
            _pageDirectGrayscaleModeCapability = null;
            _jobRotate90 = null;
            _jobRollWidth = null;
            _jobPrintCentered = null;
            _jobConservePaper = null;
            _jobFineZoom = null;
            _jobBannerPrinting = null;
            _jobPaperCut = null;
            _jobPrintAfterComplete = null;
            _pageInkToUseCapability = null;
        }

        /// <summary>
        /// Construct a print capabilities
        /// </summary>
        /// <param name="document"></param>
        public PrintCapabilities(XmlDocument document)
        {
            // Goes through the Document setter, which stores the caller's reference, so the
            // instance shares that XmlDocument with the caller rather than holding a copy.
            this.Document = document;

            // m_NsManager has no initializer and nothing assigns it before this point, so a new
            // manager is always created in this constructor.
            if (m_NsManager == null)
            {
                // Takes the document's own name table, so a null document throws
                // NullReferenceException here before the manager or the caches exist.
                m_NsManager = new XmlNamespaceManager(m_pc.NameTable);
            }

            // Must come after the manager is created and before any XPath query, because the
            // prefixes used in the queries are looked up in this manager.
            PrintTicketHelper.AddNamespace(m_pc.DocumentElement, m_NsManager);

            // Runs last, once the document and the manager are both in place.
            Reset();
        }

        /// <summary>
        /// Construct a print capabilities
        /// </summary>
        public PrintCapabilities(Stream stream)
        {
            // A fresh document owned by this instance. Only the Document setter can replace it
            // afterwards.
            this.m_pc = new XmlDocument();
            // Parses the whole stream now. Malformed XML throws XmlException from here, and then
            // no instance is created.
            this.m_pc.Load(stream);

            // Same manager setup as the other constructor, built on the name table of the document
            // just loaded.
            this.m_NsManager = new XmlNamespaceManager(m_pc.NameTable);
            PrintTicketHelper.AddNamespace(m_pc.DocumentElement, m_NsManager);

            // Clears the caches after the manager is ready, matching the order in the other
            // constructor.
            Reset();
        }

        /// <summary>
        /// Gets the specific XmlNode of the featureName specified.
        /// </summary>
        /// <param name="featureName">the name of the feature</param>
        /// <param name="namespaceUri">the namespace of the feature to be searched</param>
        /// <returns>
        /// the XMLNode if found, null otherwise
        /// </returns>
        public XmlNode GetFeatureNode(string featureName, string namespaceUri = null)
        {
            // Builds the feature-node query from the feature name with the shared manager.
            var xpath = PrintTicketHelper.GetxPathQueryForFeatureNode(featureName, namespaceUri, m_NsManager);
            // Searches below the document element and returns the first match in document order,
            // or null when nothing matches.
            return m_pc.DocumentElement.SelectSingleNode(xpath, m_NsManager);
        }

        /// <summary>
        /// Gets the Property Element Value of a Property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <param name="namespaceUri"></param>
        /// <returns>
        /// The value of the Property. The type of the value would ber
        /// inherited from the PropertyObjectBase.
        /// It would be null if not applicable.
        /// </returns>
        public T GetPropertyObject<T>(string propertyName, string namespaceUri) where T : IPropertyObject, new()
        {
            // Searches from the document element with the shared manager. The cast to T is the
            // only work done in this method, and the new() constraint requires T to have a
            // parameterless constructor.
            return (T)PrintTicketHelper.GetPropertyObject<T>(
                m_pc.DocumentElement, propertyName, namespaceUri, m_NsManager);
        }

        /// <summary>
        /// Gets the Scored Property Value of a Property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="featureName"></param>
        /// <param name="featureNamespaceUri"></param>
        /// <param name="optionName"></param>
        /// <param name="opitonNamespaceUri"></param>
        /// <param name="propertyName"></param>
        /// <param name="namespaceUri"></param>
        /// <param name="isPropertyExist"></param>
        /// <returns>
        /// The value of the Property. The type of the value would ber
        /// inherited from the PropertyObjectBase.
        /// It would be null if not applicable.
        /// </returns>
        public T GetScoredProperty<T>(string featureName, string featureNamespaceUri, string optionName,
            string opitonNamespaceUri, string propertyName, string namespaceUri, ref bool isPropertyExist)
        {
            // Both the feature and the option, each with its namespace, go into one query string,
            // so the query finds the option only when it sits inside that feature.
            var xpath = PrintTicketHelper.GetxPathQueryForFeatureOptionNode(featureName, featureNamespaceUri,
                optionName, opitonNamespaceUri, m_NsManager);
            // The node handed on is the first match, or null when the query matches nothing.
            // isPropertyExist is passed by reference, so its value after the call comes from the
            // helper.
            return PrintTicketHelper.GetScoredProperty<T>(m_pc.DocumentElement.SelectSingleNode(xpath, m_NsManager),
                propertyName, namespaceUri, m_NsManager, ref isPropertyExist);
        }

        /// <summary>
        /// Gets the Property Element Value of a Property.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <param name="namespaceUri"></param>
        /// <returns>
        /// The value of the Property. The type of the value would ber
        /// inherited from the PropertyObjectBase.
        /// It would be null if not applicable.
        /// </returns>
        public T GetProperty<T>(string propertyName, string namespaceUri = null)
        {
            // Like GetPropertyObject but without the IPropertyObject and new() constraints on T.
            // The search is rooted at the document element.
            return (T)PrintTicketHelper.GetProperty<T>(
                m_pc.DocumentElement, propertyName, namespaceUri, m_NsManager);
        }

        /// <summary>
        /// Gets the ParameterDef by parameterName and namespace uri.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="namespaceUri">The namespace URI.</param>
        /// <returns>
        /// The ParameterDef, null if not found.
        /// </returns>
        public ParameterDef GetParameterDef(string parameterName, string namespaceUri = null)
        {
            // Query for the named ParameterDef, built with the shared manager.
            var xpath = PrintTicketHelper.GetxPathQueryForParameterDef(parameterName, namespaceUri, m_NsManager);
            // Only the first match in document order is used.
            XmlNode parameterDef = m_pc.DocumentElement.SelectSingleNode(xpath, m_NsManager);
            // A missing ParameterDef yields null rather than an exception.
            if (parameterDef != null)
            {
                // Builds the ParameterDef from the matched node, together with the manager for any
                // prefixed lookups below it.
                return ParameterDef.CreateParameterDef(parameterDef, m_NsManager);
            }
            return null;
        }

        /// <summary>
        /// Gets the feature Option collection.
        /// </summary>
        /// <param name="xPath">The x path.</param>
        /// <param name="featureName">Name of the feature.</param>
        /// <param name="nms">The namespace.</param>
        /// <returns>The feature Option collection.</returns>
        public CapabilityCollection<IFeature> GetFeature<IFeature, TFeature>(string xPath, string featureName, string nms)
            where IFeature : IFeatureOption
            where TFeature : IFeature, IFeatureOption, new()
        {
            // Checked first, so a document cleared through the Document setter fails with this
            // message rather than inside XPath evaluation.
            if (m_pc == null)
            {
                throw new NullReferenceException("PrintCapability Document is Null");
            }

            // Stays null when no xPath is given, which sends control straight to the name-based
            // fallback query below.
            XmlNodeList attrNodes = null;

            if (xPath != null)
            {
                // Evaluated with the XmlDocument itself as the context node, using the shared
                // manager for prefixes.
                attrNodes = m_pc.SelectNodes(xPath, this.m_NsManager);
            }

            XmlNode Node = null;

            // Several matches are narrowed by name. For example, if three nodes match, nms and
            // featureName are both given, and the second node's name attribute equals the
            // qualified name, then the loop stops at the second and never looks at the third. If
            // no node matches, Node stays null and the fallback query runs.
            if (attrNodes != null && attrNodes.Count > 1)
            {
                // Without both a name and a namespace there is nothing to compare, so the else
                // branch takes the first match in document order.
                if (nms != null && featureName != null)
                {
                    // May be null, in which case only the local-name comparison in the loop can
                    // succeed.
                    string qualifiedname = PrintTicketHelper.GetQualifiedName(featureName, nms, m_NsManager);
                    for (int i = 0; i < attrNodes.Count; i++)
                    {
                        // Every matched node must carry a name attribute. Without one,
                        // Attributes["name"] is null and reading Value throws
                        // NullReferenceException. A match on either the qualified name or the
                        // local name is enough to pick the node.
                        if ((qualifiedname != null && qualifiedname == attrNodes[i].Attributes["name"].Value) ||
                            (PrintTicketHelper.GetLocalName(attrNodes[i].Attributes["name"].Value) == featureName))
                        {
                            Node = attrNodes[i];
                            break;
                        }
                    }
                }
                else
                {
                    // First node in document order when the name or the namespace is missing.
                    Node = attrNodes[0];
                }
            }
            else if (attrNodes != null && attrNodes.Count == 1)
            {
                // A single match is used as is, without checking its name against featureName.
                Node = attrNodes[0];
            }

            // Reached when xPath is null, when it matched nothing, or when several nodes matched
            // and none carried the wanted name.
            if (Node == null)
            {
                // Fallback query built from featureName and nms alone and evaluated from the
                // document node.
                var xpath = PrintTicketHelper.GetxPathQueryForFeatureNode(
                    featureName, nms, m_NsManager);

                Node = m_pc.SelectSingleNode(xpath, this.m_NsManager);

                if (Node == null)
                {
                    // A missing feature returns null, not an empty collection.
                    // PageOrientationExCapability relies on this null to tell an absent feature
                    // apart.
                    return null;
                }
            }

            // A new collection is built on every call. Caching is done only by the properties that
            // call this method.
            CapabilityCollection<IFeature> _featureOptionCollection = new CapabilityCollection<IFeature>();

            // Takes only the direct psf:Option children of the feature node, in document order, so
            // a feature with none yields an empty collection. Constrained options are kept here,
            // unlike in the non-generic overload.
            foreach (XmlNode node in Node.SelectNodes("psf:Option", m_NsManager))
            {
                // TFeature's parameterless constructor, required by new(), creates the object. The
                // cast to IFeature always succeeds because TFeature is constrained to IFeature.
                IFeature option = (IFeature)Activator.CreateInstance<TFeature>();
                // Init receives the option node, the shared manager and null as its third
                // argument. If Init throws, the exception leaves this method and the partly built
                // collection is discarded.
                option.Init(node, this.m_NsManager, null);

                _featureOptionCollection.Add(option);
            }

            return _featureOptionCollection;
        }

        /// <summary>
        /// Gets the feature Option collection.
        /// </summary>
        /// <param name="featureName">Name of the feature.</param>
        /// <param name="featureNamespace">The namespace.</param>
        /// <returns>The feature Option collection.</returns>
        public ICollection<IFeatureOption> GetFeature(string featureName, string featureNamespace = null)
        {
            // Created before the document check, so a null document still throws below without
            // this list being returned.
            IList<IFeatureOption> _featureOptionCollection = new List<IFeatureOption>();

            if (m_pc == null)
            {
                throw new NullReferenceException("PrintCapability Document is NULL");
            }

            // Uses only the name-based query. This overload has no type-specific xPath and no
            // choosing among several matches.
            var xpath = PrintTicketHelper.GetxPathQueryForFeatureNode(
                featureName, featureNamespace, m_NsManager);

            // Only the first matching feature node in document order is read.
            XmlNode Node = m_pc.SelectSingleNode(xpath, this.m_NsManager);
            if (Node == null)
            {
                // Null for a missing feature. An existing feature whose options are all
                // constrained gives an empty list instead.
                return null;
            }

            foreach (XmlNode node in Node.SelectNodes("psf:Option", m_NsManager))
            {
                // Every option becomes a plain FeatureOption, whatever the feature is.
                IFeatureOption option = new FeatureOption();
                option.Init(node, this.m_NsManager, null);

                // Options that report Constrained after Init are left out of the result.
                if (!option.Constrained)
                {
                    _featureOptionCollection.Add(option);
                }
            }

            // Returned uncached, so every call queries the document again.
            return _featureOptionCollection;
        }

        #region Get Instaces
        #region PageMediaSize

        /// <summary>
        /// Holder for PageMediaSizeCapability
        /// </summary>
        private CapabilityCollection<IPageMediaSize> _pageMediaSizeCollection;

        /// <summary>
        /// Gets the Page media size collection.
        /// </summary>
        public CapabilityCollection<IPageMediaSize> PageMediaSizeCapability
        {
            get
            {
                // First read runs GetFeature and stores its result. If the feature is missing,
                // GetFeature returns null, the field stays null and every later read repeats the
                // query. Once a collection is stored, every read returns that same instance,
                // constrained options included.
                if (this._pageMediaSizeCollection == null)
                {
                    this._pageMediaSizeCollection = this.GetFeature<IPageMediaSize, PageMediaSize>(PageMediaSize.xPath, PageMediaSize.FeatureName,
                                                PageMediaSize.FeatureNamespace);
                }

                // Callers share this instance, so anything a caller adds to it is seen by all
                // later reads until Reset clears the field.
                return this._pageMediaSizeCollection;
            }
        }
        #endregion PageMediaSize

        #region PageMediaType

        /// <summary>
        /// Holder for PageMediaTypeCapability
        /// </summary>
        private CapabilityCollection<IPageMediaType> _pageMediaTypeCollection;
        
        /// <summary>
        /// PageMediaTypeCapability
        /// </summary>
        public CapabilityCollection<IPageMediaType> PageMediaTypeCapability
        {
            get
            {
                // PageMediaType.xPath is tried first. FeatureName and FeatureNamespace are used
                // only when that path finds nothing, or finds several nodes none of which carries
                // the wanted name.
                if (this._pageMediaTypeCollection == null)
                {
                    this._pageMediaTypeCollection = this.GetFeature<IPageMediaType, PageMediaType>(PageMediaType.xPath, PageMediaType.FeatureName,
                                                PageMediaType.FeatureNamespace);
                }

                // The same collection object is returned on every read after the first successful
                // one.
                return this._pageMediaTypeCollection;
            }
        }
        #endregion

        #region PageBorderlessExpandLevel
        /// <summary>
        /// Holder for PageBorderlessExpandLevel
        /// </summary>
        private CapabilityCollection<IPageBorderlessExpandLevel> _borderlessExpandLevelCollection;
        /// <summary>
        /// Gets the PageBorderlessExpandLevelCapability.
        /// </summary>
        public CapabilityCollection<IPageBorderlessExpandLevel> PageBorderlessExpandLevelCapability
        {
            get
            {
                // _borderlessExpandLevelCollection is filled on its own. It neither reads nor
                // fills the PageBorderless cache, so the two lists can come from separate queries
                // made at different times.
                if (this._borderlessExpandLevelCollection == null)
                {
                    this._borderlessExpandLevelCollection = this.GetFeature<IPageBorderlessExpandLevel, PageBorderlessExpandLevel>(PageBorderlessExpandLevel.xPath,
                        PageBorderlessExpandLevel.FeatureName,
                        PageBorderlessExpandLevel.FeatureNamespace);
                }

                return this._borderlessExpandLevelCollection;
            }
        }
        #endregion

        #region PageBorderless
        /// <summary>
        /// Holder for PageBorderlessCapability
        /// </summary>
        private CapabilityCollection<IPageBorderless> _pageBorderlessCollection;
        /// <summary>
        /// Gets the PageBorderlessCapability.
        /// </summary>
        public CapabilityCollection<IPageBorderless> PageBorderlessCapability
        {
            get
            {
                // Each element is a PageBorderless built through its parameterless constructor and
                // Init, exposed through the IPageBorderless interface.
                if (this._pageBorderlessCollection == null)
                {
                    this._pageBorderlessCollection = this.GetFeature<IPageBorderless, PageBorderless>(PageBorderless.xPath,
                        PageBorderless.FeatureName,
                        PageBorderless.FeatureNamespace);
                }

                return this._pageBorderlessCollection;
            }
        }
        #endregion

        #region PageOrientation
        /// <summary>
        /// Holder for PageOrientationCapability
        /// </summary>
        private CapabilityCollection<IPageOrientation> _pageOrientationCollection;

        /// <summary>
        /// Gets the PageOrientationCapability
        /// </summary>
        public CapabilityCollection<IPageOrientation> PageOrientationCapability
        {
            get
            {
                // Returns every orientation, constrained ones included.
                // PageOrientationExCapability filters orientations itself and does not use this
                // cache.
                if (this._pageOrientationCollection == null)
                {
                    this._pageOrientationCollection = this.GetFeature<IPageOrientation, PageOrientation>(
                        PageOrientation.xPath,
                        PageOrientation.FeatureName,
                        PageOrientation.FeatureNamespace);
                }

                return this._pageOrientationCollection;
            }
        }
        #endregion
        #region PageOrientationEx
        /// <summary>
        /// Holder for PageOrientationExCapability
        /// </summary>
        private CapabilityCollection<IPageOrientationEx> _pageOrientationExCollection;

        /// <summary>
        /// Gets the PageOrientationExCapability
        /// </summary>
        public CapabilityCollection<IPageOrientationEx> PageOrientationExCapability
        {
            get
            {
                // Filled once. Unlike the other properties, the field receives a collection before
                // the loop runs, so a document that yields no entries still leaves an empty list
                // cached for good.
                if (_pageOrientationExCollection == null)
                {
                    PageOrientationEx item = new PageOrientationEx();
                    _pageOrientationExCollection = new CapabilityCollection<IPageOrientationEx>();
                    // Reads PageOrientation afresh through GetFeature rather than through
                    // PageOrientationCapability, so this list and that property's collection hold
                    // separate option objects.
                    foreach (IPageOrientation pageOrientationItem in this.GetFeature<IPageOrientation, PageOrientation>(
                        PageOrientation.xPath,
                        PageOrientation.FeatureName,
                        PageOrientation.FeatureNamespace) ?? new CapabilityCollection<IPageOrientation>())
                    {
                        // Constrained orientations add nothing to the result.
                        if (pageOrientationItem.Constrained)
                        {
                            continue;
                        }

                        // Only Portrait and Landscape produce entries. Any other OrientationOption
                        // value matches no case and adds nothing.
                        switch (pageOrientationItem.Option)
                        {
                            case OrientationOption.Portrait:
                                // Portrait maps one to one onto OrientationExOption.Portrait.
                                item = new PageOrientationEx();
                                item.Option = OrientationExOption.Portrait;
                                _pageOrientationExCollection.Add(item);
                                break;
                            case OrientationOption.Landscape:
                                CapabilityCollection<IPageRotate90Left> pageRotate90LeftCollection = null;
                                // Queried fresh each time, independent of the cached
                                // PageRotate90LeftCapability. Whether this feature exists decides
                                // which landscape variants are offered.
                                pageRotate90LeftCollection = this.GetFeature<IPageRotate90Left, PageRotate90Left>(PageRotate90Left.xPath,
                                    PageRotate90Left.FeatureName,
                                    PageRotate90Left.FeatureNamespace);
                                //PageRotate90Left
                                if (pageRotate90LeftCollection != null)
                                {
                                    // Only whether this feature exists matters here. Its options
                                    // are never examined.
                                    CapabilityCollection<IJobHoldApplicationRotate90> jobHoldApplicationRotate90Collection 
                                        = this.GetFeature<IJobHoldApplicationRotate90, JobHoldApplicationRotate90>(
                                        JobHoldApplicationRotate90.xPath,
                                        JobHoldApplicationRotate90.FeatureName,
                                        JobHoldApplicationRotate90.FeatureNamespace);
                                    if (jobHoldApplicationRotate90Collection != null)
                                    {
                                        // Adds one entry per unconstrained rotate option, in
                                        // document order. For example, with options OFF and ON,
                                        // both unconstrained, and the hold feature present,
                                        // LandscapeR90 and then LandscapeL90 are added.
                                        foreach (IPageRotate90Left pageRotate90LeftItem in pageRotate90LeftCollection)
                                        {
                                            if (pageRotate90LeftItem.Constrained)
                                            {
                                                continue;
                                            }

                                            item = new PageOrientationEx();
                                            switch (pageRotate90LeftItem.Option)
                                            {
                                                // OFF maps to LandscapeR90 and every other rotate
                                                // option maps to LandscapeL90, so two non-OFF
                                                // options give two LandscapeL90 entries.
                                                case Rotate90LeftOption.OFF:
                                                    item.Option = OrientationExOption.LandscapeR90;
                                                    break;
                                                default:
                                                    item.Option = OrientationExOption.LandscapeL90;
                                                    break;
                                            }
                                            _pageOrientationExCollection.Add(item);
                                        }
                                    }
                                    // Added whenever PageRotate90Left exists, even if the hold
                                    // feature is missing or every rotate option is constrained.
                                    // For example, unconstrained Portrait and Landscape, a rotate
                                    // feature with OFF and ON, and the hold feature
                                    // present give Portrait, LandscapeR90, LandscapeL90,
                                    // LandscapeNotSpecified. Without the hold feature the result
                                    // is Portrait, LandscapeNotSpecified.
                                    item = new PageOrientationEx();
                                    item.Option = OrientationExOption.LandscapeNotSpecified;
                                    _pageOrientationExCollection.Add(item);
                                }
                                else
                                {
                                    // Without a PageRotate90Left feature, landscape is offered
                                    // only as LandscapeR90.
                                    item = new PageOrientationEx();
                                    item.Option = OrientationExOption.LandscapeR90;
                                    _pageOrientationExCollection.Add(item);
                                }
                                break;
                        }
                    }
                }

                // The same list object is returned on every later read, since Reset never clears
                // this field.
                return this._pageOrientationExCollection;
            }
        }
        #endregion

        #region PageRotate90Left
        /// <summary>
        /// Holder for PageRotate90LeftCapability
        /// </summary>
        private CapabilityCollection<IPageRotate90Left> _rotate90LeftCapability;

        /// <summary>
        /// Gets the PageRotate90LeftCapability
        /// </summary>
        public CapabilityCollection<IPageRotate90Left> PageRotate90LeftCapability
        {
            get
            {
                // _rotate90LeftCapability caches this feature only. PageOrientationExCapability
                // runs its own query for the same feature and neither reads nor fills this field.
                if (this._rotate90LeftCapability == null)
                {
                    this._rotate90LeftCapability = this.GetFeature<IPageRotate90Left, PageRotate90Left>(PageRotate90Left.xPath,
                        PageRotate90Left.FeatureName,
                        PageRotate90Left.FeatureNamespace);
                }

                return this._rotate90LeftCapability;
            }
        }
        #endregion
        #region JobHoldApplicationRotate90
        /// <summary>
        /// Holder for JobHoldApplicationRotate90Capability
        /// </summary>
        private CapabilityCollection<IJobHoldApplicationRotate90> _jobHoldApplicationRotate90Collection;

        /// <summary>
        /// Gets the JobHoldApplicationRotate90Capability
        /// </summary>
        public CapabilityCollection<IJobHoldApplicationRotate90> JobHoldApplicationRotate90Capability
        {
            get
            {
                // Reset does not list this field. It starts null as a field default and is filled
                // on the first read that finds the feature.
                if (this._jobHoldApplicationRotate90Collection == null)
                {
                    this._jobHoldApplicationRotate90Collection =
                        this.GetFeature<IJobHoldApplicationRotate90, JobHoldApplicationRotate90>(JobHoldApplicationRotate90.xPath,
                        JobHoldApplicationRotate90.FeatureName,
                        JobHoldApplicationRotate90.FeatureNamespace);
                }

                return this._jobHoldApplicationRotate90Collection;
            }
        }
        #endregion

        #region PageOutputQuality
        /// <summary>
        /// Holder for PageOutputQualityCapability
        /// </summary>
        private CapabilityCollection<IPageOutputQuality> _pageOutputQualityCollection;
        /// <summary>
        /// Gets the PageOutputQualityCapability
        /// </summary>
        public CapabilityCollection<IPageOutputQuality> PageOutputQualityCapability
        {
            get
            {
                // A feature that exists but has no psf:Option children gives an empty collection,
                // which is cached like any other non-null result.
                if (this._pageOutputQualityCollection == null)
                {
                    this._pageOutputQualityCollection = this.GetFeature<IPageOutputQuality, PageOutputQuality>(PageOutputQuality.xPath,
                        PageOutputQuality.FeatureName,
                        PageOutputQuality.FeatureNamespace);
                }

                return this._pageOutputQualityCollection;
            }
        }
        #endregion

        #region PageHalftone
        /// <summary>
        /// Holder for PageHalftoneCapability
        /// </summary>
        private CapabilityCollection<IPageHalftone> _pageHalftoneCollection;
        /// <summary>
        /// Gets the PageHalftoneCapability
        /// </summary>
        public CapabilityCollection<IPageHalftone> PageHalftoneCapability
        {
            get
            {
                // If Document has been set to null, GetFeature throws NullReferenceException from
                // here and _pageHalftoneCollection stays null.
                if (this._pageHalftoneCollection == null)
                {
                    this._pageHalftoneCollection = this.GetFeature<IPageHalftone, PageHalftone>(PageHalftone.xPath,
                        PageHalftone.FeatureName,
                        PageHalftone.FeatureNamespace);
                }

                return this._pageHalftoneCollection;
            }
        }
        #endregion

        #region DocumentCollate
        /// <summary>
        /// Holder for DocumentCollateCapability
        /// </summary>
        private CapabilityCollection<IDocumentCollate> _documentCollate;
        /// <summary>
        /// Gets the DocumentCollateCapability
        /// </summary>
        public CapabilityCollection<IDocumentCollate> DocumentCollateCapability
        {
            get
            {
                // _documentCollate holds the DocumentCollate options and is cleared by Reset under
                // that name.
                if (this._documentCollate == null)
                {
                    this._documentCollate = this.GetFeature<IDocumentCollate, DocumentCollate>(DocumentCollate.xPath,
                        DocumentCollate.FeatureName,
                        DocumentCollate.FeatureNamespace);
                }

                return this._documentCollate;
            }
        }
        #endregion
        #region JobBindAllDocuments
        /// <summary>
        /// Holder for JobBindAllDocumentsCapability
        /// </summary>
        private CapabilityCollection<IJobBindAllDocuments> _jobBindAllDocuments;
        /// <summary>
        /// Gets the JobBindAllDocumentsCapability
        /// </summary>
        public CapabilityCollection<IJobBindAllDocuments> JobBindAllDocumentsCapability
        {
            get
            {
                // Every option of JobBindAllDocuments is kept whether or not it is constrained, so
                // callers that offer choices must test Constrained themselves.
                if (this._jobBindAllDocuments == null)
                {
                    this._jobBindAllDocuments = this.GetFeature<IJobBindAllDocuments, JobBindAllDocuments>(JobBindAllDocuments.xPath,
                        JobBindAllDocuments.FeatureName,
                        JobBindAllDocuments.FeatureNamespace);
                }

                return this._jobBindAllDocuments;
            }
        }
        #endregion
        #region JobBooklet
        /// <summary>
        /// Holder for JobBookletCapability
        /// </summary>
        private CapabilityCollection<IJobBooklet> _jobBooklet;
        /// <summary>
        /// Gets the JobBookletCapability
        /// </summary>
        public CapabilityCollection<IJobBooklet> JobBookletCapability
        {
            get
            {
                // The four booklet properties (JobBooklet, JobBookletBlankPage, JobBookletBorder,
                // JobBookletStapleSide) each query and cache their own feature. None checks the
                // others, so any link between them is left to the caller.
                if (this._jobBooklet == null)
                {
                    this._jobBooklet = this.GetFeature<IJobBooklet, JobBooklet>(JobBooklet.xPath,
                        JobBooklet.FeatureName,
                        JobBooklet.FeatureNamespace);
                }

                return this._jobBooklet;
            }
        }
        #endregion
        #region JobBookletBlankPage
        /// <summary>
        /// Holder for JobBookletBlankPageCapability
        /// </summary>
        private CapabilityCollection<IJobBookletBlankPage> _jobBookletBlankPage;
        /// <summary>
        /// Gets the JobBookletBlankPageCapability
        /// </summary>
        public CapabilityCollection<IJobBookletBlankPage> JobBookletBlankPageCapability
        {
            get
            {
                // Null from GetFeature is not stored, so a document without JobBookletBlankPage is
                // searched again on every read.
                if (this._jobBookletBlankPage == null)
                {
                    this._jobBookletBlankPage = this.GetFeature<IJobBookletBlankPage, JobBookletBlankPage>(JobBookletBlankPage.xPath,
                        JobBookletBlankPage.FeatureName,
                        JobBookletBlankPage.FeatureNamespace);
                }

                return this._jobBookletBlankPage;
            }
        }
        #endregion
        #region JobBookletBorder
        /// <summary>
        /// Holder for JobBookletBorderCapability
        /// </summary>
        private CapabilityCollection<IJobBookletBorder> _jobBookletBorder;
        /// <summary>
        /// Gets the JobBookletBorderCapability
        /// </summary>
        public CapabilityCollection<IJobBookletBorder> JobBookletBorderCapability
        {
            get
            {
                // Elements are JobBookletBorder objects created through their parameterless
                // constructor and initialised from each psf:Option node with the shared manager.
                if (this._jobBookletBorder == null)
                {
                    this._jobBookletBorder = this.GetFeature<IJobBookletBorder, JobBookletBorder>(JobBookletBorder.xPath,
                        JobBookletBorder.FeatureName,
                        JobBookletBorder.FeatureNamespace);
                }

                return this._jobBookletBorder;
            }
        }
        #endregion
        #region JobBookletStapleSide
        /// <summary>
        /// Holder for JobBookletStapleSideCapability
        /// </summary>
        private CapabilityCollection<IJobBookletStapleSide> _jobBookletStapleSide;

        /// <summary>
        /// Gets the JobBookletStapleSideCapability
        /// </summary>
        public CapabilityCollection<IJobBookletStapleSide> JobBookletStapleSideCapability
        {
            get
            {
                // Once stored, _jobBookletStapleSide keeps the options read at that time, even if
                // Document is later given a different XmlDocument.
                if (this._jobBookletStapleSide == null)
                {
                    this._jobBookletStapleSide = this.GetFeature<IJobBookletStapleSide, JobBookletStapleSide>(JobBookletStapleSide.xPath,
                        JobBookletStapleSide.FeatureName,
                        JobBookletStapleSide.FeatureNamespace);
                }

                return this._jobBookletStapleSide;
            }
        }
        #endregion
        #region PageAutoDuplexMarginAdjustment
        /// <summary>
        /// Holder for PageAutoDuplexMarginAdjustmentCapability
        /// </summary>
        private CapabilityCollection<IPageAutoDuplexMarginAdjustment> _marginAdjustment;
        /// <summary>
        /// Gets the PageAutoDuplexMarginAdjustmentCapability
        /// </summary>
        public CapabilityCollection<IPageAutoDuplexMarginAdjustment> PageAutoDuplexMarginAdjustmentCapability
        {
            get
            {
                // _marginAdjustment caches the PageAutoDuplexMarginAdjustment feature. Its name
                // does not follow the property name, and Reset clears it under this name.
                if (this._marginAdjustment == null)
                {
                    this._marginAdjustment = this.GetFeature<IPageAutoDuplexMarginAdjustment, PageAutoDuplexMarginAdjustment>(PageAutoDuplexMarginAdjustment.xPath,
                        PageAutoDuplexMarginAdjustment.FeatureName,
                        PageAutoDuplexMarginAdjustment.FeatureNamespace);
                }

                return this._marginAdjustment;
            }
        }
        #endregion
        #region JobDuplexType
        /// <summary>
        /// Holder for JobDuplexTypeCapability
        /// </summary>
        private CapabilityCollection<IJobDuplexType> _duplexType;
        /// <summary>
        /// Gets the JobDuplexTypeCapability
        /// </summary>
        public CapabilityCollection<IJobDuplexType> JobDuplexTypeCapability
        {
            get
            {
                // _duplexType holds JobDuplexType options only. JobDuplexModeCapability and
                // JobDuplexAllDocumentsContiguouslyCapability keep separate caches and separate
                // queries.
                if (this._duplexType == null)
                {
                    this._duplexType = this.GetFeature<IJobDuplexType, JobDuplexType>(JobDuplexType.xPath,
                        JobDuplexType.FeatureName,
                        JobDuplexType.FeatureNamespace);
                }

                return this._duplexType;
            }
        }
        #endregion
        #region JobDuplexMode
        /// <summary>
        /// Holder for JobDuplexModeCapability
        /// </summary>
        private CapabilityCollection<IJobDuplexMode> _duplexMode;
        /// <summary>
        /// Gets the JobDuplexModeCapability
        /// </summary>
        public CapabilityCollection<IJobDuplexMode> JobDuplexModeCapability
        {
            get
            {
                // When JobDuplexMode.xPath matches exactly one node, that node is used without
                // comparing its name to FeatureName.
                if (this._duplexMode == null)
                {
                    this._duplexMode = this.GetFeature<IJobDuplexMode, JobDuplexMode>(JobDuplexMode.xPath,
                        JobDuplexMode.FeatureName,
                        JobDuplexMode.FeatureNamespace);
                }

                return this._duplexMode;
            }
        }
        #endregion
        #region JobDuplexAllDocumentsContiguously
        /// <summary>
        /// Holder for JobDuplexAllDocumentsContiguouslyCapability
        /// </summary>
        private CapabilityCollection<IJobDuplexAllDocumentsContiguously> _jobDuplex;
        /// <summary>
        /// Gets the JobDuplexAllDocumentsContiguouslyCapability
        /// </summary>
        public CapabilityCollection<IJobDuplexAllDocumentsContiguously> JobDuplexAllDocumentsContiguouslyCapability
        {
            get
            {
                // _jobDuplex holds the JobDuplexAllDocumentsContiguously options despite its
                // shorter name.
                if (this._jobDuplex == null)
                {
                    this._jobDuplex = this.GetFeature<IJobDuplexAllDocumentsContiguously, JobDuplexAllDocumentsContiguously>(JobDuplexAllDocumentsContiguously.xPath,
                        JobDuplexAllDocumentsContiguously.FeatureName,
                        JobDuplexAllDocumentsContiguously.FeatureNamespace);
                }

                return this._jobDuplex;
            }
        }
        #endregion

        #region JobInputBin
        /// <summary>
        /// Holder for JobInputBinCapability
        /// </summary>
        private CapabilityCollection<IJobInputBin> _inputBin;

        /// <summary>
        /// Gets the JobInputBinCapability
        /// </summary>
        public CapabilityCollection<IJobInputBin> JobInputBinCapability
        {
            get
            {
                // _inputBin caches the JobInputBin options. An exception from an option's Init
                // leaves the field null, so the next read tries again.
                if (this._inputBin == null)
                {
                    this._inputBin = this.GetFeature<IJobInputBin, JobInputBin>(JobInputBin.xPath,
                        JobInputBin.FeatureName,
                        JobInputBin.FeatureNamespace);
                }

                return this._inputBin;
            }
        }
        #endregion
        #region JobLCPrintMode
        /// <summary>
        /// Holder for JobLCPrintModeCapability
        /// </summary>
        private CapabilityCollection<IJobLCPrintMode> _lcPrintMode;

        /// <summary>
        /// Gets the JobLCPrintModeCapability
        /// </summary>
        public CapabilityCollection<IJobLCPrintMode> JobLCPrintModeCapability
        {
            get
            {
                // _lcPrintMode is independent of _lcPrintModeType. Reading one property never
                // fills the other.
                if (this._lcPrintMode == null)
                {
                    this._lcPrintMode = this.GetFeature<IJobLCPrintMode, JobLCPrintMode>(JobLCPrintMode.xPath,
                        JobLCPrintMode.FeatureName,
                        JobLCPrintMode.FeatureNamespace);
                }

                return this._lcPrintMode;
            }
        }
        #endregion
        #region JobLCPrintModeType
        /// <summary>
        /// Holder for JobLCPrintModeTypeCapability
        /// </summary>
        private CapabilityCollection<IJobLCPrintModeType> _lcPrintModeType;

        /// <summary>
        /// Gets the JobLCPrintModeTypeCapability
        /// </summary>
        public CapabilityCollection<IJobLCPrintModeType> JobLCPrintModeTypeCapability
        {
            get
            {
                // If several nodes match JobLCPrintModeType.xPath, the one whose name attribute
                // matches the qualified or local feature name is taken. Otherwise the fallback
                // query decides.
                if (this._lcPrintModeType == null)
                {
                    this._lcPrintModeType = this.GetFeature<IJobLCPrintModeType, JobLCPrintModeType>(JobLCPrintModeType.xPath,
                        JobLCPrintModeType.FeatureName,
                        JobLCPrintModeType.FeatureNamespace);
                }

                return this._lcPrintModeType;
            }
        }
        #endregion
        #region JobNUpBorder
        /// <summary>
        /// Holder for JobNUpBorderCapability
        /// </summary>
        private CapabilityCollection<IJobNUpBorder> _nupBorder;

        /// <summary>
        /// Gets the JobNUpBorderCapability
        /// </summary>
        public CapabilityCollection<IJobNUpBorder> JobNUpBorderCapability
        {
            get
            {
                // _nupBorder caches JobNUpBorder options and is filled independently of _nup.
                if (this._nupBorder == null)
                {
                    this._nupBorder = this.GetFeature<IJobNUpBorder, JobNUpBorder>(JobNUpBorder.xPath,
                        JobNUpBorder.FeatureName,
                        JobNUpBorder.FeatureNamespace);
                }

                return this._nupBorder;
            }
        }
        #endregion
        #region JobNUpAllDocumentsContiguously
        /// <summary>
        /// Holder for JobNUpAllDocumentsContiguouslyCapability
        /// </summary>
        private CapabilityCollection<IJobNUpAllDocumentsContiguously> _nup;
        /// <summary>
        /// Gets the JobNUpAllDocumentsContiguouslyCapability
        /// </summary>
        public CapabilityCollection<IJobNUpAllDocumentsContiguously> JobNUpAllDocumentsContiguouslyCapability
        {
            get
            {
                // _nup holds JobNUpAllDocumentsContiguously options. The short field name is the
                // one Reset clears.
                if (this._nup == null)
                {
                    this._nup = this.GetFeature<IJobNUpAllDocumentsContiguously, JobNUpAllDocumentsContiguously>(JobNUpAllDocumentsContiguously.xPath,
                        JobNUpAllDocumentsContiguously.FeatureName,
                        JobNUpAllDocumentsContiguously.FeatureNamespace);
                }

                return this._nup;
            }
        }
        #endregion
        #region JobPreview
        /// <summary>
        /// Holder for JobPreviewCapability
        /// </summary>
        private CapabilityCollection<IJobPreview> _preview;
        /// <summary>
        /// Gets the JobPreviewCapability
        /// </summary>
        public CapabilityCollection<IJobPreview> JobPreviewCapability
        {
            get
            {
                // _preview stores the first non-null result. Later reads do not look at the
                // document again until Reset runs.
                if (this._preview == null)
                {
                    this._preview = this.GetFeature<IJobPreview, JobPreview>(JobPreview.xPath,
                        JobPreview.FeatureName,
                        JobPreview.FeatureNamespace);
                }

                return this._preview;
            }
        }
        #endregion
        #region JobDeviceLanguage
        /// <summary>
        /// Holder for JobDeviceLanguageCapability
        /// </summary>
        private CapabilityCollection<IJobDeviceLanguage> _devicelanguage;
        /// <summary>
        /// Gets the JobDeviceLanguageCapability
        /// </summary>
        public CapabilityCollection<IJobDeviceLanguage> JobDeviceLanguageCapability
        {
            get
            {
                // _devicelanguage caches JobDeviceLanguage options, in the document order of the
                // psf:Option children.
                if (this._devicelanguage == null)
                {
                    this._devicelanguage = this.GetFeature<IJobDeviceLanguage, JobDeviceLanguage>(JobDeviceLanguage.xPath,
                        JobDeviceLanguage.FeatureName,
                        JobDeviceLanguage.FeatureNamespace);
                }

                return this._devicelanguage;
            }
        }
        #endregion
        #region Page1BPPMode
        /// <summary>
        /// Holder for Page1BPPModeCapability
        /// </summary>
        private CapabilityCollection<IPage1BPPMode> _1BPPModeCapability;
        /// <summary>
        /// Gets the Page1BPPModeCapability
        /// </summary>
        public CapabilityCollection<IPage1BPPMode> Page1BPPModeCapability
        {
            get
            {
                // _1BPPModeCapability caches the Page1BPPMode options. A missing feature leaves it
                // null and the query is repeated on each read.
                if (this._1BPPModeCapability == null)
                {
                    this._1BPPModeCapability = this.GetFeature<IPage1BPPMode, Page1BPPMode>(Page1BPPMode.xPath,
                        Page1BPPMode.FeatureName,
                        Page1BPPMode.FeatureNamespace);
                }

                return this._1BPPModeCapability;
            }
        }
        #endregion
        #region PageAutoReduce
        /// <summary>
        /// Holder for PageAutoReduceCapability
        /// </summary>
        private CapabilityCollection<IPageAutoReduce> _autoreduceCapability;
        /// <summary>
        /// Gets the PageAutoReduceCapability
        /// </summary>
        public CapabilityCollection<IPageAutoReduce> PageAutoReduceCapability
        {
            get
            {
                // _autoreduceCapability holds PageAutoReduce options, constrained ones included.
                if (this._autoreduceCapability == null)
                {
                    this._autoreduceCapability = this.GetFeature<IPageAutoReduce, PageAutoReduce>(PageAutoReduce.xPath,
                        PageAutoReduce.FeatureName,
                        PageAutoReduce.FeatureNamespace);
                }

                return this._autoreduceCapability;
            }
        }
        #endregion
        #region PageOutputColor
        /// <summary>
        /// Holder for PageOutputColorCapability
        /// </summary>
        private CapabilityCollection<IPageOutputColor> _colorCapability;
        /// <summary>
        /// Gets the PageOutputColorCapability
        /// </summary>
        public CapabilityCollection<IPageOutputColor> PageOutputColorCapability
        {
            get
            {
                // _colorCapability caches PageOutputColor options, whatever its broader name
                // suggests, and Reset clears it under that name.
                if (this._colorCapability == null)
                {
                    this._colorCapability = this.GetFeature<IPageOutputColor, PageOutputColor>(PageOutputColor.xPath,
                        PageOutputColor.FeatureName,
                        PageOutputColor.FeatureNamespace);
                }

                return this._colorCapability;
            }
        }
        #endregion
        #region PagePoster
        /// <summary>
        /// Holder for PagePosterCapability
        /// </summary>
        private CapabilityCollection<IPagePoster> _posterCapability;
        /// <summary>
        /// Gets the PagePosterCapability
        /// </summary>
        public CapabilityCollection<IPagePoster> PagePosterCapability
        {
            get
            {
                // _posterCapability is returned by reference, so changes a caller makes to the
                // collection persist for every later reader.
                if (this._posterCapability == null)
                {
                    this._posterCapability = this.GetFeature<IPagePoster, PagePoster>(PagePoster.xPath,
                        PagePoster.FeatureName,
                        PagePoster.FeatureNamespace);
                }

                return this._posterCapability;
            }
        }
        #endregion
        #region PageCartridge
        /// <summary>
        /// Holder for PageCartridgeCapability
        /// </summary>
        private CapabilityCollection<IPageCartridge> _cartridgeCapability;
        /// <summary>
        /// Gets the PageCartridgeCapability
        /// </summary>
        public CapabilityCollection<IPageCartridge> PageCartridgeCapability
        {
            get
            {
                // _cartridgeCapability is filled from the PageCartridge feature found by
                // PageCartridge.xPath, or by name and namespace when that path gives no usable
                // node.
                if (this._cartridgeCapability == null)
                {
                    this._cartridgeCapability = this.GetFeature<IPageCartridge, PageCartridge>(PageCartridge.xPath,
                        PageCartridge.FeatureName,
                        PageCartridge.FeatureNamespace);
                }

                return this._cartridgeCapability;
            }
        }
        #endregion
        #region PageDisableApplicationColorProfile
        /// <summary>
        /// Holder for PageDisableApplicationColorProfileCapability
        /// </summary>
        private CapabilityCollection<IPageDisableApplicationColorProfile> _disableapplicationcolorprofileCapability;
        /// <summary>
        /// Gets the PageDisableApplicationColorProfileCapability
        /// </summary>
        public CapabilityCollection<IPageDisableApplicationColorProfile> PageDisableApplicationColorProfileCapability
        {
            get
            {
                // The cache field for PageDisableApplicationColorProfile is independent of the
                // PageDisableApplicationICM cache below; each runs its own query.
                if (this._disableapplicationcolorprofileCapability == null)
                {
                    this._disableapplicationcolorprofileCapability = this.GetFeature<IPageDisableApplicationColorProfile, PageDisableApplicationColorProfile>(PageDisableApplicationColorProfile.xPath,
                        PageDisableApplicationColorProfile.FeatureName,
                        PageDisableApplicationColorProfile.FeatureNamespace);
                }

                return this._disableapplicationcolorprofileCapability;
            }
        }
        #endregion
        #region PageDisableApplicationICM
        /// <summary>
        /// Holder for PageDisableApplicationICMCapability
        /// </summary>
        private CapabilityCollection<IPageDisableApplicationICM> _disableapplicationicmCapability;
        /// <summary>
        /// Gets the PageDisableApplicationICMCapability
        /// </summary>
        public CapabilityCollection<IPageDisableApplicationICM> PageDisableApplicationICMCapability
        {
            get
            {
                // _disableapplicationicmCapability keeps the PageDisableApplicationICM options
                // once a feature node is found.
                if (this._disableapplicationicmCapability == null)
                {
                    this._disableapplicationicmCapability = this.GetFeature<IPageDisableApplicationICM, PageDisableApplicationICM>(PageDisableApplicationICM.xPath,
                        PageDisableApplicationICM.FeatureName,
                        PageDisableApplicationICM.FeatureNamespace);
                }

                return this._disableapplicationicmCapability;
            }
        }
        #endregion
        #region PageDisabledmDefaultSource
        /// <summary>
        /// Holder for PageDisabledmDefaultSourceCapability
        /// </summary>
        private CapabilityCollection<IPageDisabledmDefaultSource> _disabledmdefaultsourceCapability;
        /// <summary>
        /// Gets the PageDisabledmDefaultSourceCapability
        /// </summary>
        public CapabilityCollection<IPageDisabledmDefaultSource> PageDisabledmDefaultSourceCapability
        {
            get
            {
                // An empty collection is cached when PageDisabledmDefaultSource exists with no
                // options. Null is returned, and not cached, when the feature is absent.
                if (this._disabledmdefaultsourceCapability == null)
                {
                    this._disabledmdefaultsourceCapability = this.GetFeature<IPageDisabledmDefaultSource, PageDisabledmDefaultSource>(PageDisabledmDefaultSource.xPath,
                        PageDisabledmDefaultSource.FeatureName,
                        PageDisabledmDefaultSource.FeatureNamespace);
                }

                return this._disabledmdefaultsourceCapability;
            }
        }
        #endregion
        #region PageFormTrayAssign_InputBin
        /// <summary>
        /// Holder for PageFormTrayAssign_InputBinCapability
        /// </summary>
        private CapabilityCollection<IPageFormTrayAssign_InputBin> _formTrayAssign_InputBinCapability;
        /// <summary>
        /// Gets the PageFormTrayAssign_InputBinCapability
        /// </summary>
        public CapabilityCollection<IPageFormTrayAssign_InputBin> PageFormTrayAssign_InputBinCapability
        {
            get
            {
                // _formTrayAssign_InputBinCapability caches PageFormTrayAssign_InputBin only. The
                // per-tray media type and media size properties below keep their own caches.
                if (this._formTrayAssign_InputBinCapability == null)
                {
                    this._formTrayAssign_InputBinCapability = this.GetFeature<IPageFormTrayAssign_InputBin, PageFormTrayAssign_InputBin>(PageFormTrayAssign_InputBin.xPath,
                        PageFormTrayAssign_InputBin.FeatureName,
                        PageFormTrayAssign_InputBin.FeatureNamespace);
                }

                return this._formTrayAssign_InputBinCapability;
            }
        }
        #endregion
        #region PageHagakiAutoDuplexMode
        /// <summary>
        /// Holder for PageHagakiAutoDuplexModeCapability
        /// </summary>
        private CapabilityCollection<IPageHagakiAutoDuplexMode> _hagakiautoduplexmodeCapability;
        /// <summary>
        /// Gets the PageHagakiAutoDuplexModeCapability
        /// </summary>
        public CapabilityCollection<IPageHagakiAutoDuplexMode> PageHagakiAutoDuplexModeCapability
        {
            get
            {
                // _hagakiautoduplexmodeCapability is filled on first successful read and cleared
                // only by Reset.
                if (this._hagakiautoduplexmodeCapability == null)
                {
                    this._hagakiautoduplexmodeCapability = this.GetFeature<IPageHagakiAutoDuplexMode, PageHagakiAutoDuplexMode>(PageHagakiAutoDuplexMode.xPath,
                        PageHagakiAutoDuplexMode.FeatureName,
                        PageHagakiAutoDuplexMode.FeatureNamespace);
                }

                return this._hagakiautoduplexmodeCapability;
            }
        }
        #endregion
        #region PageICMRenderingIntent
        /// <summary>
        /// Holder for PageICMRenderingIntendCapability
        /// </summary>
        private CapabilityCollection<IPageICMRenderingIntent> _icmrenderingintentCapability;
        /// <summary>
        /// Gets the PageICMRenderingIntentCapability
        /// </summary>
        public CapabilityCollection<IPageICMRenderingIntent> PageICMRenderingIntentCapability
        {
            get
            {
                // Elements are PageICMRenderingIntent objects initialised with null as Init's
                // third argument, like every option this class builds.
                if (this._icmrenderingintentCapability == null)
                {
                    this._icmrenderingintentCapability = this.GetFeature<IPageICMRenderingIntent, PageICMRenderingIntent>(PageICMRenderingIntent.xPath,
                        PageICMRenderingIntent.FeatureName,
                        PageICMRenderingIntent.FeatureNamespace);
                }

                return this._icmrenderingintentCapability;
            }
        }
        #endregion
        #region PageImageOptimizer
        /// <summary>
        /// Holder for PageImageOptimizerCapability
        /// </summary>
        private CapabilityCollection<IPageImageOptimizer> _imageoptimizerCapability;
        /// <summary>
        /// Gets the PageImageOptimizerCapability
        /// </summary>
        public CapabilityCollection<IPageImageOptimizer> PageImageOptimizerCapability
        {
            get
            {
                // _imageoptimizerCapability caches PageImageOptimizer options, constrained ones
                // kept.
                if (this._imageoptimizerCapability == null)
                {
                    this._imageoptimizerCapability = this.GetFeature<IPageImageOptimizer, PageImageOptimizer>(PageImageOptimizer.xPath,
                        PageImageOptimizer.FeatureName,
                        PageImageOptimizer.FeatureNamespace);
                }

                return this._imageoptimizerCapability;
            }
        }
        #endregion
        #region PageMediaTypeOfFormTrayAssign_1
        /// <summary>
        /// Holder for PageMediaTypeOfFormTrayAssign_1Capability
        /// </summary>
        private CapabilityCollection<IPageMediaTypeOfFormTrayAssign_1> _mediaTypeOfFormTrayAssign_1Capability;
        /// <summary>
        /// Gets the PageMediaTypeOfFormTrayAssign_1Capability
        /// </summary>
        public CapabilityCollection<IPageMediaTypeOfFormTrayAssign_1> PageMediaTypeOfFormTrayAssign_1Capability
        {
            get
            {
                // The three media type per tray assignment properties share no state. Each runs
                // its own lookup with its own type's xPath, FeatureName and FeatureNamespace.
                if (this._mediaTypeOfFormTrayAssign_1Capability == null)
                {
                    this._mediaTypeOfFormTrayAssign_1Capability = this.GetFeature<IPageMediaTypeOfFormTrayAssign_1, PageMediaTypeOfFormTrayAssign_1>(PageMediaTypeOfFormTrayAssign_1.xPath,
                        PageMediaTypeOfFormTrayAssign_1.FeatureName,
                        PageMediaTypeOfFormTrayAssign_1.FeatureNamespace);
                }

                return this._mediaTypeOfFormTrayAssign_1Capability;
            }
        }
        #endregion
        #region PageMediaTypeOfFormTrayAssign_2
        /// <summary>
        /// Holder for PageMediaTypeOfFormTrayAssign_2Capability
        /// </summary>
        private CapabilityCollection<IPageMediaTypeOfFormTrayAssign_2> _mediaTypeOfFormTrayAssign_2Capability;
        /// <summary>
        /// Gets the PageMediaTypeOfFormTrayAssign_2Capability
        /// </summary>
        public CapabilityCollection<IPageMediaTypeOfFormTrayAssign_2> PageMediaTypeOfFormTrayAssign_2Capability
        {
            get
            {
                // _mediaTypeOfFormTrayAssign_2Capability is filled and returned exactly as the
                // tray 1 field is, with its own type's lookup values.
                if (this._mediaTypeOfFormTrayAssign_2Capability == null)
                {
                    this._mediaTypeOfFormTrayAssign_2Capability = this.GetFeature<IPageMediaTypeOfFormTrayAssign_2, PageMediaTypeOfFormTrayAssign_2>(PageMediaTypeOfFormTrayAssign_2.xPath,
                        PageMediaTypeOfFormTrayAssign_2.FeatureName,
                        PageMediaTypeOfFormTrayAssign_2.FeatureNamespace);
                }

                return this._mediaTypeOfFormTrayAssign_2Capability;
            }
        }
        #endregion
        #region PageMediaTypeOfFormTrayAssign_3
        /// <summary>
        /// Holder for PageMediaTypeOfFormTrayAssign_3Capability
        /// </summary>
        private CapabilityCollection<IPageMediaTypeOfFormTrayAssign_3> _mediaTypeOfFormTrayAssign_3Capability;
        /// <summary>
        /// Gets the PageMediaTypeOfFormTrayAssign_3Capability
        /// </summary>
        public CapabilityCollection<IPageMediaTypeOfFormTrayAssign_3> PageMediaTypeOfFormTrayAssign_3Capability
        {
            get
            {
                // A missing tray 3 media type feature returns null here without affecting the tray
                // 1 and tray 2 caches.
                if (this._mediaTypeOfFormTrayAssign_3Capability == null)
                {
                    this._mediaTypeOfFormTrayAssign_3Capability = this.GetFeature<IPageMediaTypeOfFormTrayAssign_3, PageMediaTypeOfFormTrayAssign_3>(PageMediaTypeOfFormTrayAssign_3.xPath,
                        PageMediaTypeOfFormTrayAssign_3.FeatureName,
                        PageMediaTypeOfFormTrayAssign_3.FeatureNamespace);
                }

                return this._mediaTypeOfFormTrayAssign_3Capability;
            }
        }
        #endregion
        #region PageOperationOfICCProfileType
        /// <summary>
        /// Holder for PageOperationOfICCProfileTypeCapability
        /// </summary>
        private CapabilityCollection<IPageOperationOfICCProfileType> _operationoficcprofiletypeCapability;
        /// <summary>
        /// Gets the PageOperationOfICCProfileTypeCapability
        /// </summary>
        public CapabilityCollection<IPageOperationOfICCProfileType> PageOperationOfICCProfileTypeCapability
        {
            get
            {
                // _operationoficcprofiletypeCapability caches PageOperationOfICCProfileType
                // options and is cleared by Reset.
                if (this._operationoficcprofiletypeCapability == null)
                {
                    this._operationoficcprofiletypeCapability = this.GetFeature<IPageOperationOfICCProfileType, PageOperationOfICCProfileType>(PageOperationOfICCProfileType.xPath,
                        PageOperationOfICCProfileType.FeatureName,
                        PageOperationOfICCProfileType.FeatureNamespace);
                }

                return this._operationoficcprofiletypeCapability;
            }
        }
        #endregion
        #region PageOutputMediaSize
        /// <summary>
        /// Holder for PageOutputMediaSizeCapability
        /// </summary>
        private CapabilityCollection<IPageOutputMediaSize> _outputMediaSizeCapability;
        /// <summary>
        /// Gets the PageOutputMediaSizeCapability
        /// </summary>
        public CapabilityCollection<IPageOutputMediaSize> PageOutputMediaSizeCapability
        {
            get
            {
                // _outputMediaSizeCapability is independent of PageMediaSizeCapability; the two
                // features are queried and cached separately.
                if (this._outputMediaSizeCapability == null)
                {
                    this._outputMediaSizeCapability = this.GetFeature<IPageOutputMediaSize, PageOutputMediaSize>(PageOutputMediaSize.xPath,
                        PageOutputMediaSize.FeatureName,
                        PageOutputMediaSize.FeatureNamespace);
                }

                return this._outputMediaSizeCapability;
            }
        }
        #endregion
        #region PageOutputMediaSizeOfFormTrayAssign_1
        /// <summary>
        /// Holder for PageOutputMediaSizeOfFormTrayAssign_1Capability
        /// </summary>
        private CapabilityCollection<IPageOutputMediaSizeOfFormTrayAssign_1> _outputMediaSizeOfFormTrayAssign_1Capability;
        /// <summary>
        /// Gets the PageOutputMediaSizeOfFormTrayAssign_1Capability
        /// </summary>
        public CapabilityCollection<IPageOutputMediaSizeOfFormTrayAssign_1> PageOutputMediaSizeOfFormTrayAssign_1Capability
        {
            get
            {
                // The output media size per tray properties mirror the media type per tray ones.
                // Each keeps its own field and queries its own feature.
                if (this._outputMediaSizeOfFormTrayAssign_1Capability == null)
                {
                    this._outputMediaSizeOfFormTrayAssign_1Capability = this.GetFeature<IPageOutputMediaSizeOfFormTrayAssign_1, PageOutputMediaSizeOfFormTrayAssign_1>(PageOutputMediaSizeOfFormTrayAssign_1.xPath,
                        PageOutputMediaSizeOfFormTrayAssign_1.FeatureName,
                        PageOutputMediaSizeOfFormTrayAssign_1.FeatureNamespace);
                }

                return this._outputMediaSizeOfFormTrayAssign_1Capability;
            }
        }
        #endregion
        #region PageOutputMediaSizeOfFormTrayAssign_2
        /// <summary>
        /// Holder for PageOutputMediaSizeOfFormTrayAssign_2Capability
        /// </summary>
        private CapabilityCollection<IPageOutputMediaSizeOfFormTrayAssign_2> _outputMediaSizeOfFormTrayAssign_2Capability;
        /// <summary>
        /// Gets the PageOutputMediaSizeOfFormTrayAssign_2Capability
        /// </summary>
        public CapabilityCollection<IPageOutputMediaSizeOfFormTrayAssign_2> PageOutputMediaSizeOfFormTrayAssign_2Capability
        {
            get
            {
                // _outputMediaSizeOfFormTrayAssign_2Capability keeps its result once non-null,
                // regardless of the tray 1 and tray 3 lookups.
                if (this._outputMediaSizeOfFormTrayAssign_2Capability == null)
                {
                    this._outputMediaSizeOfFormTrayAssign_2Capability = this.GetFeature<IPageOutputMediaSizeOfFormTrayAssign_2, PageOutputMediaSizeOfFormTrayAssign_2>(PageOutputMediaSizeOfFormTrayAssign_2.xPath,
                        PageOutputMediaSizeOfFormTrayAssign_2.FeatureName,
                        PageOutputMediaSizeOfFormTrayAssign_2.FeatureNamespace);
                }

                return this._outputMediaSizeOfFormTrayAssign_2Capability;
            }
        }
        #endregion
        #region PageOutputMediaSizeOfFormTrayAssign_3
        /// <summary>
        /// Holder for PageOutputMediaSizeOfFormTrayAssign_3Capability
        /// </summary>
        private CapabilityCollection<IPageOutputMediaSizeOfFormTrayAssign_3> _outputMediaSizeOfFormTrayAssign_3Capability;
        /// <summary>
        /// Gets the PageOutputMediaSizeOfFormTrayAssign_3Capability
        /// </summary>
        public CapabilityCollection<IPageOutputMediaSizeOfFormTrayAssign_3> PageOutputMediaSizeOfFormTrayAssign_3Capability
        {
            get
            {
                // _outputMediaSizeOfFormTrayAssign_3Capability is cleared by Reset along with the
                // other tray fields.
                if (this._outputMediaSizeOfFormTrayAssign_3Capability == null)
                {
                    this._outputMediaSizeOfFormTrayAssign_3Capability = this.GetFeature<IPageOutputMediaSizeOfFormTrayAssign_3, PageOutputMediaSizeOfFormTrayAssign_3>(PageOutputMediaSizeOfFormTrayAssign_3.xPath,
                        PageOutputMediaSizeOfFormTrayAssign_3.FeatureName,
                        PageOutputMediaSizeOfFormTrayAssign_3.FeatureNamespace);
                }

                return this._outputMediaSizeOfFormTrayAssign_3Capability;
            }
        }
        #endregion
        #region PagePrintDataProcessingUnitType
        /// <summary>
        /// Holder for PagePrintDataProcessingUnitTypeCapability
        /// </summary>
        private CapabilityCollection<IPagePrintDataProcessingUnitType> _printdataprocessingunittypeCapability;
        /// <summary>
        /// Gets the PagePrintDataProcessingUnitTypeCapability
        /// </summary>
        public CapabilityCollection<IPagePrintDataProcessingUnitType> PagePrintDataProcessingUnitTypeCapability
        {
            get
            {
                // _printdataprocessingunittypeCapability caches PagePrintDataProcessingUnitType
                // options. A node matched by xPath but lacking a name attribute throws when
                // several nodes match.
                if (this._printdataprocessingunittypeCapability == null)
                {
                    this._printdataprocessingunittypeCapability = this.GetFeature<IPagePrintDataProcessingUnitType, PagePrintDataProcessingUnitType>(PagePrintDataProcessingUnitType.xPath,
                        PagePrintDataProcessingUnitType.FeatureName,
                        PagePrintDataProcessingUnitType.FeatureNamespace);
                }

                return this._printdataprocessingunittypeCapability;
            }
        }
        #endregion
        #region PageReduceDataSizeMatchPort
        /// <summary>
        /// Holder for PageReduceDataSizeMatchPortCapability
        /// </summary>
        private CapabilityCollection<IPageReduceDataSizeMatchPort> _reducedatasizematchportCapability;
        /// <summary>
        /// Gets the PageReduceDataSizeMatchPortCapability
        /// </summary>
        public CapabilityCollection<IPageReduceDataSizeMatchPort> PageReduceDataSizeMatchPortCapability
        {
            get
            {
                // _reducedatasizematchportCapability holds PageReduceDataSizeMatchPort options and
                // is independent of the spool size cache below.
                if (this._reducedatasizematchportCapability == null)
                {
                    this._reducedatasizematchportCapability = this.GetFeature<IPageReduceDataSizeMatchPort, PageReduceDataSizeMatchPort>(PageReduceDataSizeMatchPort.xPath,
                        PageReduceDataSizeMatchPort.FeatureName,
                        PageReduceDataSizeMatchPort.FeatureNamespace);
                }

                return this._reducedatasizematchportCapability;
            }
        }
        #endregion
        #region PageReduceSpoolSize
        /// <summary>
        /// Holder for PageReduceSpoolSizeCapability
        /// </summary>
        private CapabilityCollection<IPageReduceSpoolSize> _reducespoolsizeCapability;
        /// <summary>
        /// Gets the PageReduceSpoolSizeCapability
        /// </summary>
        public CapabilityCollection<IPageReduceSpoolSize> PageReduceSpoolSizeCapability
        {
            get
            {
                // _reducespoolsizeCapability caches PageReduceSpoolSize. Nothing here links its
                // options to other features.
                if (this._reducespoolsizeCapability == null)
                {
                    this._reducespoolsizeCapability = this.GetFeature<IPageReduceSpoolSize, PageReduceSpoolSize>(PageReduceSpoolSize.xPath,
                        PageReduceSpoolSize.FeatureName,
                        PageReduceSpoolSize.FeatureNamespace);
                }

                return this._reducespoolsizeCapability;
            }
        }
        #endregion
        #region PageRotate180
        /// <summary>
        /// Holder for PageRotate180Capability
        /// </summary>
        private CapabilityCollection<IPageRotate180> _rotate180Capability;

        /// <summary>
        /// Gets the PageRotate180Capability
        /// </summary>
        public CapabilityCollection<IPageRotate180> PageRotate180Capability
        {
            get
            {
                // _rotate180Capability caches PageRotate180 options. PageOrientationExCapability
                // does not consult this feature.
                if (this._rotate180Capability == null)
                {
                    this._rotate180Capability = this.GetFeature<IPageRotate180, PageRotate180>(PageRotate180.xPath,
                        PageRotate180.FeatureName,
                        PageRotate180.FeatureNamespace);
                }

                return this._rotate180Capability;
            }
        }
        #endregion
        #region PageCancelSafetyPaperMargin
        /// <summary>
        /// Holder for PageCancelSafetyPaperMarginCapability
        /// </summary>
        private CapabilityCollection<IPageCancelSafetyPaperMargin> _cancelsafetypapermarginCapability;
        /// <summary>
        /// Gets the PageCancelSafetyPaperMarginCapability
        /// </summary>
        public CapabilityCollection<IPageCancelSafetyPaperMargin> PageCancelSafetyPaperMarginCapability
        {
            get
            {
                // _cancelsafetypapermarginCapability holds PageCancelSafetyPaperMargin options
                // after the first read that finds the feature.
                if (this._cancelsafetypapermarginCapability == null)
                {
                    this._cancelsafetypapermarginCapability = this.GetFeature<IPageCancelSafetyPaperMargin, PageCancelSafetyPaperMargin>(PageCancelSafetyPaperMargin.xPath,
                        PageCancelSafetyPaperMargin.FeatureName,
                        PageCancelSafetyPaperMargin.FeatureNamespace);
                }

                return this._cancelsafetypapermarginCapability;
            }
        }
        #endregion
        #region PageScaling
        /// <summary>
        /// Holder for PageScalingCapability
        /// </summary>
        private CapabilityCollection<IPageScaling> _scalingCapability;
        /// <summary>
        /// Gets the PageScalingCapability
        /// </summary>
        public CapabilityCollection<IPageScaling> PageScalingCapability
        {
            get
            {
                // _scalingCapability caches PageScaling. If Document now holds a different
                // XmlDocument, an uncached read queries that document with the manager built at
                // construction.
                if (this._scalingCapability == null)
                {
                    this._scalingCapability = this.GetFeature<IPageScaling, PageScaling>(PageScaling.xPath,
                        PageScaling.FeatureName,
                        PageScaling.FeatureNamespace);
                }

                return this._scalingCapability;
            }
        }
        #endregion
        #region PageScannerHighSpeedCopyMode
        /// <summary>
        /// Holder for PageScannerHighSpeedCopyModeCapability
        /// </summary>
        private CapabilityCollection<IPageScannerHighSpeedCopyMode> _scannerhighspeedmodeCapability;
        /// <summary>
        /// Gets the PageScannerHighSpeedCopyModeCapability
        /// </summary>
        public CapabilityCollection<IPageScannerHighSpeedCopyMode> PageScannerHighSpeedCopyModeCapability
        {
            get
            {
                // _scannerhighspeedmodeCapability holds PageScannerHighSpeedCopyMode options, so
                // the field name and feature name differ.
                if (this._scannerhighspeedmodeCapability == null)
                {
                    this._scannerhighspeedmodeCapability = this.GetFeature<IPageScannerHighSpeedCopyMode, PageScannerHighSpeedCopyMode>(PageScannerHighSpeedCopyMode.xPath,
                        PageScannerHighSpeedCopyMode.FeatureName,
                        PageScannerHighSpeedCopyMode.FeatureNamespace);
                }

                return this._scannerhighspeedmodeCapability;
            }
        }
        #endregion
        #region PageVivid
        /// <summary>
        /// Holder for PageVividCapability
        /// </summary>
        private CapabilityCollection<IPageVivid> _vividCapability;
        /// <summary>
        /// Gets the PageVividCapability
        /// </summary>
        public CapabilityCollection<IPageVivid> PageVividCapability
        {
            get
            {
                // _vividCapability caches PageVivid options, constrained ones included.
                if (this._vividCapability == null)
                {
                    this._vividCapability = this.GetFeature<IPageVivid, PageVivid>(PageVivid.xPath,
                        PageVivid.FeatureName,
                        PageVivid.FeatureNamespace);
                }

                return this._vividCapability;
            }
        }
        #endregion
        #region PageColorCorrection
        /// <summary>
        /// Holder for PageColorCorrectionCapability
        /// </summary>
        private CapabilityCollection<IPageColorCorrection> _colorCorrectionCapability;
        /// <summary>
        /// Gets the PageColorCorrectionCapability
        /// </summary>
        public CapabilityCollection<IPageColorCorrection> PageColorCorrectionCapability
        {
            get
            {
                // _colorCorrectionCapability is filled independently of the colour management and
                // destination profile caches below.
                if (this._colorCorrectionCapability == null)
                {
                    this._colorCorrectionCapability = this.GetFeature<IPageColorCorrection, PageColorCorrection>(PageColorCorrection.xPath,
                        PageColorCorrection.FeatureName,
                        PageColorCorrection.FeatureNamespace);
                }

                return this._colorCorrectionCapability;
            }
        }
        #endregion
        #region PageDriverMatchingMode
        /// <summary>
        /// Holder for PageDriverMatchingModeCapability
        /// </summary>
        private CapabilityCollection<IPageDriverMatchingMode> _pageDriverMatchingModeCapability;
        /// <summary>
        /// Gets the PageDriverMatchingModeCapability
        /// </summary>
        public CapabilityCollection<IPageDriverMatchingMode> PageDriverMatchingModeCapability
        {
            get
            {
                // _pageDriverMatchingModeCapability caches PageDriverMatchingMode options and is
                // cleared by Reset.
                if (this._pageDriverMatchingModeCapability == null)
                {
                    this._pageDriverMatchingModeCapability = this.GetFeature<IPageDriverMatchingMode, PageDriverMatchingMode>(PageDriverMatchingMode.xPath,
                        PageDriverMatchingMode.FeatureName,
                        PageDriverMatchingMode.FeatureNamespace);
                }

                return this._pageDriverMatchingModeCapability;
            }
        }
        #endregion
        #region PageColorManagement
        /// <summary>
        /// Holder for PageColorManagmentCapability
        /// </summary>
        private CapabilityCollection<IPageColorManagement> _pageColorManagmentCapability;

        /// <summary>
        /// Gets the PageColorManagmentCapability
        /// </summary>
        public CapabilityCollection<IPageColorManagement> PageColorManagementCapability
        {
            get
            {
                // _pageColorManagmentCapability backs PageColorManagementCapability. Reset clears
                // it under the field's own spelling.
                if (this._pageColorManagmentCapability == null)
                {
                    this._pageColorManagmentCapability = this.GetFeature<IPageColorManagement, PageColorManagement>(PageColorManagement.xPath,
                        PageColorManagement.FeatureName,
                        PageColorManagement.FeatureNamespace);
                }

                return this._pageColorManagmentCapability;
            }
        }
        #endregion
        #region PageDestinationColorProfile
        /// <summary>
        /// Holder for PageDestinationColorProfileCapability
        /// </summary>
        private CapabilityCollection<IPageDestinationColorProfile> _pageDestinationColorProfileCapability;
        /// <summary>
        /// Gets the PageDestinationColorProfileCapability
        /// </summary>
        public CapabilityCollection<IPageDestinationColorProfile> PageDestinationColorProfileCapability
        {
            get
            {
                // _pageDestinationColorProfileCapability and the URI type cache below are looked
                // up separately, so either can be null while the other holds options.
                if (this._pageDestinationColorProfileCapability == null)
                {
                    this._pageDestinationColorProfileCapability = this.GetFeature<IPageDestinationColorProfile, PageDestinationColorProfile>
                        (PageDestinationColorProfile.xPath,
                        PageDestinationColorProfile.FeatureName,
                        PageDestinationColorProfile.FeatureNamespace);
                }

                return this._pageDestinationColorProfileCapability;
            }
        }
        #endregion
        #region PageDestinationColorProfileURIType
        /// <summary>
        /// Holder for PageDestinationColorProfileURITypeCapability
        /// </summary>
        private CapabilityCollection<IPageDestinationColorProfileURIType> _pageDestinationColorProfileURITypeCapability;
        /// <summary>
        /// Gets the PageDestinationColorProfileURITypeCapability
        /// </summary>
        public CapabilityCollection<IPageDestinationColorProfileURIType> PageDestinationColorProfileURITypeCapability
        {
            get
            {
                // _pageDestinationColorProfileURITypeCapability caches
                // PageDestinationColorProfileURIType options once the feature is found.
                if (this._pageDestinationColorProfileURITypeCapability == null)
                {
                    this._pageDestinationColorProfileURITypeCapability = this.GetFeature<IPageDestinationColorProfileURIType, PageDestinationColorProfileURIType>
                        (PageDestinationColorProfileURIType.xPath,
                        PageDestinationColorProfileURIType.FeatureName,
                        PageDestinationColorProfileURIType.FeatureNamespace);
                }

                return this._pageDestinationColorProfileURITypeCapability;
            }
        }
        #endregion
        #region PagePatternPrint
        /// <summary>
        /// Holder for PagePatternPrintCapability
        /// </summary>
        private CapabilityCollection<IPagePatternPrint> _pagePatternPrintCapability;
        /// <summary>
        /// Gets the PagePatternPrintCapability
        /// </summary>
        public CapabilityCollection<IPagePatternPrint> PagePatternPrintCapability
        {
            get
            {
                // _pagePatternPrintCapability is independent of the calibration pattern cache
                // below.
                if (this._pagePatternPrintCapability == null)
                {
                    this._pagePatternPrintCapability = this.GetFeature<IPagePatternPrint, PagePatternPrint>(PagePatternPrint.xPath,
                        PagePatternPrint.FeatureName,
                        PagePatternPrint.FeatureNamespace);
                }

                return this._pagePatternPrintCapability;
            }
        }
        #endregion
        #region PageCalibrationPatternPrint
        /// <summary>
        /// Holder for PageCalibrationPatternPrintCapability
        /// </summary>
        private CapabilityCollection<IPageCalibrationPatternPrint> _pageCalibrationPatternPrintCapability;
        /// <summary>
        /// Gets the PageCalibrationPatternPrintCapability
        /// </summary>
        public CapabilityCollection<IPageCalibrationPatternPrint> PageCalibrationPatternPrintCapability
        {
            get
            {
                // _pageCalibrationPatternPrintCapability holds PageCalibrationPatternPrint options
                // after the first successful read.
                if (this._pageCalibrationPatternPrintCapability == null)
                {
                    this._pageCalibrationPatternPrintCapability = this.GetFeature<IPageCalibrationPatternPrint, PageCalibrationPatternPrint>(PageCalibrationPatternPrint.xPath,
                        PageCalibrationPatternPrint.FeatureName,
                        PageCalibrationPatternPrint.FeatureNamespace);
                }

                return this._pageCalibrationPatternPrintCapability;
            }
        }
        #endregion
        #region PageClearCoat
        /// <summary>
        /// Holder for PageClearCoatCapability
        /// </summary>
        private CapabilityCollection<IPageClearCoat> _clearCoatCapability;
        /// <summary>
        /// Gets the PageClearCoatCapability
        /// </summary>
        public CapabilityCollection<IPageClearCoat> PageClearCoatCapability
        {
            get
            {
                // The six clear coat properties each query and cache their own feature, and none
                // of them reads another's result.
                if (this._clearCoatCapability == null)
                {
                    this._clearCoatCapability = this.GetFeature<IPageClearCoat, PageClearCoat>(PageClearCoat.xPath,
                        PageClearCoat.FeatureName,
                        PageClearCoat.FeatureNamespace);
                }

                return this._clearCoatCapability;
            }
        }
        #endregion
        #region PageClearCoatInvertForm
        /// <summary>
        /// Holder for PageClearCoatInvertFormCapability
        /// </summary>
        private CapabilityCollection<IPageClearCoatInvertForm> _clearCoatInvertFormCapability;
        /// <summary>
        /// Gets the PageClearCoatInvertFormCapability
        /// </summary>
        public CapabilityCollection<IPageClearCoatInvertForm> PageClearCoatInvertFormCapability
        {
            get
            {
                // _clearCoatInvertFormCapability caches PageClearCoatInvertForm and is cleared by
                // Reset.
                if (this._clearCoatInvertFormCapability == null)
                {
                    this._clearCoatInvertFormCapability = this.GetFeature<IPageClearCoatInvertForm, PageClearCoatInvertForm>
                        (PageClearCoatInvertForm.xPath,
                        PageClearCoatInvertForm.FeatureName,
                        PageClearCoatInvertForm.FeatureNamespace);
                }

                return this._clearCoatInvertFormCapability;
            }
        }
        #endregion
        #region PageClearCoatApplyForm
        /// <summary>
        /// Holder for PageClearCoatApplyFormCapability
        /// </summary>
        private CapabilityCollection<IPageClearCoatApplyForm> _clearCoatApplyFormCapability;
        /// <summary>
        /// Gets the PageClearCoatApplyFormCapability
        /// </summary>
        public CapabilityCollection<IPageClearCoatApplyForm> PageClearCoatApplyFormCapability
        {
            get
            {
                // _clearCoatApplyFormCapability holds PageClearCoatApplyForm options, constrained
                // ones kept.
                if (this._clearCoatApplyFormCapability == null)
                {
                    this._clearCoatApplyFormCapability = this.GetFeature<IPageClearCoatApplyForm, PageClearCoatApplyForm>
                        (PageClearCoatApplyForm.xPath,
                        PageClearCoatApplyForm.FeatureName,
                        PageClearCoatApplyForm.FeatureNamespace);
                }

                return this._clearCoatApplyFormCapability;
            }
        }
        #endregion
        #region PageClearCoatPattern
        /// <summary>
        /// Holder for PageClearCoatPatternCapability
        /// </summary>
        private CapabilityCollection<IPageClearCoatPattern> _clearCoatPatternCapability;
        /// <summary>
        /// Gets the PageClearCoatPatternCapability
        /// </summary>
        public CapabilityCollection<IPageClearCoatPattern> PageClearCoatPatternCapability
        {
            get
            {
                // _clearCoatPatternCapability caches PageClearCoatPattern. A missing feature
                // leaves it null and the query runs again next time.
                if (this._clearCoatPatternCapability == null)
                {
                    this._clearCoatPatternCapability = this.GetFeature<IPageClearCoatPattern, PageClearCoatPattern>
                        (PageClearCoatPattern.xPath,
                        PageClearCoatPattern.FeatureName,
                        PageClearCoatPattern.FeatureNamespace);
                }

                return this._clearCoatPatternCapability;
            }
        }
        #endregion
        #region PageClearCoatInvertPattern
        /// <summary>
        /// Holder for PageClearCoatInvertPatternCapability
        /// </summary>
        private CapabilityCollection<IPageClearCoatInvertPattern> _clearCoatInvPatternCapability;
        /// <summary>
        /// Gets the PageClearCoatInvertPatternCapability
        /// </summary>
        public CapabilityCollection<IPageClearCoatInvertPattern> PageClearCoatInvertPatternCapability
        {
            get
            {
                // _clearCoatInvPatternCapability backs PageClearCoatInvertPatternCapability and is
                // filled from PageClearCoatInvertPattern's lookup values.
                if (this._clearCoatInvPatternCapability == null)
                {
                    this._clearCoatInvPatternCapability = this.GetFeature<IPageClearCoatInvertPattern, PageClearCoatInvertPattern>
                        (PageClearCoatInvertPattern.xPath,
                        PageClearCoatInvertPattern.FeatureName,
                        PageClearCoatInvertPattern.FeatureNamespace);
                }

                return this._clearCoatInvPatternCapability;
            }
        }
        #endregion
        #region PageClearCoatPatternSize
        /// <summary>
        /// Holder for PageClearCoatPatternSizeCapability
        /// </summary>
        private CapabilityCollection<IPageClearCoatPatternSize> _clearCoatPatternSizeCapability;
        /// <summary>
        /// Gets the PageClearCoatPatternSizeCapability
        /// </summary>
        public CapabilityCollection<IPageClearCoatPatternSize> PageClearCoatPatternSizeCapability
        {
            get
            {
                // _clearCoatPatternSizeCapability caches PageClearCoatPatternSize options in the
                // document order of the psf:Option children.
                if (this._clearCoatPatternSizeCapability == null)
                {
                    this._clearCoatPatternSizeCapability = this.GetFeature<IPageClearCoatPatternSize, PageClearCoatPatternSize>
                        (PageClearCoatPatternSize.xPath,
                        PageClearCoatPatternSize.FeatureName,
                        PageClearCoatPatternSize.FeatureNamespace);
                }

                return this._clearCoatPatternSizeCapability;
            }
        }
        #endregion
        #region PageDirectGrayscaleMode
        /// <summary>
        /// Holder for PageDirectGrayscaleModeCapability
        /// </summary>
        private CapabilityCollection<IPageDirectGrayscaleMode> _pageDirectGrayscaleModeCapability;
        /// <summary>
        /// Gets the PageDirectGrayscaleModeCapability
        /// </summary>
        public CapabilityCollection<IPageDirectGrayscaleMode> PageDirectGrayscaleModeCapability
        {
            get
            {
                // _pageDirectGrayscaleModeCapability is cleared by Reset and refilled on the next
                // read that finds the feature.
                if (this._pageDirectGrayscaleModeCapability == null)
                {
                    this._pageDirectGrayscaleModeCapability = this.GetFeature<IPageDirectGrayscaleMode, PageDirectGrayscaleMode>
                        (PageDirectGrayscaleMode.xPath,
                        PageDirectGrayscaleMode.FeatureName,
                        PageDirectGrayscaleMode.FeatureNamespace);
                }

                return this._pageDirectGrayscaleModeCapability;
            }
        }
        #endregion
        #region PageToneType
        /// <summary>
        /// Holder for PageToneTypeCapability
        /// </summary>
        private CapabilityCollection<IPageToneType> _pageToneTypeCapability;
        /// <summary>
        /// Gets the PageToneTypeCapability
        /// </summary>
        public CapabilityCollection<IPageToneType> PageToneTypeCapability
        {
            get
            {
                // Reset does not list _pageToneTypeCapability. It starts null as a field default
                // and is filled on the first read that finds PageToneType.
                if (this._pageToneTypeCapability == null)
                {
                    this._pageToneTypeCapability = this.GetFeature<IPageToneType, PageToneType>
                        (PageToneType.xPath,
                        PageToneType.FeatureName,
                        PageToneType.FeatureNamespace);
                }

                return this._pageToneTypeCapability;
            }
        }
        #endregion
        #region JobRotate90
        /// <summary>
        /// Holder for JobRotate90
        /// </summary>
        private CapabilityCollection<IJobRotate90> _jobRotate90;
        /// <summary>
        /// Gets the JobRotate90
        /// </summary>
        public CapabilityCollection<IJobRotate90> JobRotate90Capability
        {
            get
            {
                // _jobRotate90 caches JobRotate90 options. It is separate from PageRotate90Left
                // and JobHoldApplicationRotate90, which PageOrientationExCapability uses.
                if (this._jobRotate90 == null)
                {
                    this._jobRotate90 = this.GetFeature<IJobRotate90, JobRotate90>
                        (JobRotate90.xPath,
                        JobRotate90.FeatureName,
                        JobRotate90.FeatureNamespace);
                }

                return this._jobRotate90;
            }
        }
        #endregion
        #region JobRollWidth
        /// <summary>
        /// Holder for JobRollWidth
        /// </summary>
        private CapabilityCollection<IJobRollWidth> _jobRollWidth;
        /// <summary>
        /// Gets the JobRollWidth
        /// </summary>
        public CapabilityCollection<IJobRollWidth> JobRollWidthCapability
        {
            get
            {
                // _jobRollWidth holds JobRollWidth options. Each option's values come from its own
                // Init on the matching psf:Option node.
                if (this._jobRollWidth == null)
                {
                    this._jobRollWidth = this.GetFeature<IJobRollWidth, JobRollWidth>
                        (JobRollWidth.xPath,
                        JobRollWidth.FeatureName,
                        JobRollWidth.FeatureNamespace);
                }

                return this._jobRollWidth;
            }
        }
        #endregion
        #region JobPrintCentered
        /// <summary>
        /// Holder for JobPrintCentered
        /// </summary>
        private CapabilityCollection<IJobPrintCentered> _jobPrintCentered;
        /// <summary>
        /// Gets the JobPrintCentered
        /// </summary>
        public CapabilityCollection<IJobPrintCentered> JobPrintCenteredCapability
        {
            get
            {
                // _jobPrintCentered caches JobPrintCentered options and is cleared by Reset.
                if (this._jobPrintCentered == null)
                {
                    this._jobPrintCentered = this.GetFeature<IJobPrintCentered, JobPrintCentered>
                        (JobPrintCentered.xPath,
                        JobPrintCentered.FeatureName,
                        JobPrintCentered.FeatureNamespace);
                }

                return this._jobPrintCentered;
            }
        }
        #endregion
        #region JobConservePaper
        /// <summary>
        /// Holder for JobConservePaper
        /// </summary>
        private CapabilityCollection<IJobConservePaper> _jobConservePaper;
        /// <summary>
        /// Gets the JobConservePaper
        /// </summary>
        public CapabilityCollection<IJobConservePaper> JobConservePaperCapability
        {
            get
            {
                // _jobConservePaper keeps its first non-null result until Reset, so it keeps those
                // options even if Document is replaced.
                if (this._jobConservePaper == null)
                {
                    this._jobConservePaper = this.GetFeature<IJobConservePaper, JobConservePaper>
                        (JobConservePaper.xPath,
                        JobConservePaper.FeatureName,
                        JobConservePaper.FeatureNamespace);
                }

                return this._jobConservePaper;
            }
        }
        #endregion
        #region JobFineZoom
        /// <summary>
        /// Holder for JobFineZoom
        /// </summary>
        private CapabilityCollection<IJobFineZoom> _jobFineZoom;
        /// <summary>
        /// Gets the JobFineZoom
        /// </summary>
        public CapabilityCollection<IJobFineZoom> JobFineZoomCapability
        {
            get
            {
                // _jobFineZoom caches JobFineZoom. A feature with no psf:Option children yields an
                // empty, cached collection.
                if (this._jobFineZoom == null)
                {
                    this._jobFineZoom = this.GetFeature<IJobFineZoom, JobFineZoom>
                        (JobFineZoom.xPath,
                        JobFineZoom.FeatureName,
                        JobFineZoom.FeatureNamespace);
                }

                return this._jobFineZoom;
            }
        }
        #endregion
        #region JobBannerPrinting
        /// <summary>
        /// Holder for JobBannerPrinting
        /// </summary>
        private CapabilityCollection<IJobBannerPrinting> _jobBannerPrinting;
        /// <summary>
        /// Gets the JobBannerPrinting
        /// </summary>
        public CapabilityCollection<IJobBannerPrinting> JobBannerPrintingCapability
        {
            get
            {
                // _jobBannerPrinting holds JobBannerPrinting options, constrained ones included.
                if (this._jobBannerPrinting == null)
                {
                    this._jobBannerPrinting = this.GetFeature<IJobBannerPrinting, JobBannerPrinting>
                        (JobBannerPrinting.xPath,
                        JobBannerPrinting.FeatureName,
                        JobBannerPrinting.FeatureNamespace);
                }

                return this._jobBannerPrinting;
            }
        }
        #endregion
        #region JobPaperCut
        /// <summary>
        /// Holder for JobPaperCut
        /// </summary>
        private CapabilityCollection<IJobPaperCut> _jobPaperCut;
        /// <summary>
        /// Gets the JobPaperCut
        /// </summary>
        public CapabilityCollection<IJobPaperCut> JobPaperCutCapability
        {
            get
            {
                // _jobPaperCut caches JobPaperCut. The collection returned is shared with every
                // other reader of this property.
                if (this._jobPaperCut == null)
                {
                    this._jobPaperCut = this.GetFeature<IJobPaperCut, JobPaperCut>
                        (JobPaperCut.xPath,
                        JobPaperCut.FeatureName,
                        JobPaperCut.FeatureNamespace);
                }

                return this._jobPaperCut;
            }
        }
        #endregion
        #region JobPrintAfterComplete
        /// <summary>
        /// Holder for JobPrintAfterComplete
        /// </summary>
        private CapabilityCollection<IJobPrintAfterComplete> _jobPrintAfterComplete;
        /// <summary>
        /// Gets the JobPrintAfterComplete
        /// </summary>
        public CapabilityCollection<IJobPrintAfterComplete> JobPrintAfterCompleteCapability
        {
            get
            {
                // _jobPrintAfterComplete caches JobPrintAfterComplete and is cleared by Reset
                // along with the other job fields.
                if (this._jobPrintAfterComplete == null)
                {
                    this._jobPrintAfterComplete = this.GetFeature<IJobPrintAfterComplete, JobPrintAfterComplete>
                        (JobPrintAfterComplete.xPath,
                        JobPrintAfterComplete.FeatureName,
                        JobPrintAfterComplete.FeatureNamespace);
                }

                return this._jobPrintAfterComplete;
            }
        }
        #endregion
        #region PageInkToUse
        /// <summary>
        /// Holder for PageInkToUse
        /// </summary>
        private CapabilityCollection<IPageInkToUse> _pageInkToUseCapability;
        /// <summary>
        /// Gets the PageInkToUse
        /// </summary>
        public CapabilityCollection<IPageInkToUse> PageInkToUseCapability
        {
            get
            {
                // _pageInkToUseCapability caches PageInkToUse options. Like every property here it
                // returns null, and keeps querying, while the feature is absent.
                if (this._pageInkToUseCapability == null)
                {
                    this._pageInkToUseCapability = this.GetFeature<IPageInkToUse, PageInkToUse>
                        (PageInkToUse.xPath,
                        PageInkToUse.FeatureName,
                        PageInkToUse.FeatureNamespace);
                }

                return this._pageInkToUseCapability;
            }
        }
        #endregion
        #endregion
    }
}
