/*
 * The print-ticket library (CyroVex) on capabilities XML written here by hand: features, options
 * and constraints read by PrintCapabilities, a feature class parsing its option name, ParameterDef
 * limits, the PrintTicketHelper lookups, and the media size and media type tables. Whatever needs a
 * System.Printing.PrintQueue cannot run here and is left untested; under Mono, which has no
 * System.Printing, that is every method calling into PrintTicket (MediaSize and PageMediaType Init,
 * FeatureOption.DisplayName), besides PrintTicket itself and WinSpoolApi.
 */
using System.Linq;
using System.Xml;
using CyroVex;
using Xunit;

namespace QUADAVAN.Tests
{
    public class CyroVexTests
    {
        /// <summary>
        /// Opening tag of every test document; it declares the psf, psk, ns0000, xsi and xsd
        /// prefixes that all fragments below use, so a fragment with any other prefix would fail to
        /// load in Caps.
        /// </summary>
        const string Head = "<psf:PrintCapabilities version='1'"
            + " xmlns:psf='http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework'"
            + " xmlns:psk='http://schemas.microsoft.com/windows/2003/08/printing/printschemakeywords'"
            + " xmlns:ns0000='http://www.selnevel.com/ns/printschema/inkjet/v100'"
            + " xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema'>";

        /// <summary>
        /// Two-option orientation feature, Portrait then Landscape, shared by the orientation
        /// tests.
        /// </summary>
        const string Orientation = "<psf:Feature name='psk:PageOrientation'>"
            + "<psf:Option name='psk:Portrait'/>"
            + "<psf:Option name='psk:Landscape'/></psf:Feature>";

        /// <summary>
        /// Both Rotate90 features with OFF and ON options; adding them to Orientation is what
        /// brings the two extra landscape options in OrientationExFollowsRotate90LeftOptions.
        /// </summary>
        const string Rotate90 = "<psf:Feature name='ns0000:PageRotate90Left'><psf:Option name='ns0000:OFF'/><psf:Option name='ns0000:ON'/></psf:Feature>"
            + "<psf:Feature name='ns0000:JobHoldApplicationRotate90'><psf:Option name='ns0000:OFF'/><psf:Option name='ns0000:ON'/></psf:Feature>";

        /// <summary>
        /// Builds a ScoredProperty holding one typed value; for example
        /// Scored("ns0000:BorderlessPrinting", "string", "psk:Supported") gives a property whose
        /// xsd:string value is psk:Supported.
        /// </summary>
        static string Scored(string name, string type, string value)
        {
            return "<psf:ScoredProperty name='" + name + "'><psf:Value xsi:type='xsd:" + type + "'>" + value + "</psf:Value></psf:ScoredProperty>";
        }

        /// <summary>
        /// Same shape as Scored but a plain Property element, used for ParameterDef fields and
        /// root-level properties.
        /// </summary>
        static string Property(string name, string type, string value)
        {
            return "<psf:Property name='" + name + "'><psf:Value xsi:type='xsd:" + type + "'>" + value + "</psf:Value></psf:Property>";
        }

