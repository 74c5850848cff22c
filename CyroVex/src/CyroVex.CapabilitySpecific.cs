/*
 * Wraps print-schema Feature and Option XML nodes in typed objects. FeatureOption.Init finds the
 * Feature node and its Option node, records the option name and whether it is constrained, and
 * keeps the namespace manager and print ticket. Each derived class then maps that option name,
 * minus any prefix before ':', onto its own enum through ParseAndSet, falling back to Unknown.
 * Because every member reads this shared base state, Init must succeed before Option, DisplayName,
 * QualifiedFeatureName, Options or the property lookups are used. CapabilityCollection holds such
 * options in a list, and FeatureOptionEnumerator walks that list by position.
 */
namespace CyroVex
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;

    /// <summary>
    /// Items are stored in an untyped ArrayList and cast back to T on every indexer read, so
    /// anything placed in the list must really be a T. Add is the only member here that puts items
    /// in.
    /// </summary>
    public class CapabilityCollection<T>
        : ICollection<T>
        where T : IFeatureOption
    {
        /// <summary>
        /// The backing list shared by the indexer, Count and the enumerator; the enumerator reads
        /// it live, by position.
        /// </summary>
        protected ArrayList _innerArray;

        /// <summary>
        /// Set to true by the parameterless constructor, and so by both constructors, since the
        /// XElement constructor chains to it; IsReadOnly only reports this flag.
        /// </summary>
        protected bool _IsReadOnly;

        protected XElement m_element;

        protected System.Xml.XmlNode m_node;

        public CapabilityCollection()
        {
            _innerArray = new ArrayList();
            _IsReadOnly = true;
        }

        /// <summary>
        /// Chaining to this() makes sure the list exists and the read-only flag is set before the
        /// element is stored.
        /// </summary>
        public CapabilityCollection(XElement element)
            : this()
        {
            m_element = element;
        }

        /// <summary>
        /// An index outside 0..Count-1 makes ArrayList throw ArgumentOutOfRangeException; the
        /// getter also throws InvalidCastException if the stored item is not a T.
        /// </summary>
        public virtual T this[int index]
        {
            get { return (T)_innerArray[index]; }
            set { _innerArray[index] = value; }
        }

        public virtual int Count
        {
            get { return _innerArray.Count; }
        }

        public virtual bool IsReadOnly
        {
            get { return _IsReadOnly; }
        }

        public virtual void Add(T featureOption)
        {
            _innerArray.Add(featureOption);
        }

        public virtual bool Remove(T featureOption)
        {
            return false;
        }

        /// <summary>
        /// Matches by OptionName using ordinary string equality, which is ordinal and
        /// case-sensitive, and stops at the first match. The argument must not be null, because its
        /// OptionName is read on every pass.
        /// </summary>
        public bool Contains(T featureOption)
        {
            foreach (T option in _innerArray)
            {
                if (option.OptionName == featureOption.OptionName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses reflection to read each item's public "Option" property and compares it with
        /// Equals; items without such a property, or whose Option is null, are skipped. For
        /// example, a boxed CollateOption equals a boxed CollateOption of the same value, but not
        /// an int holding the same number, because enum Equals also checks the type.
        /// </summary>
        public bool Contains(object featureOption)
        {
            PropertyInfo PropertyInfo = null;

            object objectTest = null;

            foreach (T option in _innerArray)
            {
                // The property is looked up on the item's runtime type, so each derived feature
                // class is searched with its own Option property type.
                PropertyInfo = option.GetType().GetProperty("Option");
                if (PropertyInfo != null)
                {
                    object o = PropertyInfo.GetValue(option, null);
                    objectTest = o;
                    if (o != null && objectTest.Equals(featureOption))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public virtual void CopyTo(T[] featureOptionArray, int index)
        {
        }

        public virtual void Clear()
        {
            _innerArray.Clear();
        }

        /// <summary>
        /// Each call returns a new enumerator bound to this collection. Because it reads through
        /// the indexer and Count on every step, changes made during enumeration are seen and do not
        /// cause an exception.
        /// </summary>
        public virtual IEnumerator<T> GetEnumerator()
        {
            return new FeatureOptionEnumerator<T>(this);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return (IEnumerator)new FeatureOptionEnumerator<T>(this);
        }
    }

    /// <summary>
    /// Steps through a CapabilityCollection by index. It starts at -1, so the first MoveNext lands
    /// on item 0.
    /// </summary>
    public class FeatureOptionEnumerator<T>
        : IEnumerator<T>
        where T : IFeatureOption
    {
        protected CapabilityCollection<T> _collection;
        protected int index;
        protected T _current;

        /// <summary>
        /// This constructor leaves _collection null, so only the collection constructor produces an
        /// enumerator whose MoveNext can run.
        /// </summary>
        public FeatureOptionEnumerator()
        {
        }

        public FeatureOptionEnumerator(CapabilityCollection<T> collection)
        {
            _collection = collection;
            this.index = -1;
            _current = default(T);
        }

        /// <summary>
        /// Returns default(T) before the first MoveNext, and still returns the last item after
        /// MoveNext has returned false, since _current is not cleared at the end.
        /// </summary>
        public virtual T Current
        {
            get
            {
                return _current;
            }
        }

        object IEnumerator.Current
        {
            get { return _current; }
        }

        /// <summary>
        /// After Dispose, _collection is null, so calling MoveNext again throws
        /// NullReferenceException.
        /// </summary>
        public virtual void Dispose()
        {
            _collection = null;
            _current = default(T);
            index = -1;
        }

        /// <summary>
        /// Pre-increments and then compares with Count, which is read afresh on each call. With
        /// Count 2: index goes -1 to 0 (true), then 0 to 1 (true), then 1 to 2 (false). Later calls
        /// keep raising index and keep returning false.
        /// </summary>
        public virtual bool MoveNext()
        {
            if (++index >= _collection.Count)
            {
                return false;
            }
            else
            {
                _current = _collection[index];
            }

            return true;
        }

        /// <summary>
        /// Restores the same starting state as the collection constructor, so the next MoveNext
        /// returns item 0 again.
        /// </summary>
        public virtual void Reset()
        {
            _current = default(T);
            index = -1;
        }
    }

    /// <summary>
    /// Pattern shared by the Job* and Page* classes: Init parses the option node's name into the
    /// feature's enum, and the Option setter only reports a change request without editing any XML.
    /// </summary>
    public class JobBannerPrinting : FeatureOption, IJobBannerPrinting
    {
        protected JobBannerPrintingOption m_option;

        public JobBannerPrinting()
        {
        }

        /// <summary>
        /// Init's result is discarded here. If node is null, m_option keeps its enum's zero default
        /// rather than Unknown.
        /// </summary>
        public JobBannerPrinting(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            this.Init(node, nsManager, printTicket);
        }

        public JobBannerPrintingOption Option
        {
            get
            {
                return m_option;
            }

            // Assigning does not change m_option. With a print ticket, the enum text, for example
            // "Unknown", is stored in LastModifiedOption and sent as PropertyChanged's option
            // name. Without a ticket the assignment is ignored completely, and LastModifiedOption
            // is left unchanged too.
            set
            {
                if (m_printTicket == null)
                {
                    return;
                }

                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }

        /// <summary>
        /// Runs the base Init first so that m_optionName is filled in before ParseAndSet reads it.
        /// A false result from the base leaves m_option untouched.
        /// </summary>
        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }

            if (node != null)
            {
                m_option = ParseAndSet<JobBannerPrintingOption>(JobBannerPrintingOption.Unknown);
            }

            return true;
        }

        /// <summary>
        /// contains() matches the feature name whatever namespace prefix the document gives it, and
        /// also matches any longer name that includes this text.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'JobBannerPrinting')]";
        public static readonly string FeatureName = "JobBannerPrinting";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
    }

    /// <summary>
    /// Same structure as JobBannerPrinting, parsing into JobConservePaperOption; a missing or
    /// unknown option name gives JobConservePaperOption.Unknown.
    /// </summary>
    public class JobConservePaper : FeatureOption, IJobConservePaper
    {
        protected JobConservePaperOption m_option;

        public JobConservePaper()
        {
        }

        public JobConservePaper(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            this.Init(node, nsManager, printTicket);
        }

        public JobConservePaperOption Option
        {
            get
            {
                return m_option;
            }

            set
            {
                if (m_printTicket == null)
                {
                    return;
                }

                // The assignment expression both stores the text in LastModifiedOption and passes
                // it as the event's option name, so the two are always equal.
                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }

            if (node != null)
            {
                m_option = ParseAndSet<JobConservePaperOption>(JobConservePaperOption.Unknown);
            }

            return true;
        }

        public static string xPath = "//psf:Feature[contains(@name, 'JobConservePaper')]";
        public static readonly string FeatureName = "JobConservePaper";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
    }

    /// <summary>
    /// Parses the option name into JobFineZoomOption; the text after the prefix must match an enum
    /// member name exactly, including case.
    /// </summary>
    public class JobFineZoom : FeatureOption, IJobFineZoom
    {
        protected JobFineZoomOption m_option;

        public JobFineZoom()
        {
        }

        public JobFineZoom(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            this.Init(node, nsManager, printTicket);
        }

        public JobFineZoomOption Option
        {
            get
            {
                return m_option;
            }

            set
            {
                if (m_printTicket == null)
                {
                    return;
                }

                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }

            if (node != null)
            {
                m_option = ParseAndSet<JobFineZoomOption>(JobFineZoomOption.Unknown);
            }

            return true;
        }

        public static string xPath = "//psf:Feature[contains(@name, 'JobFineZoom')]";
        public static readonly string FeatureName = "JobFineZoom";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
    }

    /// <summary>
    /// The enum type here is HoldApplicationRotate90 rather than a …Option type, but parsing and
    /// change reporting follow the same steps as the other job features.
    /// </summary>
    public class JobHoldApplicationRotate90 : FeatureOption, IJobHoldApplicationRotate90
    {
        protected HoldApplicationRotate90 m_option;

        public JobHoldApplicationRotate90()
        {
        }

        public JobHoldApplicationRotate90(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            this.Init(node, nsManager, printTicket);
        }

        public HoldApplicationRotate90 Option
        {
            get
            {
                return m_option;
            }

            set
            {
                if (m_printTicket == null)
                {
                    return;
                }

                NotifyPropertyChanged(LastModifiedOption = value.ToString());
            }
        }

        public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            if (!base.Init(node, nsManager, printTicket))
            {
                return false;
            }

            if (node != null)
            {
                m_option = ParseAndSet<HoldApplicationRotate90>(HoldApplicationRotate90.Unknown);
            }

            return true;
        }

        /// <summary>
        /// This pattern also matches names such as a prefixed "ns:JobHoldApplicationRotate90", but
        /// not "JobRotate90", since that text does not contain the full search string.
        /// </summary>
        public static string xPath = "//psf:Feature[contains(@name, 'JobHoldApplicationRotate90')]";
        public static readonly string FeatureName = "JobHoldApplicationRotate90";
        public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
    }

    /// <summary>
    /// Parses into JobPaperCutOption; an option name whose enum value is undefined, or parses to a
    /// combined flags value, falls back to Unknown.
    /// </summary>
    public class JobPaperCut : FeatureOption, IJobPaperCut
        {
            protected JobPaperCutOption m_option;

			public JobPaperCut()
			{
			}

			public JobPaperCut(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
			{
				this.Init(node, nsManager, printTicket);
			}
        
            public JobPaperCutOption Option
            {
                get
                {
                    return m_option;
                }

                set
                {
                    if (m_printTicket == null)
                    {
                        return;
                    }

                   NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }

            public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
            {
                if (!base.Init(node, nsManager, printTicket))
                {
                    return false;
                }
            
                if (node != null)
                {
                    m_option = ParseAndSet<JobPaperCutOption>(JobPaperCutOption.Unknown);
                }

                return true;
            }

			public static string xPath = "//psf:Feature[contains(@name, 'JobPaperCut')]";
			public static readonly string FeatureName = "JobPaperCut";
			public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        }

    /// <summary>
    /// Parses into PrintAfterCompleteOption and reports Option assignments through PropertyChanged
    /// only when a print ticket is attached.
    /// </summary>
    public class JobPrintAfterComplete : FeatureOption, IJobPrintAfterComplete
        {
            protected PrintAfterCompleteOption m_option;

			public JobPrintAfterComplete()
			{
			}

			public JobPrintAfterComplete(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
			{
				this.Init(node, nsManager, printTicket);
			}
        
            public PrintAfterCompleteOption Option
            {
                get
                {
                    return m_option;
                }

                set
                {
                    if (m_printTicket == null)
                    {
                        return;
                    }

                   NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }

            public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
            {
                if (!base.Init(node, nsManager, printTicket))
                {
                    return false;
                }
            
                if (node != null)
                {
                    m_option = ParseAndSet<PrintAfterCompleteOption>(PrintAfterCompleteOption.Unknown);
                }

                return true;
            }

			public static string xPath = "//psf:Feature[contains(@name, 'JobPrintAfterComplete')]";
			public static readonly string FeatureName = "JobPrintAfterComplete";
			public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        }

    /// <summary>
    /// Parses into JobPrintCenteredOption using the same prefix-stripping rule, so "ns:X" and "X"
    /// give the same result.
    /// </summary>
    public class JobPrintCentered : FeatureOption, IJobPrintCentered
        {
            protected JobPrintCenteredOption m_option;

			public JobPrintCentered()
			{
			}

			public JobPrintCentered(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
			{
				this.Init(node, nsManager, printTicket);
			}
        
            public JobPrintCenteredOption Option
            {
                get
                {
                    return m_option;
                }

                set
                {
                    if (m_printTicket == null)
                    {
                        return;
                    }

                   NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }

            public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
            {
                if (!base.Init(node, nsManager, printTicket))
                {
                    return false;
                }
            
                if (node != null)
                {
                    m_option = ParseAndSet<JobPrintCenteredOption>(JobPrintCenteredOption.Unknown);
                }

                return true;
            }

			public static string xPath = "//psf:Feature[contains(@name, 'JobPrintCentered')]";
			public static readonly string FeatureName = "JobPrintCentered";
			public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        }

    /// <summary>
    /// Besides the enum option, reads the roll's Width and a borderless flag from scored properties
    /// on the option node. There is no constructor that takes a node, so callers must call Init
    /// themselves.
    /// </summary>
    public class JobRollWidth : FeatureOption, IJobRollWidth
            {
                protected JobRollWidthOption m_option;

                protected int m_width;

                protected bool m_hasBorderlessPrinting;

                public JobRollWidthOption Option
                {
                    get
                    {
                        return m_option;
                    }

                    set
                    {
                        if (m_printTicket == null)
                        {
                            return;
                        }
                
                        NotifyPropertyChanged(LastModifiedOption = value.ToString());
                    }
                }

                public int Width
                {
                    get
                    {
                        return m_width;
                    }
                }

                public bool HasBorderlessPrinting
                {
                    get
                    {
                        return m_hasBorderlessPrinting;
                    }
                }

                public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
                {
                    if (!base.Init(node, nsManager, printTicket))
                    {
                        return false;
                    }
            
                    if (node != null)
                    {
                        m_option = ParseAndSet<JobRollWidthOption>(JobRollWidthOption.Unknown);
                        // Read from the option node only, not the feature node, through the
                        // scored-property lookup.
                        m_width = GetScoredProperty<int>("Width", null);

                        // Reset before the lookup so that a missing BorderlessPrinting property
                        // leaves the flag false, even on a repeated Init.
                        m_hasBorderlessPrinting = false;
                        var hasBorderlessPrintingValue = GetScoredProperty<string>("BorderlessPrinting", null);
                        if(hasBorderlessPrintingValue != null)
                        {
                            // Only the text after the first ':' is compared, and the comparison is
                            // ordinal. "psk:Supported" and "Supported" both set the flag, because
                            // IndexOf returns -1 when there is no colon and Substring(0) keeps the
                            // whole string. "supported" does not set it.
                            var index = hasBorderlessPrintingValue.IndexOf(':');
                            if(hasBorderlessPrintingValue.Substring(index + 1) == "Supported")
                            {
                                m_hasBorderlessPrinting = true;
                            }
                        }
                    }

                    return true;
                }

				public JobRollWidth()
				{
				}

				public static string xPath = "//psf:Feature[contains(@name, 'JobRollWidth')]";
				public static readonly string FeatureName = "JobRollWidth";
			    public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
         }

    /// <summary>
    /// Parses into JobRotate90Option; the contains() xPath below does not match the separate
    /// hold-application rotate feature.
    /// </summary>
    public class JobRotate90 : FeatureOption, IJobRotate90
        {
            protected JobRotate90Option m_option;

			public JobRotate90()
			{
			}

			public JobRotate90(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
			{
				this.Init(node, nsManager, printTicket);
			}
        
            public JobRotate90Option Option
            {
                get
                {
                    return m_option;
                }

                set
                {
                    if (m_printTicket == null)
                    {
                        return;
                    }
            
                   NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }

            public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
            {
                if (!base.Init(node, nsManager, printTicket))
                {
                    return false;
                }

                if (node != null)
                {
                    m_option = ParseAndSet<JobRotate90Option>(JobRotate90Option.Unknown);
                }

                return true;
            }

			public static string xPath = "//psf:Feature[contains(@name, 'JobRotate90')]";
			public static readonly string FeatureName = "JobRotate90";
			public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        }

    /// <summary>
    /// Parses the ink option name into InkToUseOption, with Unknown as the fallback.
    /// </summary>
    public class PageInkToUse : FeatureOption, IPageInkToUse
        {
            protected InkToUseOption m_option;

			public PageInkToUse()
			{
			}

			public PageInkToUse(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
			{
				this.Init(node, nsManager, printTicket);
			}
        
            public InkToUseOption Option
            {
                get
                {
                    return m_option;
                }

                set
                {
                    if (m_printTicket == null)
                    {
                        return;
                    }
            
                   NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }

            public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
            {
                if (!base.Init(node, nsManager, printTicket))
                {
                    return false;
                }

                if (node != null)
                {
                    m_option = ParseAndSet<InkToUseOption>(InkToUseOption.Unknown);
                }

                return true;
            }

			public static string xPath = "//psf:Feature[contains(@name, 'PageInkToUse')]";
			public static readonly string FeatureName = "PageInkToUse";
			public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        }

    /// <summary>
    /// Parses the tone option name into ToneTypeOption, with Unknown as the fallback.
    /// </summary>
    public class PageToneType : FeatureOption, IPageToneType
        {
            protected ToneTypeOption m_option;

			public PageToneType()
			{
			}

			public PageToneType(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
			{
				this.Init(node, nsManager, printTicket);
			}
        
            public ToneTypeOption Option
            {
                get
                {
                    return m_option;
                }

                set
                {
                    if (m_printTicket == null)
                    {
                        return;
                    }
            
                   NotifyPropertyChanged(LastModifiedOption = value.ToString());
                }
            }

            public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
            {
                if (!base.Init(node, nsManager, printTicket))
                {
                    return false;
                }
            
                if (node != null)
                {
                    m_option = ParseAndSet<ToneTypeOption>(ToneTypeOption.Unknown);
                }

                return true;
            }

			public static string xPath = "//psf:Feature[contains(@name, 'PageToneType')]";
			public static readonly string FeatureName = "PageToneType";
			public static readonly string FeatureNamespace = PrintSchemaNamespace.GarlaZo;
        }

    /// <summary>
    /// Unlike the other features, its Option setter writes m_option directly, needs no print
    /// ticket, raises no event and leaves LastModifiedOption alone. It also defines no xPath,
    /// FeatureName or FeatureNamespace.
    /// </summary>
    public class PageOrientationEx : FeatureOption, IPageOrientationEx
        {
            private OrientationExOption m_option;

            public PageOrientationEx()
                {
                }

            public PageOrientationEx(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
                {
                    this.Init(node, nsManager, printTicket);
                }

            public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
                {
                    if (!base.Init(node, nsManager, printTicket))
                    {
                        return false;
                    }
                    if (node != null)
                    {
                        m_option = ParseAndSet<OrientationExOption>(OrientationExOption.Unknown);
                    }

                    return true;
                }
            public OrientationExOption Option
                {
                    get
                    {
                        return m_option;
                    }

                    set
                    {
                        m_option = value;
                    }
                }
        }

    /// <summary>
    /// Collation feature under the psk namespace; it overrides Contains so that it reports whether
    /// a given value is its current, unconstrained choice.
    /// </summary>
    public class DocumentCollate : FeatureOption, IDocumentCollate
        {
            private CollateOption m_option;

            public CollateOption Option
                {
                    get
                    {
                        return m_option;
                    }

                    set
                    {
                        if (m_printTicket == null)
                        {
                            return;
                        }

                        NotifyPropertyChanged(LastModifiedOption = value.ToString());
                    }
                }

            public DocumentCollate()
                {
                }

            /// <summary>
            /// The dynamic == compares the current enum value with the argument at run time. It is
            /// true only when they are equal and the option is not constrained. An argument of a
            /// type with no == operator against CollateOption makes the runtime binder throw.
            /// </summary>
            public override bool Contains(object option)
            {
                return Option == (dynamic)option && !Constrained;
            }
            public override bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
                {
                    if (!base.Init(node, nsManager, printTicket))
                    {
                        return false;
                    }
                    if (node != null)
                    {
                        m_option = ParseAndSet<CollateOption>(CollateOption.Unknown);
                    }
                    return true;
                }
	
			/// <summary>
			/// Unlike the contains() patterns, this needs the name attribute to be exactly
			/// "psk:DocumentCollate", so the document must use that literal prefix.
			/// </summary>
			public static string xPath = "//psf:Feature[@name='psk:DocumentCollate']";
			public static readonly string FeatureName = "psk:DocumentCollate";
			public static readonly string FeatureNamespace = PrintSchemaNamespace.Psk;
        }

    /// <summary>
    /// Base for all features. It holds the Feature and Option nodes, the namespace manager and the
    /// optional print ticket, and provides property lookups and change events. Whether
    /// m_printTicket is null tells a capabilities context apart from a ticket context throughout.
    /// </summary>
    public class FeatureOption : IFeatureOption, System.ComponentModel.INotifyPropertyChanged
    {
        private string m_qualifiedFeatureName;
        protected string m_optionName;
        protected string m_displayName;
        protected System.Xml.XmlNode m_featureNode;
        protected System.Xml.XmlNode m_optionNode;
        private bool m_constrained;
        /// <summary>
        /// Last option text requested through OptionName or a derived Option setter; null until one
        /// of them records something.
        /// </summary>
        private string _lastChangedOption = null;

        /// <summary>
        /// The base answers false for every value; DocumentCollate overrides this.
        /// </summary>
        public virtual bool Contains(object value)
        {
            return false;
        }

        public string LastModifiedOption
        {
            get
            {
                return _lastChangedOption;
            }
            set
            {
                _lastChangedOption = value;
            }
        }

        public bool Constrained
        {
            get
            {
                return m_constrained;
            }
        }

        protected System.Xml.XmlNamespaceManager m_manager;

        protected PrintTicket m_printTicket;
        protected System.Xml.Linq.XElement m_element;

        public FeatureOption()
		{
			m_constrained = false;
		}

		public FeatureOption(System.Xml.Linq.XElement element)
		{
			m_element = element;
		}

		/// <summary>
		/// Calls the virtual Init from a constructor, so a derived override runs before the derived
		/// constructor body.
		/// </summary>
		public FeatureOption(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager manager, PrintTicket printTicket)
		{
			m_constrained = false;
			this.Init(node, manager, printTicket);
		}

        /// <summary>
        /// Accepts either a psf:Feature node or an Option node. It fills m_featureNode and
        /// m_optionNode, the constrained flag and the option name, and returns false only for a
        /// null node. The ticket is stored first, so even a failed Init records it.
        /// </summary>
        public virtual bool Init(System.Xml.XmlNode node, System.Xml.XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            m_printTicket = printTicket;
	
            if (node == null)
                return false;
	
            m_manager = nsManager;
            m_constrained = false;

            m_featureNode = node;
            m_optionNode = node;

            if (m_featureNode == null)
            {
                return false;
            }

            // The name test is on the literal qualified name, so a Feature element with a prefix
            // other than psf takes the else branch and is treated as an Option.
            if (node.Name == "psf:Feature")
            {
                string option = "psf:Option";
                // Takes the first psf:Option child. If there is none, the attribute reads below
                // throw NullReferenceException, so a Feature node must contain an Option.
                m_optionNode = node.SelectSingleNode(option, nsManager);

                if (m_printTicket == null)
                {
                    m_displayName = GetProperty<string>("psk:DisplayName", null);
                }
            }
            else
            {
                // At this point m_featureNode still equals the option node, so both lookup levels
                // inside GetProperty read the option node itself.
                if (m_printTicket == null)
                {
                    m_displayName = GetProperty<string>("psk:DisplayName", null);
                }

                m_featureNode = node.ParentNode;
            }
            // Missing or "psk:None" means not constrained; any other value, for example
            // "psk:PrintTicketSettings", sets Constrained to true.
            System.Xml.XmlNode n = m_optionNode.Attributes.GetNamedItem("constrained");

            if (n != null && n.Value != "psk:None")
            {
                m_constrained = true;
            }
	
            // The option node must carry a name attribute, or reading p.Value throws. For
            // name="psk:Collated", m_optionName becomes "psk:Collated" and ParseAndSet later uses
            // "Collated".
            System.Xml.XmlNode p = m_optionNode.Attributes.GetNamedItem("name");

            m_optionName = p.Value;
            return true;
        }
        /// <summary>
        /// Searches the whole document that holds the feature node first. With a print ticket, it
        /// then falls back to the printer's capabilities, which are fetched again on every call.
        /// </summary>
        public T GetPropertyObject<T>(string propertyName, string namespaceUri) where T : IPropertyObject, new()
        {
            //try getting from printticket first
            var value = (IPropertyObject)PrintTicketHelper.GetPropertyObject<T>(m_featureNode.OwnerDocument.DocumentElement, propertyName, namespaceUri, m_manager);
            if (value == null && m_printTicket != null)
            {
                //if not found, attemp to get it from capabilities
                value = (IPropertyObject)m_printTicket.GetPrintCapabilities().GetPropertyObject<T>(propertyName, namespaceUri);
            }

            return (T)value;
        }
        public T GetProperty<T>(string propertyName, string namespaceUri)
        {
        	// For a value-type T the null test below is always false, so the option-level lookup
        	// runs only for reference or nullable types.
        	T result = PrintTicketHelper.GetProperty<T>(m_featureNode, propertyName, namespaceUri, m_manager);
	
	        if (result == null)
	        {	//if not found, attemp to get it at the option level
	            result = PrintTicketHelper.GetProperty<T>(m_optionNode, propertyName, namespaceUri, m_manager);
	        }

            return result;
        }

        /// <summary>
        /// Reads the scored property by name alone, so any prefix matches; for example
        /// MediaSizeWidth finds psk:MediaSizeWidth on the option node.
        /// </summary>
        public T GetScoredProperty<T>(string propertyName)
        {
            return GetScoredProperty<T>(propertyName, null);
        }

        /// <summary>
        /// Scored properties are read from the option node only, never from the feature node.
        /// </summary>
        public T GetScoredProperty<T>(string propertyName, string namespaceUri)
        {
            return PrintTicketHelper.GetScoredProperty<T>(m_optionNode, propertyName, namespaceUri, m_manager);
        }

        /// <summary>
        /// Passes isPropertyExist through to the helper by reference, so callers can tell whether
        /// the property was found.
        /// </summary>
        public T GetScoredProperty<T>(string propertyName, string namespaceUri, ref bool isPropertyExist)
        {
            return PrintTicketHelper.GetScoredProperty<T>(m_optionNode, propertyName, namespaceUri, m_manager, ref isPropertyExist);
        }

        /// <summary>
        /// Returns null for every name in this class.
        /// </summary>
        public virtual object GetScoredProperty(string propertyName)
        {
            return null;
        }

        /// <summary>
        /// Cached the first time it is read; later changes to the node are not picked up. The
        /// feature node must have a name attribute.
        /// </summary>
        public string QualifiedFeatureName
        {
            get
            {
                if (m_qualifiedFeatureName != null)
                {
                    return m_qualifiedFeatureName;
                }

                m_qualifiedFeatureName = m_featureNode.Attributes["name"].Value;

                return m_qualifiedFeatureName;
            }
        }

        public string OptionName
        {
            get
            {
                return m_optionName;
            }

            // Does not change m_optionName. LastModifiedOption is updated even without a print
            // ticket, but the event is raised only when a ticket is attached.
            set
            {
                LastModifiedOption = value;

                if (m_printTicket == null)
                {
                    return;
                }

                NotifyPropertyChanged(value);
            }
        }

        public System.Xml.XmlNode FeatureNode
        {
            get
            {
                return m_featureNode;
            }
        }

        public System.Xml.XmlNode OptionNode
        {
            get
            {
                return m_optionNode;
            }
        }

        /// <summary>
        /// A cached name is returned first. Otherwise, with a ticket, the feature is looked up in
        /// the capabilities by its qualified name. A null result is not cached, so the lookup
        /// repeats on the next read.
        /// </summary>
        public string DisplayName
        {
            get
            {
                if (m_displayName != null)
                {
                    return m_displayName;
                }

                if (m_printTicket != null)
                {
                    var featureNode = m_printTicket.GetPrintCapabilities().GetFeatureNode(this.QualifiedFeatureName, null);
                    m_displayName = PrintTicketHelper.GetProperty<string>(featureNode, "psk:DisplayName", null, m_manager);
                }
                return m_displayName;
            }
        }

        /// <summary>
        /// Null when there is no print ticket. Otherwise the capabilities' option list for this
        /// feature is fetched once and cached, though a null result is fetched again on the next
        /// call.
        /// </summary>
        public virtual ICollection<IFeatureOption> Options
        {
            get
            {
                if (m_printTicket == null)
                {
                    return null;
                }

                if (m_options != null)
                {
                    return m_options;
                }

                m_options = m_printTicket.GetPrintCapabilities().GetFeature(QualifiedFeatureName, null);

                return m_options;
            }
        }

        private ICollection<IFeatureOption> m_options;

        #region Event Implementations 

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string optionName, string elementName = null, object value = null)
        {
            // Copying the delegate to a local means a handler removed between the null check and
            // the call cannot leave a null delegate to invoke.
            var ev = PropertyChanged;
            if (ev != null)
            {
                ev(this, new PrintTicketPropertyChangedEventArgs(optionName, elementName, value, null));
            }
        }

        #endregion

        /// <summary>
        /// Strips everything up to the first ':' and parses the rest into T by exact,
        /// case-sensitive name. Any failure, including a null name or a T that is not an enum,
        /// returns fallBackOption.
        /// </summary>
        protected T ParseAndSet<T>(T fallBackOption)
        {
            T result = fallBackOption;
            try
            {
                int index = m_optionName.IndexOf(':');
                string temp = m_optionName.Substring(index + 1);
                result = (T)Enum.Parse(typeof(T), temp);
                // Enum.Parse also accepts numbers and comma lists. "7" parses even if 7 is not a
                // member, and "A,B" gives a combined value whose ToString contains a comma. Both
                // are rejected here.
                if ((!Enum.IsDefined(typeof(T), result)) | result.ToString().Contains(","))
                {
                    result = fallBackOption;
                }
            }
            catch (ArgumentException)
            {
                result = fallBackOption;
            }
            catch (Exception)
            {
                // Catches everything else, such as a NullReferenceException when m_optionName is
                // null, so a malformed option never escapes as an exception.
                result = fallBackOption;
            }

            return result;
        }
    }
}
