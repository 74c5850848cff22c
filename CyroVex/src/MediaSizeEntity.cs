/*
 * Maps media sizes between option names and numeric ids and wraps a media-size feature of a print
 * ticket. MediaSize.Init gets the id for the current option from the MediaSizeId scored property,
 * read either from the node or from the printer's capabilities. When that fails, it falls back to
 * the static table by option name. Setting Option goes the other way, turning an id into a name
 * through the virtual GetOptionName, which the page and output media size classes override. Width
 * and height are read lazily and cached, with zero meaning not yet read.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace CyroVex
{

    /// <summary>
    /// An heper class for retrieving the name for the MediaSize Option id.
    /// </summary>
    public class PageMediaSizeLookup
    {
        /// <summary>
        /// Table containing the mapping.
        /// </summary>
        public static Dictionary<string, int> Table = new Dictionary<string, int>
        {
            {"ISOA5",1},
            {"ISOA5Rotated",2 },
            {"ISOA4",3 },
            {"A4_ROTATED",4 },
            {"ISOA3",5 },
            {"A3_ROTATED",6 },
            {"ISOA2",7},
            {"JISB5",8},
            {"B5_JIS_ROTATED",9},
            {"JISB4",10},
            {"B4_JIS_ROTATED",11},
            {"JISB3",12},
            {"NorthAmericaLetter",13},
            {"LETTER_ROTATED",14},
            {"NorthAmericaLegal",15},
            {"LEGAL_ROTATED",16},
            {"NorthAmericaTabloid",17},
            {"LEDGER",18},
            {"NorthAmericaCSheet",19},
            {"JapanHagakiPostcard",20},
            {"JapanHagakiPostcardRotated",21},
            {"NorthAmericaNumber10EnvelopeRotated",22},
            {"ISODLEnvelopeRotated",23},
            {"FOOLS",24},
            {"FOOLS_ROTATED",25},
            {"FAN8X11",26},
            {"FAN8X12",27},
            {"NorthAmerica9x11",28 },
            {"NorthAmerica10x11",29},
            {"FAN10X12",30},
            {"FAN12X8",31},
            {"FAN14X11",32},
            {"FAN15X11",33},
            {"FAN15X12",34},
            {"FANFOLD_US",35},
            {"JapanYou4EnvelopeRotated",40},
            {"JapanYou6EnvelopeRotated",41},
            {"LetterPlus",42},
            {"A4Plus",43},
            {"OtherMetricA3Plus",44},
            {"Selnevel4x6in",45},
            {"NorthAmericaNumber10Envelope",46},
            {"ISODLEnvelope",47},
            {"JapanYou4Envelope",48},
            {"JapanYou6Envelope",49},
            {"JapanLPhoto",50},
            {"Japan2LPhoto",51},
            {"NorthAmerica4x6",52},
            {"DiscTray",53},
            {"BusinessCard",54},
            {"NorthAmerica5x7",55},
            {"Panorama",56},
            {"JapanDoubleHagakiPostcard",57},
            {"JapanChou3Envelope",58},
            {"JapanChou4Envelope",59},
            {"JapanYou1Envelope",60},
            {"JapanYou2Envelope",61},
            {"JapanYou3Envelope",62},
            {"DiscTrayA",63},
            {"DiscTrayB",64},
            {"CreditCard",65},
            {"FineArtA4",66},
            {"FineArtA3",67},
            {"FineArtA3Plus",68},
            {"FineArtLetter",69},
            {"NorthAmerica4x8",70},
            {"NorthAmerica14x17",71},
            {"NorthAmerica10x12",72},
            {"NorthAmerica8x10",73},
            {"DiscTrayC",74},
            {"DiscTrayD",75},
            {"DiscTrayE",76},
            {"ArtA4_Margin35",77},
            {"ArtA3_Margin35",78},
            {"ArtLetter_Margin35",79},
            {"ArtA3Plus_Margin35",80},
            {"DiscTrayF",81},
            {"Wide4x7",82},
            {"DiscTrayG",83},
            {"DiscTrayG_2",86},
            {"DiscTrayH",87},
            {"CustomMediaSize",256}
        };


        /// <summary>
        /// Gets the media size entity name by reverse lookup.
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public static string GetOptionName(int option)
        {
            // Reverse lookup through TryGetKey, used as the fallback by the subclasses'
            // GetOptionName overrides.
            return Table.TryGetKey(option);
        }

    }

    /// <summary>
    /// Managed wrapper around MediaSize print ticket feature
    /// </summary>
    public class MediaSize : FeatureOption, IMediaSize
    {
        /// <summary>
        /// Names of the vendor scored properties read from an option: its id, its width and its
        /// height.
        /// </summary>
        public const string MediaSizeId = "MediaSizeId";
        public const string MediaSizeWidth = "MediaSizeWidth";
        public const string MediaSizeHeight = "MediaSizeHeight";

        /// <summary>
        /// The various MediaSize options available Sample Roll, nearest ID
        /// </summary>
        protected int m_option;

        /// <summary>
        /// Represents the amount of horizontal space on a media. Measured in 1/1000 of an inch
        /// </summary>
        private int m_width;

        /// <summary>
        /// Represents the amount of vertical space on a media. Measured in 1/1000 of an inch
        /// </summary>
        private int m_height;

        /// <summary>
        /// Gets or sets the option for the MediaSize print ticket feature.
        /// Overriden from the base OptionValue.
        /// </summary>
        public new int Option
        {
            get { return m_option; }
            set
            {
                if (m_printTicket == null)
                {
                    return;
                }

                // Unknown has no name to look up, so it is rejected with an exception instead of
                // being silently dropped.
                if (value == (int)MediaSizeOption.Unknown)
                {
                    throw (new Exception("MediaSizeOption.Unknown is passed, Use OptionName instead of Option "));
                }

                // The virtual lookup lets subclasses consult the printer's capabilities first. An
                // id with no name sets LastModifiedOption to null and raises no notification.
                LastModifiedOption = GetOptionName(value);
                if (LastModifiedOption != null)
                {
                    NotifyPropertyChanged(LastModifiedOption);
                }
            }
        }

        /// <summary>
        /// Returns the option name corresponding to the option id passed. This method may vary slightly depending on whether it is called 
        /// for page media size or page output media size. The reason is the printer may not understand which option id corresponds to what 
        /// (though unlikely) - So this provides a way for the subclasses to enhance the handling of the lookup.
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public virtual string GetOptionName(int option)
        {
            // The base lookup uses only the static table; for example, 3 gives "ISOA4".
            return PageMediaSizeLookup.GetOptionName(option);
        }

        /// <summary>
        /// This method is used by parent classes to check if this instance contains a
        /// certain print ticket option (of the same "feature" as this one.)
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public override bool Contains(object option)
        {
            // The int id is compared with the caller's object at run time through dynamic. A
            // matching size that the printer marks as constrained is reported as not contained.
            return Option == (dynamic)option && !Constrained;
        }

        /// <summary>
        /// Parses the base feature and if it is sucessful, then the option node.
        /// </summary>
        /// <param name="node"></param>
        /// <param name="nsManager"></param>
        /// <param name="printTicket"></param>
        /// <returns></returns>
        public override bool Init(XmlNode node, XmlNamespaceManager nsManager, PrintTicket printTicket)
        {
            // The cached dimensions are cleared before anything else, so a re-initialised object
            // reads width and height again instead of returning values from its earlier option.
            m_width = 0;
            m_height = 0;

            if (!base.Init(node, nsManager, printTicket))
            {
                return false; // failed to initialize parent object.
            }

            if (node != null)
            {
                // Without a ticket, the id can only come from the node's own MediaSizeId scored
                // property.
                if (printTicket == null)
                {
                    bool ignore = false;
                    // The ref flag must come back true for the id just read to be kept; otherwise
                    // the id is reset to Unknown below.
                    m_option = GetScoredProperty<int>(MediaSizeId, PrintSchemaNamespace.GarlaZo, ref ignore);
                    if (!ignore)
                    {
                        m_option = (int)MediaSizeOption.Unknown;
                    }
                }
                else if (QualifiedFeatureName != null && OptionName != null)
                {
                    // With a ticket, the id is requested from the printer's capabilities for the
                    // same feature and option name, and the same ref-flag rule applies. If either
                    // name is null, this branch is skipped and m_option keeps its previous value.
                    bool ignore = false;
                    m_option =
                        printTicket.GetPrintCapabilities().GetScoredProperty<int>(QualifiedFeatureName, null,
                                                              OptionName, null,
                                                              MediaSizeId,
                                                              PrintSchemaNamespace.GarlaZo,
                                                              ref ignore);
                    if (!ignore)
                    {
                        m_option = (int)MediaSizeOption.Unknown;
                    }
                }

                // When no id was found, the option name is looked up in the static table instead.
                if (m_option == (int)MediaSizeOption.Unknown)
                {
                    if (OptionName != null)
                    {
                        string key = OptionName;
                        // Strips the namespace prefix, so "psk:ISOA4" becomes "ISOA4" and maps to
                        // 3. A name without a colon gives IndexOf -1, so Substring(0) keeps it
                        // whole.
                        key = key.Substring(key.IndexOf(":") + 1);

                        int value;
                        if (PageMediaSizeLookup.Table.TryGetValue(key, out value))
                        {
                            m_option = value;
                        }
                        else
                        {
                            // A name missing from the table leaves the id at Unknown.
                            m_option = (int)MediaSizeOption.Unknown;
                        }
                    }
                }
            }
            // Returns true even when the id ends up as Unknown.
            return true;
        }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public int Width
        {
            get
            {
                // Zero marks the width as not yet read, so a width that really is zero is read
                // again on every access.
                if (m_width != 0)
                {
                    return m_width;
                }

                // The generic base overload reads the value, and the assignment caches it.
                return m_width = GetScoredProperty<int>(MediaSizeWidth);
            }

            private set
            {
                if (m_printTicket == null)
                {
                    return;
                }

                m_width = value;

                // Setting a dimension turns the size into a custom one. The id switches to
                // CustomMediaSize, and the notification below carries an XPath such as
                // //psf:Feature[@name='psk:PageMediaSize']/psf:Option[contains(@name,'ISOA4')]/psf:ScoredProperty[contains(@name,'MediaSizeWidth')].
                if (Option != (int)MediaSizeOption.CustomMediaSize)
                {
                    m_option = (int)MediaSizeOption.CustomMediaSize;
                }

                // The option and property parts of the path are matched by substring, while the
                // feature name must match exactly.
                string feature = string.Format("//psf:Feature[@name='{0}']/psf:Option[contains(@name,'{1}')]/psf:ScoredProperty[contains(@name,'{2}')]", QualifiedFeatureName,
                                               m_optionName,
                                               MediaSizeWidth);

                NotifyPropertyChanged(feature);
            }
        }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public int Height
        {
            get
            {
                if (m_height != 0)
                {
                    return m_height;
                }

                // Uses the same caching as Width, with zero as the not-read marker.
                return m_height = GetScoredProperty<int>(MediaSizeHeight);
            }

            private set
            {
                if (m_printTicket == null)
                {
                    return;
                }

                m_height = value;

                // As with Width, setting a height makes this a custom size.
                if (Option != (int)MediaSizeOption.CustomMediaSize)
                {
                    m_option = (int)MediaSizeOption.CustomMediaSize;
                }

                string feature = string.Format("//psf:Feature[@name='{0}']/psf:Option[contains(@name,'{1}')]/psf:ScoredProperty[contains(@name,'{2}')]", QualifiedFeatureName,
                                               m_optionName,
                                               MediaSizeHeight);

                NotifyPropertyChanged(feature);
            }
        }

        /// <summary>
        /// Override for the corresponding virtual member.
        /// Returns the scored property object (if available) for the passed in scored property name
        /// </summary>
        /// <param name="propertyName">name of scored property</param>
        /// <returns>scored property object (if availble)</returns>
        public override object GetScoredProperty(string propertyName)
        {
            // Answers only from the cache. A dimension not yet read through Width or Height gives
            // null, as does any other property name. Names are matched by substring, so a
            // qualified name such as "ns:MediaSizeWidth" also matches.
            if (propertyName.Contains(MediaSizeWidth) && m_width != 0)
            {
                return Width;
            }

            if (propertyName.Contains(MediaSizeHeight) && m_height != 0)
            {
                return Height;
            }

            return null;
        }
    }
}