        /// <summary>
        /// Wraps a fragment in Head and the closing tag, loads it and hands the document to
        /// PrintCapabilities; an empty body gives a document with no features at all.
        /// </summary>
        static PrintCapabilities Caps(string body)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Head + body + "</psf:PrintCapabilities>");
            return new PrintCapabilities(doc);
        }

        [Fact]
        public void CapabilitiesReadFeatureOptionsAndConstraints()
        {
            // Three Rotate180 options: one plain, one constrained by print ticket settings, and
            // Rotate270, whose name matches no Rotate180Option member and whose constraint is
            // psk:None.
            PrintCapabilities pc = Caps(Orientation + "<psf:Feature name='ns0000:PageRotate180'><psf:Option name='ns0000:NotRotate180'/>"
                + "<psf:Option name='ns0000:Rotate180' constrained='psk:PrintTicketSettings'/><psf:Option name='ns0000:Rotate270' constrained='psk:None'/></psf:Feature>");

            // The unmatched Rotate270 is kept as Unknown rather than dropped, so the typed
            // capability still has three entries in document order.
            Assert.Equal(new[] { Rotate180Option.NotRotate180, Rotate180Option.Rotate180, Rotate180Option.Unknown },
                pc.PageRotate180Capability.Select(o => o.Option).ToArray());
            // Only the psk:PrintTicketSettings constraint counts; psk:None reads as unconstrained,
            // like an option with no attribute.
            Assert.Equal(new[] { false, true, false }, pc.PageRotate180Capability.Select(o => o.Constrained).ToArray());
            // A feature the document lacks gives null here, not an empty list.
            Assert.Null(pc.PageVividCapability);
            // The untyped lookup keeps the unconstrained options only.
            Assert.Equal(new[] { "ns0000:NotRotate180", "ns0000:Rotate270" }, pc.GetFeature("PageRotate180").Select(o => o.OptionName).ToArray());
        }

        [Fact]
        public void OrientationExFollowsRotate90LeftOptions()
        {
            // With both Rotate90 features present, Portrait and Landscape become four options,
            // Landscape splitting into LandscapeR90, LandscapeL90 and LandscapeNotSpecified.
            Assert.Equal(new[] { OrientationExOption.Portrait, OrientationExOption.LandscapeR90, OrientationExOption.LandscapeL90, OrientationExOption.LandscapeNotSpecified },
                Caps(Orientation + Rotate90).PageOrientationExCapability.Select(o => o.Option).ToArray());
            // Without them Landscape maps to LandscapeR90 alone.
            Assert.Equal(new[] { OrientationExOption.Portrait, OrientationExOption.LandscapeR90 },
                Caps(Orientation).PageOrientationExCapability.Select(o => o.Option).ToArray());
            // With no orientation feature this capability is empty rather than null, unlike
            // PageVivid above.
            Assert.Empty(Caps("").PageOrientationExCapability);
        }

        [Fact]
        public void FeatureParsesItsOptionByExactName()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Head + "<psf:Feature name='psk:DocumentCollate'><psf:Option name='psk:Uncollated'/></psf:Feature>"
                + "<psf:Feature name='ns0000:PageVivid'><psf:Option name='On'/><psf:Option name='on'/><psf:Option name='ns0000:7'/></psf:Feature></psf:PrintCapabilities>");
            // The feature classes are built straight from nodes, so the manager needs the
            // document's prefixes, which AddNamespace copies from the root, before any XPath runs.
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            PrintTicketHelper.AddNamespace(doc.DocumentElement, ns);

            DocumentCollate collate = new DocumentCollate();
            // Init reads the option under the feature node and returns true once it is parsed.
            Assert.True(collate.Init(doc.SelectSingleNode("//psf:Feature[@name='psk:DocumentCollate']", ns), ns, null));
            Assert.Equal(CollateOption.Uncollated, collate.Option);
            Assert.True(collate.Contains(CollateOption.Uncollated));

            // Case matters, and a number that names no member is no option.
            XmlNodeList vivid = doc.SelectNodes("//psf:Feature[@name='ns0000:PageVivid']/psf:Option", ns);
            Assert.Equal(VividOption.On, new PageVivid(vivid[0], ns, null).Option);
            Assert.Equal(VividOption.Unknown, new PageVivid(vivid[1], ns, null).Option);
            Assert.Equal(VividOption.Unknown, new PageVivid(vivid[2], ns, null).Option);
        }

        [Fact]
        public void ParameterDefGivesLimitsAndDefaults()
        {
            // PageContrast is an integer from -50 to 50 with default 10; PagePrinterProfile is a
            // string of length 1 to 4 whose Mandatory value psk:Bogus names no known level.
            PrintCapabilities pc = Caps("<psf:ParameterDef name='ns0000:PageContrast'>" + Property("psf:DataType", "QName", "xsd:integer")
                + Property("psf:MinValue", "integer", "-50") + Property("psf:MaxValue", "integer", "50") + Property("psf:DefaultValue", "integer", "10")
                + Property("psf:Mandatory", "QName", "psk:Unconditional") + "</psf:ParameterDef>"
                + "<psf:ParameterDef name='ns0000:PagePrinterProfile'>" + Property("psf:DataType", "QName", "xsd:string")
                + Property("psf:MinLength", "integer", "1") + Property("psf:MaxLength", "integer", "4") + Property("psf:Mandatory", "QName", "psk:Bogus") + "</psf:ParameterDef>");

            ParameterDef contrast = pc.GetParameterDef("PageContrast");
            Assert.Equal(-50, contrast.Min);
            Assert.Equal(50, contrast.Max);
            Assert.Equal(typeof(int), contrast.DataType);
            // The default comes back as a float, so 10f is compared rather than the integer 10.
            Assert.Equal(10f, contrast.Default);
            Assert.Equal(Mandatory.Unconditional, contrast.Mandatory);
            // Both limits are inclusive: -50 and 50 pass, one step past either fails.
            Assert.True(contrast.isvalid(-50) && contrast.isvalid(50));
            Assert.False(contrast.isvalid(51) || contrast.isvalid(-51));

            // Looked up with an explicit namespace, unlike the name-only lookup above.
            ParameterDef profile = pc.GetParameterDef("PagePrinterProfile", PrintSchemaNamespace.GarlaZo);
            Assert.Equal(typeof(string), profile.DataType);
            // For strings the limits bound the length: "abcd" (4) passes, "" (0) and "abcde" (5)
            // fail.
            Assert.True(profile.isvalid("abcd"));
            Assert.False(profile.isvalid("") || profile.isvalid("abcde"));
            // The unrecognised psk:Bogus falls back to Optional.
            Assert.Equal(Mandatory.Optional, profile.Mandatory);
            Assert.Null(pc.GetParameterDef("PageIntensity"));
        }

        [Fact]
        public void HelperResolvesPropertiesAndParameterRefs()
        {
            // A root-level CDRPrinter property, one JobRollWidth option whose Width points at a
            // parameter, and the ParameterInit setting that parameter to 210000.
            PrintCapabilities pc = Caps(Property("ns0000:CDRPrinter", "string", "Supported")
                + "<psf:Feature name='ns0000:JobRollWidth'><psf:Option name='ns0000:IsoA4'>"
                + "<psf:ScoredProperty name='ns0000:Width'><psf:ParameterRef name='ns0000:RollWidth'/></psf:ScoredProperty>"
                + Scored("ns0000:BorderlessPrinting", "string", "psk:Supported") + "</psf:Option></psf:Feature>"
                + "<psf:ParameterInit name='ns0000:RollWidth'><psf:Value xsi:type='xsd:integer'>210000</psf:Value></psf:ParameterInit>");

            Assert.Equal("Supported", pc.GetProperty<string>("CDRPrinter"));
            Assert.Null(pc.GetProperty<string>("16bpcSupport"));
            IJobRollWidth roll = pc.JobRollWidthCapability.Single();
            Assert.Equal(JobRollWidthOption.IsoA4, roll.Option);
            // The Width ParameterRef is resolved through the ParameterInit of the same name,
            // giving 210000.
            Assert.Equal(210000, roll.Width);
            // BorderlessPrinting set to psk:Supported reads as true.
            Assert.True(roll.HasBorderlessPrinting);

            bool exists = false;
            // A scored property the option lacks gives default(int), 0, and leaves exists false,
            // so callers must check the flag rather than the value.
            Assert.Equal(0, pc.GetScoredProperty<int>("JobRollWidth", null, "IsoA4", null, "Height", null, ref exists));
            Assert.False(exists);

            XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("psk", PrintSchemaNamespace.Psk);
            // With a namespace the query matches the exact qualified name; with null, as the next
            // line shows, it matches any feature whose name contains the given local name.
            Assert.Equal("//psf:Feature [@name='psk:PageMediaSize']", PrintTicketHelper.GetxPathQueryForFeatureNode("PageMediaSize", PrintSchemaNamespace.Psk, ns));
            Assert.Equal("//psf:Feature [contains(@name,'MediaSize')]", PrintTicketHelper.GetxPathQueryForFeatureNode("MediaSize", null, ns));
            // Only psk is registered in this manager, so no qualified name can be built for the
            // GarlaZo namespace and null comes back.
            Assert.Null(PrintTicketHelper.GetQualifiedName("PageVivid", PrintSchemaNamespace.GarlaZo, ns));
            Assert.Equal("PageMediaSize", PrintTicketHelper.GetLocalName("psk:PageMediaSize"));

            // A root with a default namespace keeps its prefixed ones.
            XmlDocument plain = new XmlDocument();
            // The root sets a default namespace besides the psf prefix, to check the default one
            // does not push the prefixed one out.
            plain.LoadXml("<r xmlns='urn:a' xmlns:psf='urn:b'/>");
            XmlNamespaceManager own = new XmlNamespaceManager(plain.NameTable);
            PrintTicketHelper.AddNamespace(plain.DocumentElement, own);
            Assert.Equal("urn:b", own.LookupNamespace("psf"));
        }

        [Fact]
        public void MediaSizeAndTypeLookupsGoBothWays()
        {
            // Option names map to ids and back; the Unknown marks are ids no table entry uses.
            Assert.Equal(3, PageMediaSizeLookup.Table["ISOA4"]);
            // The table maps option names to ids and GetOptionName maps id 3 back to "ISOA4".
            Assert.Equal("ISOA4", PageMediaSizeLookup.GetOptionName(3));
            Assert.Equal((int)MediaSizeOption.CustomMediaSize, PageMediaSizeLookup.Table["CustomMediaSize"]);
            // An id that no entry uses gives null rather than throwing.
            Assert.Null(PageMediaSizeLookup.GetOptionName(999));
            // Unknown is never a table value, so it can mark a size the table cannot name.
            Assert.DoesNotContain((int)MediaSizeOption.Unknown, PageMediaSizeLookup.Table.Values);

            Assert.Equal(22, PageMediaTypeLookup.Table["Glossy"]);
            Assert.Equal("Glossy", PageMediaTypeLookup.GetOptionName(22));
            // Id 0 is Plain, a real media type, so 0 cannot be used as a "not set" mark in this
            // table.
            Assert.Equal("Plain", PageMediaTypeLookup.GetOptionName(0));
            // Unknown is absent from this table too, so looking it up gives null.
            Assert.Null(PageMediaTypeLookup.GetOptionName((int)MediaTypeOption.Unknown));
        }
    }
}
