/*
 * Wraps a printer's XML print ticket so callers can read features and numeric parameters and
 * change them without editing the source document. Every change raises PropertyChanged, and
 * UpdateDeltaPrintTicket copies only the touched ParameterInit or Feature/Option nodes into a
 * separate delta document. Reads always come from the source ticket, so a change shows up only
 * after MergeAndValidate sends source plus delta to the print queue and Commit reloads the
 * validated result, which clears the delta and the cached feature wrappers. Capabilities XML from
 * the queue supplies parameter limits and the default nodes for items the ticket lacks. Static
 * helpers build factory-default tickets and check the driver namespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Printing;
using System.Windows.Xps;
using System.Runtime.InteropServices;
using System.Windows;

namespace CyroVex
{
    /// <summary>
    /// Class providing the API interface to the PrintTicket maniplulation.
    /// </summary>
    public class PrintTicket : INotifyPropertyChanged
    {
        #region Private Members

        /// <summary>
        /// The name of the parameter holding the number of copies.
        /// </summary>
        private const string JobCopiesAllDocuments = "psk:JobCopiesAllDocuments";

        /// <summary>
        /// The stream which is used to load the print ticket. It will contain the source Print Ticket.
        /// </summary>
        private MemoryStream m_stream;
        /// <summary>
        /// The print ticket itself. It is an XmlDocument created from the Stream.
        /// </summary>
        private XmlDocument m_pt;

        /// <summary>
        /// Print Ticket that contains the difference from the source print ticket.
        /// </summary>
        private XmlDocument m_deltaPT;

        /// <summary>
        /// The print Capabilities for this print ticket. 
        /// </summary>
        private XmlDocument m_pc;

        /// <summary>
        /// The PrintCapabilities that contains all the PrintCapabilities for this print ticket, in parsed format.
        /// </summary>
        private PrintCapabilities m_printCapabilities;

        /// <summary>
        /// Printqueue of the print capabilities from which the capabilities can be retrived.
        /// </summary>
        private PrintQueue m_printQueue;

        /// <summary>
        /// The elements of the print ticket that are namespaced. These are retrieved from the tag xmlns
        /// </summary>
        private XmlNamespaceManager m_nsManager;

        #endregion

        #region Print Ticket Features

        /// <summary>
        /// Feature wrapper caches. Each field stays null until its property getter first calls
        /// GetFeature, which also subscribes the new wrapper to UpdateDeltaPrintTicket.
        /// ResetProperties sets them all back to null after a reset or commit, so the next get
        /// builds a wrapper over the reloaded ticket. A field also stays null when the ticket has
        /// no matching node. In that case every get repeats the XPath lookup and returns null
        /// again.
        /// </summary>
        private PageMediaSize _pageMediaSize = null;

        private PageOutputMediaSize _pageOutputMediaSize = null;

        private PageMediaType _pageMediaType = null;

        private PageBorderless _pageBorderless = null;

        private PageOrientation _pageOrientation = null;

        private PageRotate90Left _pageRotate90Left = null;

        /// <summary>
        /// This feature is also switched by the PageOrientation and PageOrientationEx setters.
        /// Those setters fetch fresh wrappers through GetFeature rather than reading this cache, so
        /// this field may hold a different wrapper over the same node.
        /// </summary>
        private JobHoldApplicationRotate90 _jobHoldApplicationRotate90 = null;

        private PageOutputQuality _pageOutputQuality = null;

        private PageScaling _pageScaling = null;

        private DocumentCollate _documentCollate = null;

        private JobBindAllDocuments _jobBindAllDocuments = null;

        private JobBooklet _jobBooklet = null;

        private JobBookletBlankPage _jobBookletBlankPage = null;

        private JobBookletBorder _jobBookletBorder = null;
        
        private JobBookletStapleSide _jobBookletStapleSide = null;

        /// <summary>
        /// Backs the JobDuplexAllDocumentsContiguously property; the field name is shorter than the
        /// type and property it caches, and ResetProperties clears it under this name.
        /// </summary>
        private JobDuplexAllDocumentsContiguously _jobDuplex = null;

        private JobInputBin _jobInputBin = null;

        private JobLCPrintMode _jobLCPrintMode = null;

        private JobLCPrintModeType _jobLCPrintModeType = null;

        private JobNUpAllDocumentsContiguously _jobNUpAllDocumentsContiguously = null;

        private JobPreview _jobPreview = null;

        private JobDeviceLanguage _jobDeviceLanguage = null;

        private Page1BPPMode _page1BPPMode = null;

        private PageAutoReduce _pageAutoReduce = null;

        private PagePoster _pagePoster = null;

        private PageCartridge _pageCartridge = null;

        private PageDisabledmDefaultSource _pageDisabledmDefaultSource = null;

        private PageHagakiAutoDuplexMode _pageHagakiAutoDuplexMode = null;

        private PageHalftone _pageHalftone = null;

        private PageImageOptimizer _pageImageOptimizer = null;

        private PageFormTrayAssign_InputBin _pageFormTrayAssign_InputBin = null;

        private PageMediaTypeOfFormTrayAssign_1 _pageMediaTypeOfFormTrayAssign_1 = null;

        private PageMediaTypeOfFormTrayAssign_2 _pageMediaTypeOfFormTrayAssign_2 = null;

        private PageMediaTypeOfFormTrayAssign_3 _pageMediaTypeOfFormTrayAssign_3 = null;

        private PageOperationOfICCProfileType _pageOperationOfICCProfileType = null;

        private PageOutputMediaSizeOfFormTrayAssign_1 _pageOutputMediaSizeOfFormTrayAssign_1 = null;

        private PageOutputMediaSizeOfFormTrayAssign_2 _pageOutputMediaSizeOfFormTrayAssign_2 = null;

        private PageOutputMediaSizeOfFormTrayAssign_3 _pageOutputMediaSizeOfFormTrayAssign_3 = null;

        private PagePrintDataProcessingUnitType _pagePrintDataProcessingUnitType = null;

        private PageReduceDataSizeMatchPort _pageReduceDataSizeMatchPort = null;

        private PageReduceSpoolSize _pageReduceSpoolSize = null;

        private PageRotate180 _pageRotate180 = null;

        private PageCancelSafetyPaperMargin _pageCancelSafetyPaperMargin = null;

        private PageScannerHighSpeedCopyMode _pageScannerHighSpeedCopyMode = null;

        private PageVivid _pageVivid = null;

        /// <summary>
        /// Backs the property spelled PageOuputColor, whose getter fills this field through
        /// GetFeature&lt;PageOutputColor&gt;.
        /// </summary>
        private PageOutputColor _pageOutputColor = null;

        private PageDisableApplicationColorProfile _pageDisableApplicationColorProfile = null;

        private PageDisableApplicationICM _pageDisableApplicationICM = null;

        private PageColorCorrection _pageColorCorrection = null;

        private PageDriverMatchingMode _pageDriverMatchingMode = null;

        private PageICMRenderingIntent _pageICMRenderingIntent = null;

        /// <summary>
        /// Backs the PageColorManagement property; ResetProperties clears it under this spelling.
        /// </summary>
        private PageColorManagement _pageColorManagment = null;

        private PageDestinationColorProfile _pageDestinationColorProfile = null;

        private PageDestinationColorProfileURIType _pageDestinationColorProfileURIType = null;

        /// <summary>
        /// _patternPrint and _calpatternPrint back the PagePatternPrint and
        /// PageCalibrationPatternPrint properties.
        /// </summary>
        private PagePatternPrint _patternPrint = null;

        private PageCalibrationPatternPrint _calpatternPrint = null;

        /// <summary>
        /// The _clearCoat… fields below back the PageClearCoat… properties of the same type, each
        /// filled lazily by its getter.
        /// </summary>
        private PageClearCoat _clearCoat = null;

        private PageClearCoatInvertForm _clearCoatInvertForm = null;

        private PageClearCoatApplyForm _clearCoatApplyForm = null;

        private PageClearCoatPattern _clearCoatPattern = null;
        
        private PageClearCoatInvertPattern _clearCoatInvPattern = null;

        private PageClearCoatPatternSize _clearCoatPatternSize = null;

        private PageDirectGrayscaleMode _pageDirectGrayscaleMode = null;

        /// <summary>
        /// PageToneType is also changed as a side effect of SetParameter for tone and gray-balance
        /// parameters, through a fresh wrapper rather than this cache.
        /// </summary>
        private PageToneType _pageToneType = null;

        private JobRotate90 _jobRotate90 = null;

        private JobRollWidth _jobRollWidth = null;

        private JobPrintCentered _jobPrintCentered = null;

        private JobConservePaper _jobConservePaper = null;

        private JobFineZoom _jobFineZoom = null;

        private JobBannerPrinting _jobBannerPrinting = null;

        private JobPaperCut _jobPaperCut = null;

        private JobPrintAfterComplete _jobPrintAfterComplete = null;

        private PageInkToUse _pageInkToUse = null;
        #endregion

        #region Properties.

        /// <summary>
        /// Gets or sets the print queue. It usually is the print queue which is derived from the print ticket.
        /// </summary>
        public PrintQueue PrintQueue
        {
            // Returns the queue given to the constructor or last assigned. The same field feeds
            // capabilities loading, MergeAndValidate, factory defaults and
            // CreateXpsDocumentWriter.
            get { return m_printQueue; }
            // Assigning a new queue does not reload m_pc. Capabilities from the new queue are
            // fetched only on the next Reset, that is on Commit or when CurrentPrintTicket is set.
            set { m_printQueue = value; }
        }
        #region Setting Elements

        /// <summary>
        /// Gets or sets the number of copies. This is used only while printing. This can be irrespective of the collate
        /// setting. 
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">This is thrown if the copy count specified is outside the limits
        /// set by the Print Ticket</exception>
        public int CopyCount
        {
            get
            {
                // Reads the copy count from the source ticket only. A value set through this
                // property is not returned until MergeAndValidate with commit has reloaded the
                // ticket.
                return GetParameter<int>(JobCopiesAllDocuments, null);
            }

            set
            {
                // SetParameter returns false both when the capabilities hold no ParameterDef for
                // the keyword and when isvalid rejects the value. Both cases surface as this
                // exception, whose parameter name is the keyword string. Example: if isvalid
                // rejects 0, assigning 0 throws and nothing is recorded in the delta.
                if (!SetParameter<int>(JobCopiesAllDocuments, null, value))
                    throw new ArgumentOutOfRangeException(JobCopiesAllDocuments);
            }
        }

        /// <summary>
        /// Gets or sets the color balance for cyan. 
        /// </summary>
        public int PageColorBalanceCyan
        {
            // The getter passes the plain name to PrintTicketHelper with a null namespace, so
            // these driver parameters are found by name alone.
            get { return GetParameter<int>("PageColorBalanceCyan", null); }
            // Unlike CopyCount, the boolean from SetParameter is dropped here. A value the
            // capabilities reject leaves ticket and delta unchanged and raises no error.
            set { SetParameter<int>("PageColorBalanceCyan", null, value); }
        }

        /// <summary>
        /// Gets or sets the color balance for Magenta.
        /// </summary>
        public int PageColorBalanceMagenta
        {
            get { return GetParameter<int>("PageColorBalanceMagenta", null); }
            // Same pattern as cyan. A set value is read back only after a committed merge, because
            // the getter reads the source ticket.
            set { SetParameter<int>("PageColorBalanceMagenta", null, value); }
        }

        /// <summary>
        /// Gets or sets the color balance for Yellow.
        /// </summary>
        public int PageColorBalanceYellow
        {
            get { return GetParameter<int>("PageColorBalanceYellow", null); }
            set { SetParameter<int>("PageColorBalanceYellow", null, value); }
        }

        /// <summary>
        /// Gets or sets the gray balance for Cyan.
        /// </summary>
        public int PageGrayBalanceCyan
        {
            get { return GetParameter<int>("PageGrayBalanceCyan", null); }
            // Setting any gray balance also switches PageToneType to ToneCMY inside SetParameter,
            // before the parameter itself is recorded in the delta.
            set { SetParameter<int>("PageGrayBalanceCyan", null, value); }
        }

        /// <summary>
        /// Gets or sets the gray balance for Magenta.
        /// </summary>
        public int PageGrayBalanceMagenta
        {
            get { return GetParameter<int>("PageGrayBalanceMagenta", null); }
            set { SetParameter<int>("PageGrayBalanceMagenta", null, value); }
        }

        /// <summary>
        /// Gets or sets the gray balance for Yellow.
        /// </summary>
        public int PageGrayBalanceYellow
        {
            get { return GetParameter<int>("PageGrayBalanceYellow", null); }
            // Like the other two gray balances, this selects ToneCMY on PageToneType when set and
            // the ticket has that feature.
            set { SetParameter<int>("PageGrayBalanceYellow", null, value); }
        }

        /// <summary>
        /// Gets or sets the contrast. A multiple of 10
        /// </summary>
        public int PageContrast
        {
            get { return GetParameter<int>("PageContrast", null); }
            // The multiple-of-10 rule is enforced only as far as the ParameterDef's isvalid checks
            // it; no rounding happens here, so 15 is either accepted as 15 or dropped.
            set { SetParameter<int>("PageContrast", null, value); }
        }

        /// <summary>
        /// Gets or sets the brightness. A multiple of 10.
        /// </summary>
        public int PageBrightness2
        {
            get { return GetParameter<int>("PageBrightness2", null); }
            // Uses the keyword PageBrightness2 on both get and set; the delta lookup matches a
            // ParameterInit with that name, with or without a prefix.
            set { SetParameter<int>("PageBrightness2", null, value); }
        }

        /// <summary>
        /// Gets or sets the intensity. A multiple of 10.
        /// </summary>
        public int PageIntensity
        {
            get { return GetParameter<int>("PageIntensity", null); }
            set { SetParameter<int>("PageIntensity", null, value); }
        }

        /// <summary>
        /// Gets or sets the X tone. A multiple of 10.
        /// </summary>
        public int PageToneX
        {
            get { return GetParameter<int>("PageToneX", null); }
            // Setting PageToneX or PageToneY switches PageToneType to ToneXY as part of
            // SetParameter, so the delta gains both the option change and the value.
            set { SetParameter<int>("PageToneX", null, value); }
        }

        /// <summary>
        /// Gets or sets the Y tone. A multiple of 10.
        /// </summary>
        public int PageToneY
        {
            get { return GetParameter<int>("PageToneY", null); }
            set { SetParameter<int>("PageToneY", null, value); }
        }

        /// <summary>
        /// Gets or sets the printer profile.
        /// </summary>
        public string PagePrinterProfile
        {
            get { return GetParameter<string>("PagePrinterProfile", null); }
            // String parameters take the same path as numbers. Convert.ToString writes the text
            // unchanged into the ParameterInit value node of the delta.
            set { SetParameter<string>("PagePrinterProfile", null, value); }
        }


        /// <summary>
        /// Gets or sets the selected preset id.
        /// </summary>
        public int PageSelectedPresetID
        {
            get { return GetParameter<int>("PageSelectedPresetID", null); }
            // Stored and validated as an int like the other numeric parameters.
            set { SetParameter<int>("PageSelectedPresetID", null, value); }
        }


        /// <summary>
        /// Gets or sets the destination color profile URI. A valid URI has to be given, else
        /// it will throw an error.
        /// </summary>
        public string PageDestinationColorProfileURI
        {
            get { return GetParameter<string>("psk:PageDestinationColorProfileURI", null); }
            // No URI parsing happens in this class. Acceptance depends only on the capabilities'
            // ParameterDef for this keyword, and a rejected value is silently dropped.
            set { SetParameter<string>("psk:PageDestinationColorProfileURI", null, value); }
        }

        /// <summary>
        /// Gets or Sets the destination color profile URI hash.
        /// </summary>
        public int PageDestinationColorProfileURIHash
        {
            get { return GetParameter<int>("psk:PageDestinationColorProfileURIHash", null); }
            // The keyword carries the psk: prefix, so the match in
            // UpdateDeltaPrintTicket is made on the prefixed text, for example
            // name='psk:PageDestinationColorProfileURIHash'.
            set { SetParameter<int>("psk:PageDestinationColorProfileURIHash", null, value); }
        }

        /// <summary>
        /// Gets the setting for the getfactory default setting. 
        /// 
        /// </summary>
        public string GetFactoryDefaultSetting
        {
            get
            {
                // Reads a root-level property named GetFactoryDefaultSetting from the source
                // ticket. GetFactoryDefaultPrintTicket treats a non-null result as the signal to
                // try the merge route before the WinSpoolApi fallback.
                return PrintTicketHelper.GetProperty<string>(m_pt.DocumentElement, "GetFactoryDefaultSetting", null, m_nsManager);
            }
        }

        #region PageColorHarmonyType
        /// <summary>
        /// Converts a string representation to an integer. The conversion will be 
        /// the same as the memory representation of the string converted as an Int32
        /// </summary>
        /// <param name="str">The string to be converted</param>
        /// <returns></returns>
        private static unsafe int ConvertStringToInt32(String str)
        {
            // Packs the low 8 bits of the first four characters into one int, one byte per
            // character. Higher bits of a character are dropped by the byte cast. The only caller
            // passes exactly four characters, so no read goes past the string.
            int result;
            fixed (char* pStrBuff = str)
            {
                byte[] b = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    // Worked example: for "ABCD" the bytes are 0x41, 0x42, 0x43 and 0x44, in that
                    // order.
                    b[i] = (byte)pStrBuff[i];
                }
                fixed (byte* pb = b)
                {
                    // Reinterprets the four bytes in the machine's byte order. On little-endian
                    // hardware "ABCD" yields 0x44434241, with the first character in the lowest
                    // byte.
                    result = *(int*)pb;
                }
            }
            return result;
        }
        /// <summary>
        /// Converts an int to a string, by assuming the memory representation as a string.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static unsafe string ConvertIntToString(int data)
        {
            // Inverse of ConvertStringToInt32. Walks the int's four bytes from its lowest address
            // and widens each to a char, so 0x44434241 on little-endian hardware becomes "ABCD"
            // again.
            byte* pDataBuff = (byte*)&data;
            char[] buff = new char[4];
            for (int i = 0; i < 4; i++)
            {
                // A zero byte becomes char 0 and is not trimmed, so the result is always four
                // characters long. An int of 0 yields four NUL characters.
                buff[i] = (char)*pDataBuff;
                pDataBuff = pDataBuff + 1;
            }
            return new string(buff);
        }
        /// <summary>
        /// Gets or sets the LC print mode information as a 16 character string.
        /// </summary>
        public string JobLCPrintModeInfo
        {
            get
            {
                // Device needs only 4 Int32 value as a value 
                int tmpvalue1  = GetParameter <int>("JobLCPrintModeInfo1", null);
                // Each of the four Info parameters carries four characters of the string. Info1
                // holds characters 0 to 3 and Info4 holds characters 12 to 15.
                int tmpvalue2 = GetParameter<int>("JobLCPrintModeInfo2", null);
                int tmpvalue3 = GetParameter<int>("JobLCPrintModeInfo3", null);
                int tmpvalue4 = GetParameter<int>("JobLCPrintModeInfo4", null);
                string value1 = ConvertIntToString(tmpvalue1);
                string value2 = ConvertIntToString(tmpvalue2);
                string value3 = ConvertIntToString(tmpvalue3);
                string value4 = ConvertIntToString(tmpvalue4);

                // Concatenating in parameter order restores the 16-character layout the setter
                // split. The result is always 16 characters, NULs included.
                string result = value1 + value2 + value3 + value4;
                return result;
            }
            set
            {
                
                // From UI, Device set it to 16 chars format
                // create stringbuilder from value and set length 16.
                System.Text.StringBuilder sb = new System.Text.StringBuilder(value, 16);
                // The builder's capacity argument does not limit its length, so a longer input
                // keeps its extra characters, which the four slices below never read. A shorter
                // input is padded with the digit character '0' (0x30), so "AB" becomes "AB"
                // followed by fourteen '0'. A null value yields an empty builder and sixteen '0'.
                for(int i = 0; i < 16; i++)
                {
                    if(i >= sb.Length)
                    {
                        sb.Append('0');
                    }
                }
                String value1 = null, value2 = null, value3 = null, value4 = null;
                // Slices start at 0, 4, 8 and 12 to match the getter's concatenation order. Each
                // slice is exactly four characters because the builder now holds at least 16.
                String tmpvalue1 = sb.ToString(0,4);
                value1 = tmpvalue1;
                String tmpvalue2 = sb.ToString(4,4);
                value2 = tmpvalue2;
                String tmpvalue3 = sb.ToString(8,4);
                value3 = tmpvalue3;
                String tmpvalue4 = sb.ToString(12,4);
                value4 = tmpvalue4;

                // convert 4 string char to int
                int n1 = 0, n2 = 0, n3 = 0,n4 = 0;
                // A character above 0xFF loses its high byte here, so for such input the getter
                // returns different text than was set.
                n1 = ConvertStringToInt32(tmpvalue1);
                n2 = ConvertStringToInt32(tmpvalue2);
                n3 = ConvertStringToInt32(tmpvalue3);
                n4 = ConvertStringToInt32(tmpvalue4);

                // Set each setting info to param
                if (value1 != null)
                {
                    // Each SetParameter call validates its int against that part's own
                    // ParameterDef and raises its own change. One part can be recorded while
                    // another is rejected, because the return values are not checked.
                    SetParameter <int>("JobLCPrintModeInfo1", null, n1);
                }
                if (value2 != null)
                {
                    SetParameter<int>("JobLCPrintModeInfo2", null, n2);
                }
                if (value3 != null)
                {
                    SetParameter<int>("JobLCPrintModeInfo3", null, n3);
                }
                if (value4 != null)
                {
                    SetParameter<int>("JobLCPrintModeInfo4", null, n4);
                }
            }
        }
        #endregion
        #endregion

        #endregion Properties

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pt">PrintTicket</param>
        /// <param name="pq">PrintQueue of the PrintTicket</param>
        public PrintTicket(System.Printing.PrintTicket pt, PrintQueue pq)
        {
            // Takes the ticket's XML as a stream. Init parses it and also asks pq for
            // capabilities, so pq must be non-null.
            m_stream = pt.GetXmlStream();
            m_printQueue = pq;
            // Init must run after m_stream and m_printQueue are assigned, because it reads both.
            Init();
        }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="stream">Memorystream of a print ticket. This should be the print ticket in memory stream format</param>
		/// <param name="pq">PrintQueue of the PrintTicket</param>
		public PrintTicket(MemoryStream stream, PrintQueue pq)
		{
			// XmlDocument.Load reads the stream from its current position, so the caller should
			// rewind it before passing it in.
			m_stream = stream;
			m_printQueue = pq;
			Init();
		}

        protected void Init()
        {
            // An existing m_pt document is reused; Load replaces its contents.
            if (m_pt == null)
            {
                m_pt = new XmlDocument();
            }
            m_pt.Load(m_stream);
            // The namespace manager uses this document's name table and is filled by AddNamespace
            // from the root. Every XPath in this class runs with it, against m_pt, m_deltaPT and
            // m_pc alike.
            m_nsManager = new XmlNamespaceManager(m_pt.NameTable);
            PrintTicketHelper.AddNamespace(m_pt.DocumentElement, m_nsManager);
            // Capabilities are fetched once here without a ticket argument. Reset later refetches
            // them for the current ticket.
            if (m_pc == null)
            {
                m_pc = new XmlDocument();
                m_pc.Load(m_printQueue.GetPrintCapabilitiesAsXml());
            }
            // Routes this object's own parameter notifications into the delta builder. Each call
            // to Init adds one more subscription, and each change is then handled once per
            // subscription.
            PropertyChanged += new PropertyChangedEventHandler(UpdateDeltaPrintTicket);
        }

        /// <summary>
        /// Event to implement the INotifyPropertyChanged
        /// This event is only called when the user code has called a setter for any property of this class or any class
        /// derived from FeatureOption.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Helper function to get notify any of the properties changed. Not really required for public consumption.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="elementName"></param>
        /// <param name="value"></param>
        private void NotifyPropertyChanged(String info, String elementName = null, object value = null)
        {
            // The PrintTicketPropertyChangedEventArgs carry the element name and value that
            // UpdateDeltaPrintTicket needs for its parameter branch. An event raised here with
            // other arguments would fall through to the FeatureOption cast.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PrintTicketPropertyChangedEventArgs(info, elementName, value));
            }
        }

        /// <summary>
        /// Resets the delta print ticket. Removed all the settings marked in the delta setting.
        /// This is used to reset all the elements to the default values.
        /// </summary>
        public void ResetDeltaPrintTicket()
        {
            // Before the first change the delta does not exist. In that case there is nothing to
            // clear, and only the feature caches are dropped.
            if (m_deltaPT == null)
            {
                ResetProperties();
                return;     // The print ticket has not been initialized. So nothing is here. 
            }
            XmlNode deltaPtRoot = m_deltaPT.DocumentElement;
            // Only the root's children are removed. The root element and its namespace
            // declarations stay, so later changes can be appended without cloning the source
            // ticket again.
            while (deltaPtRoot.FirstChild != null)
            {
                deltaPtRoot.RemoveChild(deltaPtRoot.FirstChild);
            }

            // Cached wrappers are dropped so the next property get builds fresh ones. Wrappers
            // that callers still hold stay subscribed and keep writing into the delta.
            ResetProperties();
        }

        #region Update Print Ticket 

        /// <summary>
        /// Updates the scored property in the print ticket. Adds the element to the deltaPT if the parent node has the property as an attribute
        /// </summary>
        /// <param name="fo">The featureoption of the value which has been changed.</param>
        /// <param name="scoredPropertyNode">XmlNode of the changed scored property.</param>
        protected void UpdateScoredPropertyValue(FeatureOption fo, XmlNode scoredPropertyNode)
        {
            // Callers pass a node found by an XPath; anything other than a ScoredProperty is
            // ignored.
            if (scoredPropertyNode.Name != "psf:ScoredProperty")
            {
                return;
            }

            // The value is taken from the FeatureOption by the ScoredProperty's name attribute. A
            // null value is written as an empty string, because Convert.ToString returns
            // String.Empty for null.
            object value = fo.GetScoredProperty(scoredPropertyNode.Attributes["name"].Value);
            // A ScoredProperty either points by name to a separate ParameterInit (ParameterRef) or
            // holds its value inline (psf:Value). Each case writes to a different place.
            if (scoredPropertyNode.FirstChild.Name == "psf:ParameterRef")       // IF the score property here is a parameter ref
            {
                String paraName = scoredPropertyNode.FirstChild.Attributes["name"].Value;
                // Exact name match here; parameter events also accept the name after a prefix.
                String xPathStr = String.Format("//psf:ParameterInit [@name='{0}']", paraName);

                XmlNode parentNode;         // Find the parameter def in the deltaPT.
    
                // The delta is searched first, so a parameter changed twice is updated in place
                // instead of being appended twice.
                parentNode = m_deltaPT.DocumentElement.SelectSingleNode(xPathStr, m_nsManager);           // query the deltaPT for the value

                if (parentNode == null)
                {
                    // The ParameterInit is copied only when the source ticket already holds it. If
                    // neither document has it, nothing is written.
                    parentNode = m_pt.SelectSingleNode(xPathStr, m_nsManager);    // No parent node in deltaPT
                    if (parentNode != null)
                    {
                        // UPDATE the property in deltaPT.
                        // Cloning the original print ticket.
                        XmlNode clonedChild = m_deltaPT.ImportNode(parentNode, true);
                        if (clonedChild != null)
                        {
                            // Set the value of the cloned element deltaPT.
                            clonedChild.FirstChild.InnerText = Convert.ToString(value);
                        }
                        // Add back this new node into the deltaPT.
                        m_deltaPT.DocumentElement.AppendChild(clonedChild);
                    }
                }
                else                // Found the property in deltaPT.
                {

                    // UPDATE the property in deltaPT.
                    parentNode.FirstChild.InnerText = Convert.ToString(value);        // Parent refers to the ParameterDef
                }
            }
            else if (scoredPropertyNode.FirstChild.Name == "psf:Value")
            {
                // Inline value: the node passed in already belongs to the delta, so editing it
                // changes the delta directly.
                scoredPropertyNode.FirstChild.InnerText = Convert.ToString(value);
            }
        }

        /// <summary>
        /// Function to update the Delta Print Ticket when the value of any of the feature is changed.
        /// To know the feature name, name space and option name, use the PrintCapabilities class hierarchy because
        /// it will give you the proper name of the parameter (Take note, the feature name and the option name are not
        /// the properties of the FeatureOption class.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void UpdateDeltaPrintTicket(object sender, PropertyChangedEventArgs args)
        {
            // The delta is created on the first change by cloning the source ticket and removing
            // every child of the root. This keeps the root element and its namespace declarations.
            if (m_deltaPT == null)
            {
                m_deltaPT = (XmlDocument)m_pt.Clone();
                XmlNode deltaPtRoot = m_deltaPT.DocumentElement;
                while (deltaPtRoot.FirstChild != null)
                {
                    deltaPtRoot.RemoveChild(deltaPtRoot.FirstChild);
                }
            }
            ///////////////////////////////////////
            // Have to add the delta print ticket
            //////////////////////////////////////
            string argPropName = args.PropertyName;

            #region IF its a parameter ref
            // Exact type test, so a subclass of PrintTicketPropertyChangedEventArgs skips this
            // branch.
            if(args.GetType() == typeof(PrintTicketPropertyChangedEventArgs))
            {
                PrintTicketPropertyChangedEventArgs ptArgs = (PrintTicketPropertyChangedEventArgs)args;
                string argElementName = ptArgs.ElementName;
                object argValue = ptArgs.Value;
                // SetParameter always sends this element name, so every parameter change ends
                // here. The property name is the parameter keyword.
                if (argElementName == "psf:ParameterInit")
                {
                    // A ParameterInit matches when its name equals the keyword, or equals it after
                    // the prefix; for example 'PageContrast' matches name='ns0000:PageContrast'. The
                    // first match in document order is used.
                    String xPathStr = String.Format("//psf:ParameterInit [@name='{0}' or substring-after(@name,':')='{0}']", argPropName);

                    // Delta first, so repeated sets overwrite one node rather than adding another.
                    XmlNode parentNode = m_deltaPT.DocumentElement.SelectSingleNode(xPathStr, m_nsManager);
                    if (parentNode == null)
                    {
                        // we need to pick the PARENT node from the ORIGINAL print ticket
                        // and add it to the DELTA ptr. do this only if there is a node in the 
                        // original print ticket for this
                        parentNode = m_pt.SelectSingleNode(xPathStr, m_nsManager);        // query the original print ticket for a starting point.
                        // Source ticket second. Its ParameterInit is copied into the delta, and
                        // the copy's value text is replaced.
                        if (parentNode != null)
                        {
                            // Cloning the original print ticket.
                            XmlNode clonedChild = m_deltaPT.ImportNode(parentNode, true);
                            if (clonedChild != null)
                            {
                                // Set the value of the cloned element deltaPT.
                                clonedChild.FirstChild.InnerText = Convert.ToString(argValue);
                            }
                            // Add back this new node into the deltaPT.
                            m_deltaPT.DocumentElement.AppendChild(clonedChild);
                        }
                        else
                        {
                            // Since you didnot find this node in the original print ticket, we need to find this node
                            // in the print capabilities and get the virgin values from there. This is almost exactly
                            // same as above. Except the xpath string has changed, so it fetches something slightly different.
                            // So the code produced was exactly similar and has been given below.

                            // This is not the node from the current print ticket to be precise. 
                            // We need to search for the printcapabilities node first, add it to the delta printticket and then
                            // update the value.
                            String tempXPath = String.Format("//psf:ParameterDef [@name='{0}' or substring-after(@name,':')='{0}']", argPropName);
                            // Last resort, for parameters missing from the source ticket. The
                            // capabilities' ParameterDef supplies the full name, and its
                            // DefaultValue property supplies a value element to copy.
                            XmlNode parentParamDefNode = m_pc.DocumentElement.SelectSingleNode(tempXPath, m_nsManager);

                            tempXPath = String.Format("//psf:ParameterDef [@name='{0}' or substring-after(@name,':')='{0}']/psf:Property [@name='psf:DefaultValue']/psf:Value", argPropName);
                            XmlNode defaultValueNode = m_pc.DocumentElement.SelectSingleNode(tempXPath, m_nsManager);   // query the Print Capabilities for the default node.

                            // Without a default value in the capabilities nothing is added, and
                            // the change is not recorded.
                            if (defaultValueNode != null)
                            {
                                // We need to make the node in the print ticket. Since we know what needs to be there, i will use that.
                                XmlNode paramInitNode = m_deltaPT.CreateNode(XmlNodeType.Element, argElementName, PrintSchemaNamespace.Psf);
                                if (paramInitNode != null)
                                {
                                    XmlNode attribute = m_deltaPT.CreateNode(XmlNodeType.Attribute, "name", null);
                                    attribute.Value = parentParamDefNode.Attributes["name"].Value;
                                    paramInitNode.Attributes.SetNamedItem(attribute);
                                    // The default Value element is cloned and imported so it keeps
                                    // its attributes, such as its xsi:type. Its text is then
                                    // overwritten with the new value.
                                    XmlElement cloned = (XmlElement)defaultValueNode.CloneNode(true);
                                    XmlNode clonedNode = m_deltaPT.ImportNode(cloned, true);
                                    paramInitNode.AppendChild(clonedNode);
                                    paramInitNode.FirstChild.InnerText = Convert.ToString(argValue);
                                    // Now append this node to the delta print ticket.
                                    m_deltaPT.DocumentElement.AppendChild(paramInitNode);
                                }
                            }

                        }
                    }
                    else
                    {
                        // The node exists in either the original ptr or the delta ptr and found properly.
                        parentNode.FirstChild.InnerText = Convert.ToString(argValue);        // Parent refers to the ParameterDef
                    }
                    // Parameter changes never reach the feature code below.
                    return;     // We are done with the parameter ref option.
                }
            }
            #endregion

            #region If its CopyCount Value Change
            // Reached only by events not handled above whose name contains CopyCount. Sets through
            // the CopyCount property go through SetParameter and take the parameter branch
            // instead.
            if(argPropName.Contains("CopyCount"))            // COPY COUNT part 
            {
                String xPathStr = String.Format("//psf:ParameterInit [@name='{0}']", JobCopiesAllDocuments);
                XmlNode parentNode = m_deltaPT.DocumentElement.SelectSingleNode(xPathStr, m_nsManager);
                if (parentNode == null)
                {
                    // Copy Value not found in delta. Query original
                    parentNode = m_pt.SelectSingleNode(xPathStr, m_nsManager);
                    // Unlike the parameter branch, there is no fallback to the capabilities here.
                    // If the source ticket lacks the node, nothing is added.
                    if (parentNode != null)
                    {
                        // Cloning the original print ticket.
                        XmlNode clonedChild = m_deltaPT.ImportNode(parentNode, true);
                        if (clonedChild != null)
                        {
                            // Set the value of the cloned element deltaPT.
                            clonedChild.FirstChild.InnerText = Convert.ToString(CopyCount);
                        }
                        // Add back this new node into the deltaPT.
                        m_deltaPT.DocumentElement.AppendChild(clonedChild);
                    }
                }
                else
                {
                    // The node exists in either the original ptr or the delta ptr and found properly.
                    parentNode.FirstChild.InnerText = Convert.ToString(CopyCount);        // Parent refers to the ParameterDef
                }
                // Returning here keeps copy-count events away from the FeatureOption cast below.
                return;     // everything is taken care of.
            }
            #endregion
            // Every remaining event must come from a FeatureOption. An event from any other sender
            // throws InvalidCastException here.
            FeatureOption argFo = (FeatureOption)sender;                // This is the FeatureOption broadcasting the change, A feature/option/featureoption 
            XmlNode scoredProperty = null;                              // The scoredProperty that has been modified
            XmlNode optionNode = null;                                  // The OPTION node , ie a psf <psf:Option> node.
            // A detached clone of the wrapper's Feature node is rebuilt as the replacement, so the
            // source ticket itself is left untouched.
            XmlNode featureNode = argFo.FeatureNode.Clone();        // The feature node that has been modified.

            // Modify the featureNode to contain ONLY the sender FeatureOption value.

            #region Remove all the property nodes here
            bool bIsChild = false;
            String parentFeatName = null;
            // A Feature nested inside another Feature is a sub-feature. Its parent's name is kept
            // so the replacement can be placed inside the parent in the delta.
            if (argFo != null && argFo.FeatureNode != null && argFo.FeatureNode.ParentNode != null &&
                argFo.FeatureNode.ParentNode.Name == "psf:Feature")           // the sender is a lower level feature. So we need the parent too.   
            {
                bIsChild = true;
                parentFeatName = argFo.FeatureNode.ParentNode.Attributes["name"].Value;
            }

            String featName = featureNode.Attributes["name"].Value;    // narrow it down
            String xPathQueryForFeatureDef = null;              // Do this for later.

            // A property name containing 'psf:ScoredProperty' is an XPath to that node rather than
            // an option name.
            if (argPropName.Contains("psf:ScoredProperty"))     // The modified property is a scored property 
            {
                // we have to find the node 
                scoredProperty = m_deltaPT.DocumentElement.SelectSingleNode(argPropName, m_nsManager);
                if (scoredProperty != null)
                {
                    UpdateScoredPropertyValue(argFo, scoredProperty);
                    ////////////////////////////////////////////////////
                    // All done, so return
                    ////////////////////////////////////////////////////
                    return;
                }

                // The scored property was not part of the delta print ticket. We will query the minimum print ticket to get the
                // Scored Property node and proceed from there..
                scoredProperty = m_pc.DocumentElement.SelectSingleNode(argPropName, m_nsManager);

                if (scoredProperty == null)
                {
                    // As previous, this is just a closure because the Set methods take care of this. But to avoid an exception,
                    // wont throw the exception now.
                    return;
                }
                // A null value from the wrapper means there is nothing to record for this scored
                // property.
                if (argFo.GetScoredProperty(scoredProperty.Attributes["name"].Value) == null)
                {
                    // The feature option holds no value for this scored property.
                    return;
                }
                // so if we are here, we have found the Scored Property we are looking for. This means that the requirement of
                // Adding the node to deltaPT still remains,
                // In the Minimum Print Ticket usually, the parent is the OPTION.
                // Eg. there is a node <psf:Option name="psk:Draft">
                // and inside it there is a node. We may end up searching the whole of delta print ticket for the ScoredProperty
                // psf:ScoredProperty name="JobDegradationLimitCost" and the tags above it. We dont know the exact feature name
                // and all those, so I thought the only thing we need to worry about is the <psf:Option> node. Provided we add the
                // option node, it will automatically be taken care of during the datamerge operation.

                if (scoredProperty.ParentNode.Name == "psf:Option")
                {
                    // The owning psf:Option from the capabilities becomes optionNode and is copied
                    // into the feature below like a selected option. A ScoredProperty under any
                    // other parent is not recorded.
                    optionNode = scoredProperty.ParentNode;
                }
                else
                {
                    // The nextofkin tag is not the option node. We need to search the minimum print ticket to find this tag,
                    // take the next of kin from there and add it to the deltaPT.
                    // Currently not required by us, so returning.
                    return;
                }
            }
            else    // The scored issue is settled. The wierd named option node is settled. So remove all the option nodes !
            {
                // My initial plan was to keep the option node in the feature and just remove all the featureoption properties 
                // and the property node. But by removing the option, we are making it easier to understand.
                // So there will only be ONE FeatureOption in every feature. That is what this code is for.
                int nextofkin = 0;
                // The argFo.name is the same as featurename
                if (!PrintTicketHelper.IsQualifiedName(featName))
                {
                    // Unqualified feature name: contains() match, so 'PageMediaSize' also finds
                    // 'psk:PageMediaSize'.
                    xPathQueryForFeatureDef = String.Format("//psf:Feature [contains(@name, '{0}')]", featName);
                }
                else
                {
                    // Qualified feature name: exact match, recorded as bit 1 of nextofkin.
                    xPathQueryForFeatureDef = String.Format("//psf:Feature [@name='{0}']", featName);
                    nextofkin = 1;      // This means the feature was qualified.
                }

                // Check for the nextof kin here.
                if (!PrintTicketHelper.IsQualifiedName(argPropName))
                {
                    // The option step is appended, so the query returns psf:Option nodes under the
                    // matching features, not the features themselves.
                    xPathQueryForFeatureDef += String.Format(" /psf:Option [contains(@name, '{0}')]", argPropName);
                }
                else
                {
                    xPathQueryForFeatureDef += String.Format(" /psf:Option[@name='{0}']", argPropName);
                    // Bit 2 marks a qualified option name, so the value 3 means both names are
                    // matched exactly.
                    nextofkin |= 2 ;        // This means the option was qualified
                }
                // The xpath should support 
                if(nextofkin == 3)        // The option and the feature are qualified
                {
                    // Both exact: the first matching option in the capabilities is taken directly.
                    optionNode = m_pc.DocumentElement.SelectSingleNode(xPathQueryForFeatureDef, m_nsManager);
                }
                else        // We found some where that the prefixes are "qualified"
                {
                    // Either the feature was unqualified or the option is not qualified. The normal thing is to use
                    // the contains function of xpath, but sometimes that goes for a toss.
                    // In that case we need to use some programming.
                    // Search all the matching features
                    foreach (XmlNode feat in m_pc.DocumentElement.SelectNodes(xPathQueryForFeatureDef, m_nsManager))
                    {
                        // Compare the feature name from the name attribute with the desired feature name. Also check for wildcard here
                        // if the desired featurename is qualified with "psk:...". so we dont select "ns0000:JobDegradationLimitCost".
                        // But if the desired feature name is unqualified, then select "ns0000:JobDegradationLimitCost" or whatever else that matches.
                        XmlNode foundFeatureName = feat.Attributes.GetNamedItem("name");
                        // Each candidate is a psf:Option; its name attribute is compared with the
                        // option name from the event.
                        if (foundFeatureName != null)
                        {
                            // A match needs the names to be equal, or equal after the first ':' on
                            // each side. Example: 'Draft' against 'psk:Draft'. IndexOf(':') is -1
                            // on 'Draft', so Substring(0) keeps 'Draft', and 'psk:Draft' also
                            // gives 'Draft', so they match.
                            string finalFeatureName = foundFeatureName.Value;

                            // point 1:  if we got the right feature and the right option 
                            // point 2: If the name is "x:Name" format, just compare the part after ":" and
                            if ( finalFeatureName == argPropName || 
                                 finalFeatureName.Substring(finalFeatureName.IndexOf(':') + 1) == argPropName.Substring(argPropName.IndexOf(':')+1) )
                            {
                                // This is when we found it either point 1 or 2
                                optionNode = feat;
                                // The first matching option wins.
                                break;
                            }
                        }
                    }
                }
                
                // If the capabilities offer no such option, the change is not recorded.
                if (optionNode == null)
                {
                    // The node was not found in the PrintCapabilities. So just return.
                    return;
                }
            }

            // So at this point, everything is fine. So the next step is to create the node.
            // good idea to empty the feature node here.
            while (featureNode.FirstChild != null)
            {
                // Every child of the cloned feature is removed, so the copy ends up holding only
                // the one option added below. Sub-features and other options from the source are
                // left out.
                featureNode.RemoveChild(featureNode.FirstChild);
            }
            // All the child features are removed.
            // Now clone the featureOption node and then remove all the property nodes in the featureOption.
            XmlNode clonee = optionNode.CloneNode(true);
            //REmove the constrained attrib from this node always.
            ((XmlElement)clonee).RemoveAttribute("constrained");
            // Walks the option's children: psf:Property nodes are removed and ScoredProperty
            // values are refreshed from the wrapper. The 'constrained' attribute was removed just
            // before, so the delta never carries it.
            XmlNode child = clonee.FirstChild;
            while (child != null)
            {
                if (child.Name == "psf:Property")
                {
                    // The next sibling is saved first, because RemoveChild detaches the child and
                    // its NextSibling then becomes null.
                    XmlNode tempChild = child.NextSibling;
                    clonee.RemoveChild(child);
                    child = tempChild;
                    continue;
                }
                else if (child.Name == "psf:ScoredProperty")
                {
                    //Scored Property
                    //Updated the item (if it exists in delta print ticket)
                    object objUpdatedValue = argFo.GetScoredProperty(child.Attributes["name"].Value);
                    // Need to handle the find value here. Just add it after the next node
                    if (child.FirstChild.Name == "psf:ParameterRef")
                    {
                        // The value lives in a separate ParameterInit at the root. It is found by
                        // exact name in the delta, or else copied from the source ticket. The
                        // option keeps its reference unchanged.
                        String paraName = child.FirstChild.Attributes["name"].Value;
                        String xPathStr = String.Format("//psf:ParameterInit [@name='{0}']", paraName);
                        XmlNode parentNode;
                        parentNode = m_deltaPT.DocumentElement.SelectSingleNode(xPathStr, m_nsManager);           // query the deltaPT for the value

                        if (parentNode == null)
                        {
                            // UPDATE the property in deltaPT.
                            parentNode = m_pt.SelectSingleNode(xPathStr, m_nsManager);    // No parent node in deltaPT

                            if (parentNode != null)
                            {
                                // Cloning the original print ticket.
                                XmlNode clonedChild = m_deltaPT.ImportNode(parentNode, true);
                                // A null value still copies the source ParameterInit unchanged
                                // into the delta.
                                if (objUpdatedValue != null && clonedChild != null)
                                {
                                    // Set the value of the cloned element deltaPT.
                                    clonedChild.FirstChild.InnerText = Convert.ToString(objUpdatedValue);
                                }
                                // Add back this new node into the deltaPT.
                                m_deltaPT.DocumentElement.AppendChild(clonedChild);

                            }
                        }
                        else
                        {
                            //We have already cloned the node to delta, so update it.
                            if (objUpdatedValue != null)
                            {
                                // UPDATE the property in deltaPT.
                                parentNode.FirstChild.InnerText = Convert.ToString(objUpdatedValue);        // Parent refers to the ParameterDef
                            }

                        }

                    }
                    else if (child.FirstChild.Name == "psf:Value")
                    {
                        if(objUpdatedValue != null)
                        {
                            // Inline value, changed on the clone, which is imported into the
                            // feature next.
                            child.FirstChild.InnerText = Convert.ToString(objUpdatedValue);
                        }
                    }
                }
                child = child.NextSibling;
            }
            // Append the options into the feature
            featureNode.AppendChild(featureNode.OwnerDocument.ImportNode(clonee, true));    // import this node because if its a shallow copy an exception may be thrown
            // The option was imported into the feature's document because the clone came from the
            // capabilities document. From here the feature goes into the delta, either inside its
            // parent feature or at the root.
            if (bIsChild)
            {
                if (parentFeatName == null)
                {
                    return;
                }
                /* Search for the parent feature in the deltaPT*/
                //<psf:Feature xsi:type="psf:ParameterInitDef" name="ns0000:JobCcdChoice">
                xPathQueryForFeatureDef = String.Format("//psf:Feature [@name='{0}']", parentFeatName);
                // The parent feature is looked up by exact name in the delta only. If the delta
                // has no parent feature, the sub-feature change is not recorded.
                XmlNode parentFeatNode = m_deltaPT.DocumentElement.SelectSingleNode(xPathQueryForFeatureDef, m_nsManager);
                // Mow we need to see if the featureNode has the childFeatureNode,
                // if so we need to remove it. And then append the new featureNode.
                if (parentFeatNode != null)
                {
                    /* Look for the existing child node to remove. */
                    xPathQueryForFeatureDef = String.Format(".//psf:Feature [contains(@name,'{0}')]", featName);
                    // contains() within the parent, so an existing copy of the sub-feature is
                    // replaced rather than duplicated.
                    XmlNode childNode = parentFeatNode.SelectSingleNode(xPathQueryForFeatureDef, m_nsManager);
                    if (childNode != null)
                    {
                        parentFeatNode.ReplaceChild(m_deltaPT.ImportNode(featureNode, true), childNode);
                    }
                    else
                    {
                        //child node is not there, add new child node.
                        parentFeatNode.AppendChild(m_deltaPT.ImportNode(featureNode, true));
                    }
                }

            }
            else
            {
                /* featureList are all Parent features. Dont have to find the parent, just add it.
                   If any node needs removing, then cancatenate this node to the node in delta PT */

                xPathQueryForFeatureDef = String.Format("//psf:Feature [contains(@name,'{0}')]", featName);

                // Root-level features are matched with contains() on the name, and any earlier
                // copy is replaced, so each feature appears once. The first match in document
                // order is the one replaced.
                XmlNode foundFeatureNode = m_deltaPT.DocumentElement.SelectSingleNode(xPathQueryForFeatureDef, m_nsManager);

                if (foundFeatureNode != null)
                {
                    // Feature Node already Exists, just replace it.
                    m_deltaPT.DocumentElement.ReplaceChild(m_deltaPT.ImportNode(featureNode, true), foundFeatureNode);
                }
                else
                {
                    // Just add the node in question to the end of the xml. 
                    m_deltaPT.DocumentElement.AppendChild(m_deltaPT.ImportNode(featureNode, true));
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Gets the delta print ticket.
        /// </summary>
        public System.Printing.PrintTicket DeltaPrintTicket
        {
            get
            {
                // Null until the first change is recorded. MergeAndValidate then passes null as
                // the delta.
                if (m_deltaPT == null)
                {
                    return null;
                }
                // A new stream and PrintTicket are built on every get, so an instance already
                // returned does not see later changes.
                MemoryStream me = new MemoryStream();
                m_deltaPT.Save(me);
                me.Position = 0;
                return new System.Printing.PrintTicket(me);
            }
        }

        #region Intialize Features

        /// <summary>
        /// Gets the Feature Node. This looks up the current print ticket to return the requested Feature Node in the Xml Document.
        /// </summary>
        /// <typeparam name="TFeature">The type of FeatureOption that is expected</typeparam>
        /// <param name="xPath">The xPath query that will exacltl locate the FeatureOption Node.</param>
        /// <param name="featureName">The name of the feature. Used when there are lots of options that get fetched for the xpath</param>
        /// <param name="nms">THe feature's namespace as in the cpabilities file</param>
        /// <returns></returns>
        public TFeature GetFeature<TFeature>(string xPath, string featureName, string nms) where TFeature : FeatureOption, new()
        {
            // After construction Init has already loaded the ticket; this covers a missing
            // document.
            if (m_pt == null)
            {
                m_pt = new XmlDocument();
                m_pt.Load(m_stream);
                m_nsManager = new XmlNamespaceManager(m_pt.NameTable);
                PrintTicketHelper.AddNamespace(m_pt.DocumentElement, m_nsManager);
            }

            XmlNodeList nodeList = null;
            if (xPath != null)
            {
                // Runs against the source ticket only and never consults the delta, so the wrapper
                // sees values from before any uncommitted change.
                nodeList = m_pt.SelectNodes(xPath, m_nsManager);
            }

            XmlNode foundNode = null;
            // Several matches are narrowed by name, testing each node in order against the
            // qualified name and then by local name. The first node passing either test wins: with
            // 'ns0000:JobInputBin' before 'psk:JobInputBin', the first is chosen even when the
            // qualified name is 'psk:JobInputBin'.
            if (nodeList != null && nodeList.Count > 1)
            {
                if (nms != null && featureName != null)
                {
                    String qualifiedFeatureName = PrintTicketHelper.GetQualifiedName(featureName, nms, m_nsManager);
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        if (qualifiedFeatureName != null && qualifiedFeatureName == nodeList[i].Attributes["name"].Value)
                        {
                            foundNode = nodeList[i];
                            break;
                        }
                        //otherwise use legacy matching
                        if (PrintTicketHelper.GetLocalName(nodeList[i].Attributes["name"].Value) == featureName)
                        {
                            foundNode = nodeList[i];
                            break;
                        }
                    }
                }
                else
                {
                    // Without both a name and a namespace, the first match is used.
                    foundNode = nodeList[0];
                }
            }
            else if (nodeList.Count == 1)
            {
                foundNode = nodeList[0];
            }

            if (foundNode == null)
            {
                String xPathFeature = PrintTicketHelper.GetxPathQueryForFeatureNode(featureName, nms, m_nsManager);

                // When no node matched by name, the feature-specific query is used, giving null
                // when the ticket has no such feature.
                foundNode = m_pt.SelectSingleNode(xPathFeature, m_nsManager);
                if (foundNode == null)
                {
                    // The tag doesnot exist in the current print ticket. Delta ticket will
                    // handle this situation. So just return null. The Setter and Getter functions check for null.
                    return null;
                }
            }

            // Each call builds a new wrapper with a new subscription. The caching properties limit
            // this to one wrapper per feature until ResetProperties runs.
            TFeature feature = new TFeature();
            feature.Init(foundNode, m_nsManager, this);
            // Changes made through the wrapper reach the delta through this handler, with the
            // wrapper as sender.
            feature.PropertyChanged += new PropertyChangedEventHandler(UpdateDeltaPrintTicket);
            return feature;
        }


        #region Feature Getters

        /// <summary>
        /// Gets PageMediasize' FeatureNode.
        /// </summary>
        public PageMediaSize PageMediaSize
        {
            get
            {
                // While the feature is absent from the ticket the lookup repeats on each get. A
                // null result tells the caller the ticket has no such feature.
                if (_pageMediaSize == null)
                {
                    _pageMediaSize = GetFeature<PageMediaSize>(PageMediaSize.xPath, PageMediaSize.FeatureName, PageMediaSize.FeatureNamespace);
                }
                return _pageMediaSize;
            }
            private set { _pageMediaSize = value; }
        }

        /// <summary>
        /// Gets PageOutputMediaSize
        /// </summary>
        public PageOutputMediaSize PageOutputMediaSize
        {
            get
            {
                if (_pageOutputMediaSize == null)
                {
                    _pageOutputMediaSize = GetFeature<PageOutputMediaSize>(PageOutputMediaSize.xPath, PageOutputMediaSize.FeatureName, PageOutputMediaSize.FeatureNamespace);
                }
                return _pageOutputMediaSize;
            }
            private set { _pageOutputMediaSize = value; }
        }

        /// <summary>
        /// Gets PageMeidaType' FeatureNode.
        /// </summary>
        public PageMediaType PageMediaType
        {
            get
            {
                if (_pageMediaType == null)
                {
                    _pageMediaType = GetFeature<PageMediaType>(PageMediaType.xPath, PageMediaType.FeatureName, PageMediaType.FeatureNamespace);
                }
                return _pageMediaType;
            }
            private set { _pageMediaType = value; }
        }

        /// <summary>
        /// Gets PageBorderless' FeatureNode.
        /// </summary>
        public PageBorderless PageBorderless
        {
            get
            {
                if (_pageBorderless == null)
                {
                    _pageBorderless = GetFeature<PageBorderless>(PageBorderless.xPath, PageBorderless.FeatureName, PageBorderless.FeatureNamespace);
                }
                return _pageBorderless;
            }
            private set { _pageBorderless = value; }
        }

        /// <summary>
        /// Gets PageOrientation' FeatureNode.
        /// </summary>
        public PageOrientation PageOrientation
        {
            get
            {
                if (_pageOrientation == null)
                {
                    _pageOrientation = GetFeature<PageOrientation>(PageOrientation.xPath, PageOrientation.FeatureName, PageOrientation.FeatureNamespace);
                }
                return _pageOrientation;
            }
            set
            {
                // Only the cache is replaced. The assigned wrapper's option is recorded through
                // that wrapper's own change events, not here.
                _pageOrientation = value;

                // A fresh wrapper is fetched each time, which adds one more subscription to
                // UpdateDeltaPrintTicket.
                JobHoldApplicationRotate90 jobHaRo = GetFeature<JobHoldApplicationRotate90>(JobHoldApplicationRotate90.xPath, JobHoldApplicationRotate90.FeatureName, JobHoldApplicationRotate90.FeatureNamespace);

                // Need to switch off, cause Rotate90_Left will do the job.
                if (jobHaRo != null)
                {
                    // Turning this OFF records a JobHoldApplicationRotate90 change in the delta.
                    jobHaRo.Option = HoldApplicationRotate90.OFF;
                }
            }
        }

        /// <summary>
        /// Gets PageOrientation' FeatureNode.
        /// </summary>
        public OrientationExOption PageOrientationEx
        {
            get
            {
                // Unknown is returned when the ticket has no PageOrientation feature.
                OrientationExOption exOption = OrientationExOption.Unknown;

                // Fresh wrappers are used instead of the caches, and all values come from the
                // source ticket.
                PageOrientation pageOrientation = GetFeature<PageOrientation>(PageOrientation.xPath, PageOrientation.FeatureName, PageOrientation.FeatureNamespace);

                if (pageOrientation != null)
                {
                    if (pageOrientation.Option == OrientationOption.Portrait)
                    {
                        // No other alternative in this mode.
                        exOption = OrientationExOption.Portrait;
                    }
                    else // Landscape 
                    {
                        // Any option other than Portrait is treated as landscape. Without a
                        // PageRotate90Left feature the result is LandscapeR90, and
                        // JobHoldApplicationRotate90 is not checked.
                        PageRotate90Left pageRotate90Left = GetFeature<PageRotate90Left>(PageRotate90Left.xPath, PageRotate90Left.FeatureName, PageRotate90Left.FeatureNamespace);

                        if (pageRotate90Left == null)
                        {
                            exOption = OrientationExOption.LandscapeR90;
                        }
                        else
                        {
                            if (pageRotate90Left.Option == Rotate90LeftOption.ON)
                            {
                                exOption = OrientationExOption.LandscapeL90;
                            }
                            else
                            {
                                exOption = OrientationExOption.LandscapeR90;
                            }

                            // The hold check runs after the rotation check and overrides it. With
                            // Rotate90Left ON but the hold feature missing or OFF, the result is
                            // LandscapeNotSpecified, not LandscapeL90.
                            JobHoldApplicationRotate90 jobHaRo = GetFeature<JobHoldApplicationRotate90>(JobHoldApplicationRotate90.xPath, JobHoldApplicationRotate90.FeatureName, JobHoldApplicationRotate90.FeatureNamespace);

                            // If JobHoldApplicationRotate90 exists, and set to OFF/Not set.
                            // We need to note both settings are for unspecified model. Because JobHoldApplicationRotate90 default setting in Windows DEvmode is OFF. 
                            if (jobHaRo == null || jobHaRo.Option == HoldApplicationRotate90.OFF)
                            {
                                exOption = OrientationExOption.LandscapeNotSpecified;
                            }
                        }
                    }
                }

                return exOption;
            }
            set
            {
                // All three wrappers are fetched up front. PageOrientation is used without a null
                // check, so the ticket must contain that feature.
                PageOrientation pageOrientation = GetFeature<PageOrientation>(PageOrientation.xPath, PageOrientation.FeatureName, PageOrientation.FeatureNamespace);
                PageRotate90Left pageRotate90Left = GetFeature<PageRotate90Left>(PageRotate90Left.xPath, PageRotate90Left.FeatureName, PageRotate90Left.FeatureNamespace);
                JobHoldApplicationRotate90 jobHaRo = GetFeature<JobHoldApplicationRotate90>(JobHoldApplicationRotate90.xPath, JobHoldApplicationRotate90.FeatureName, JobHoldApplicationRotate90.FeatureNamespace);

                if (jobHaRo != null)
                {
                    // The hold is set ON for every choice first, and only LandscapeNotSpecified
                    // turns it back OFF. After a commit, the getter therefore reads the other
                    // landscape choices back as R90 or L90.
                    jobHaRo.Option = HoldApplicationRotate90.ON;
                }

                switch (value)
                {
                    case OrientationExOption.LandscapeR90:
                        // Round trip: LandscapeR90 gives Landscape, Rotate90Left OFF and hold ON,
                        // which the getter reads back as LandscapeR90 once committed.
                        pageOrientation.Option = OrientationOption.Landscape;
                        if (pageRotate90Left != null)
                        {
                            pageRotate90Left.Option = Rotate90LeftOption.OFF;
                        }
                        break;

                    case OrientationExOption.LandscapeL90:
                        // LandscapeL90 gives Landscape, Rotate90Left ON and hold ON. Without a
                        // Rotate90Left feature the getter would later report LandscapeR90.
                        pageOrientation.Option = OrientationOption.Landscape;
                        if (pageRotate90Left != null)
                        {
                            pageRotate90Left.Option = Rotate90LeftOption.ON;
                        }
                        break;

                    case OrientationExOption.Portrait:
                        // Portrait leaves Rotate90Left as it was; the getter ignores that feature
                        // for portrait.
                        pageOrientation.Option = OrientationOption.Portrait;
                        break;

                    case OrientationExOption.LandscapeNotSpecified:
                        // Rotate90Left is left as it was. The getter reports LandscapeNotSpecified
                        // when that feature exists and LandscapeR90 when it does not.
                        pageOrientation.Option = OrientationOption.Landscape;

                        if (jobHaRo != null)
                        {
                            jobHaRo.Option = HoldApplicationRotate90.OFF;
                        }
                        break;

                    default:
                        // Any other value changes nothing except the hold, which was already set
                        // ON above.
                        break;
                }
            }
        }

        /// <summary>
        /// Gets PageRotate90Left' FeatureNode.
        /// </summary>
        public PageRotate90Left PageRotate90Left
        {
            get
            {
                if (_pageRotate90Left == null)
                {
                    _pageRotate90Left = GetFeature<PageRotate90Left>(PageRotate90Left.xPath, PageRotate90Left.FeatureName, PageRotate90Left.FeatureNamespace);
                }
                return _pageRotate90Left;
            }
            private set { _pageRotate90Left = value; }
        }

        /// <summary>
        /// Gets JobHoldApplicationRotate90' FeatureNode.
        /// </summary>
        public JobHoldApplicationRotate90 JobHoldApplicationRotate90
        {
            get
            {
                if (_jobHoldApplicationRotate90 == null)
                {
                    _jobHoldApplicationRotate90 = GetFeature<JobHoldApplicationRotate90>(JobHoldApplicationRotate90.xPath, JobHoldApplicationRotate90.FeatureName, JobHoldApplicationRotate90.FeatureNamespace);
                }
                return _jobHoldApplicationRotate90;
            }
            private set { _jobHoldApplicationRotate90 = value; }
        }

        /// <summary>
        /// Gets PageOutputQuality' FeatureNode.
        /// </summary>
        public PageOutputQuality PageOutputQuality
        {
            get
            {
                if (_pageOutputQuality == null)
                {
                    _pageOutputQuality = GetFeature<PageOutputQuality>(PageOutputQuality.xPath, PageOutputQuality.FeatureName, PageOutputQuality.FeatureNamespace);
                }
                return _pageOutputQuality;
            }
            private set { _pageOutputQuality = value; }
        }

        /// <summary>
        /// Gets PageScaling' FeatureNode.
        /// </summary>
        public PageScaling PageScaling
        {
            get
            {
                if (_pageScaling == null)
                {
                    _pageScaling = GetFeature<PageScaling>(PageScaling.xPath, PageScaling.FeatureName, PageScaling.FeatureNamespace);
                }
                return _pageScaling;
            }
            private set { _pageScaling = value; }
        }

        /// <summary>
        /// Gets DocumentCollate' FeatureNode.
        /// </summary>
        public DocumentCollate DocumentCollate
        {
            get
            {
                if (_documentCollate == null)
                {
                    _documentCollate = GetFeature<DocumentCollate>(DocumentCollate.xPath, DocumentCollate.FeatureName, DocumentCollate.FeatureNamespace);
                }
                return _documentCollate;
            }
            private set { _documentCollate = value; }
        }

        /// <summary>
        /// Gets JobBindAllDocuments' FeatureNode.
        /// </summary>
        public JobBindAllDocuments JobBindAllDocuments
        {
            get
            {
                if (_jobBindAllDocuments == null)
                {
                    _jobBindAllDocuments = GetFeature<JobBindAllDocuments>(JobBindAllDocuments.xPath, JobBindAllDocuments.FeatureName, JobBindAllDocuments.FeatureNamespace);
                }
                return _jobBindAllDocuments;
            }
            private set { _jobBindAllDocuments = value; }
        }

        /// <summary>
        /// Gets JobBooklet' FeatureNode.
        /// </summary>
        public JobBooklet JobBooklet
        {
            get
            {
                if (_jobBooklet == null)
                {
                    _jobBooklet = GetFeature<JobBooklet>(JobBooklet.xPath, JobBooklet.FeatureName, JobBooklet.FeatureNamespace);
                }
                return _jobBooklet;
            }
            private set { _jobBooklet = value; }
        }

        /// <summary>
        /// Gets JobBookletBlankPage' FeatureNode.
        /// </summary>
        public JobBookletBlankPage JobBookletBlankPage
        {
            get
            {
                if (_jobBookletBlankPage == null)
                {
                    _jobBookletBlankPage = GetFeature<JobBookletBlankPage>(JobBookletBlankPage.xPath, JobBookletBlankPage.FeatureName, JobBookletBlankPage.FeatureNamespace);
                }
                return _jobBookletBlankPage;
            }
            private set { _jobBookletBlankPage = value; }
        }

        /// <summary>
        /// Gets JobBookletBorder' FeatureNode.
        /// </summary>
        public JobBookletBorder JobBookletBorder
        {
            get
            {
                if (_jobBookletBorder == null)
                {
                    _jobBookletBorder = GetFeature<JobBookletBorder>(JobBookletBorder.xPath, JobBookletBorder.FeatureName, JobBookletBorder.FeatureNamespace);
                }
                return _jobBookletBorder;
            }
            private set { _jobBookletBorder = value; }
        }

        /// <summary>
        /// Gets JobBookletStapleSide' FeatureNode.
        /// </summary>
        public JobBookletStapleSide JobBookletStapleSide
        {
            get
            {
                if (_jobBookletStapleSide == null)
                {
                    _jobBookletStapleSide = GetFeature<JobBookletStapleSide>(JobBookletStapleSide.xPath, JobBookletStapleSide.FeatureName, JobBookletStapleSide.FeatureNamespace);
                }
                return _jobBookletStapleSide;
            }
            private set { _jobBookletStapleSide = value; }
        }

        /// <summary>
        /// Gets JobDuplexAllDocumentsContiguously' FeatureNode.
        /// </summary>
        public JobDuplexAllDocumentsContiguously JobDuplexAllDocumentsContiguously
        {
            get
            {
                if (_jobDuplex == null)
                {
                    _jobDuplex = GetFeature<JobDuplexAllDocumentsContiguously>(JobDuplexAllDocumentsContiguously.xPath, JobDuplexAllDocumentsContiguously.FeatureName, JobDuplexAllDocumentsContiguously.FeatureNamespace);
                }
                return _jobDuplex;
            }
            private set { _jobDuplex = value; }
        }

        /// <summary>
        /// Gets JobInputBin' FeatureNode.
        /// </summary>
        public JobInputBin JobInputBin
        {
            get
            {
                if (_jobInputBin == null)
                {
                    _jobInputBin = GetFeature<JobInputBin>(JobInputBin.xPath, JobInputBin.FeatureName, JobInputBin.FeatureNamespace);
                }
                return _jobInputBin;
            }
            private set { _jobInputBin = value; }
        }

        /// <summary>
        /// Gets JobLCPrintMode' FeatureNode.
        /// </summary>
        public JobLCPrintMode JobLCPrintMode
        {
            get
            {
                if (_jobLCPrintMode == null)
                {
                    _jobLCPrintMode = GetFeature<JobLCPrintMode>(JobLCPrintMode.xPath, JobLCPrintMode.FeatureName, JobLCPrintMode.FeatureNamespace);
                }
                return _jobLCPrintMode;
            }
            private set { _jobLCPrintMode = value; }
        }

        /// <summary>
        /// Gets JobLCPrintModeType' FeatureNode.
        /// </summary>
        public JobLCPrintModeType JobLCPrintModeType
        {
            get
            {
                if (_jobLCPrintModeType == null)
                {
                    _jobLCPrintModeType = GetFeature<JobLCPrintModeType>(JobLCPrintModeType.xPath, JobLCPrintModeType.FeatureName, JobLCPrintModeType.FeatureNamespace);
                }
                return _jobLCPrintModeType;
            }
            private set { _jobLCPrintModeType = value; }
        }

        /// <summary>
        /// Gets JobNUpAllDocumentsContiguously' FeatureNode.
        /// </summary>
        public JobNUpAllDocumentsContiguously JobNUpAllDocumentsContiguously
        {
            get
            {
                if (_jobNUpAllDocumentsContiguously == null)
                {
                    _jobNUpAllDocumentsContiguously = GetFeature<JobNUpAllDocumentsContiguously>(JobNUpAllDocumentsContiguously.xPath, JobNUpAllDocumentsContiguously.FeatureName, JobNUpAllDocumentsContiguously.FeatureNamespace);
                }
                return _jobNUpAllDocumentsContiguously;
            }
            private set { _jobNUpAllDocumentsContiguously = value; }
        }

        /// <summary>
        /// Gets JobPreview' FeatureNode.
        /// </summary>
        public JobPreview JobPreview
        {
            get
            {
                if (_jobPreview == null)
                {
                    _jobPreview = GetFeature<JobPreview>(JobPreview.xPath, JobPreview.FeatureName, JobPreview.FeatureNamespace);
                }
                return _jobPreview;
            }
            private set { _jobPreview = value; }
        }

        /// <summary>
        /// Gets JobDeviceLanguage' FeatureNode.
        /// </summary>
        public JobDeviceLanguage JobDeviceLanguage
        {
            get
            {
                if (_jobDeviceLanguage == null)
                {
                    _jobDeviceLanguage = GetFeature<JobDeviceLanguage>(JobDeviceLanguage.xPath, JobDeviceLanguage.FeatureName, JobDeviceLanguage.FeatureNamespace);
                }
                return _jobDeviceLanguage;
            }
            private set { _jobDeviceLanguage = value; }
        }

        /// <summary>
        /// Gets Page1BPPMode' FeatureNode.
        /// </summary>
        public Page1BPPMode Page1BPPMode
        {
            get
            {
                if (_page1BPPMode == null)
                {
                    _page1BPPMode = GetFeature<Page1BPPMode>(Page1BPPMode.xPath, Page1BPPMode.FeatureName, Page1BPPMode.FeatureNamespace);
                }
                return _page1BPPMode;
            }
            private set { _page1BPPMode = value; }
        }

        /// <summary>
        /// Gets PageAutoReduce' FeatureNode.
        /// </summary>
        public PageAutoReduce PageAutoReduce
        {
            get
            {
                if (_pageAutoReduce == null)
                {
                    _pageAutoReduce = GetFeature<PageAutoReduce>(PageAutoReduce.xPath, PageAutoReduce.FeatureName, PageAutoReduce.FeatureNamespace);
                }
                return _pageAutoReduce;
            }
            private set { _pageAutoReduce = value; }
        }

        /// <summary>
        /// Gets PagePoster' FeatureNode.
        /// </summary>
        public PagePoster PagePoster
        {
            get
            {
                if (_pagePoster == null)
                {
                    _pagePoster = GetFeature<PagePoster>(PagePoster.xPath, PagePoster.FeatureName, PagePoster.FeatureNamespace);
                }
                return _pagePoster;
            }
            private set { _pagePoster = value; }
        }

        /// <summary>
        /// Gets PageCartridge' FeatureNode.
        /// </summary>
        public PageCartridge PageCartridge
        {
            get
            {
                if (_pageCartridge == null)
                {
                    _pageCartridge = GetFeature<PageCartridge>(PageCartridge.xPath, PageCartridge.FeatureName, PageCartridge.FeatureNamespace);
                }
                return _pageCartridge;
            }
            private set { _pageCartridge = value; }
        }

        /// <summary>
        /// Gets PageDisabledmDefaultSource' FeatureNode.
        /// </summary>
        public PageDisabledmDefaultSource PageDisabledmDefaultSource
        {
            get
            {
                if (_pageDisabledmDefaultSource == null)
                {
                    _pageDisabledmDefaultSource = GetFeature<PageDisabledmDefaultSource>(PageDisabledmDefaultSource.xPath, PageDisabledmDefaultSource.FeatureName, PageDisabledmDefaultSource.FeatureNamespace);
                }
                return _pageDisabledmDefaultSource;
            }
            private set { _pageDisabledmDefaultSource = value; }
        }

        /// <summary>
        /// Gets PageHagakiAutoDuplexMode' FeatureNode.
        /// </summary>
        public PageHagakiAutoDuplexMode PageHagakiAutoDuplexMode
        {
            get
            {
                if (_pageHagakiAutoDuplexMode == null)
                {
                    _pageHagakiAutoDuplexMode = GetFeature<PageHagakiAutoDuplexMode>(PageHagakiAutoDuplexMode.xPath, PageHagakiAutoDuplexMode.FeatureName, PageHagakiAutoDuplexMode.FeatureNamespace);
                }
                return _pageHagakiAutoDuplexMode;
            }
            private set { _pageHagakiAutoDuplexMode = value; }
        }

        /// <summary>
        /// Gets PageHalftone' FeatureNode.
        /// </summary>
        public PageHalftone PageHalftone
        {
            get
            {
                if (_pageHalftone == null)
                {
                    _pageHalftone = GetFeature<PageHalftone>(PageHalftone.xPath, PageHalftone.FeatureName, PageHalftone.FeatureNamespace);
                }
                return _pageHalftone;
            }
            private set { _pageHalftone = value; }
        }

        /// <summary>
        /// Gets PageImageOptimizer' FeatureNode.
        /// </summary>
        public PageImageOptimizer PageImageOptimizer
        {
            get
            {
                if (_pageImageOptimizer == null)
                {
                    _pageImageOptimizer = GetFeature<PageImageOptimizer>(PageImageOptimizer.xPath, PageImageOptimizer.FeatureName, PageImageOptimizer.FeatureNamespace);
                }
                return _pageImageOptimizer;
            }
            private set { _pageImageOptimizer = value; }
        }

        /// <summary>
        /// Gets PageFormTrayAssign_InputBin' FeatureNode.
        /// </summary>
        public PageFormTrayAssign_InputBin PageFormTrayAssign_InputBin
        {
            get
            {
                if (_pageFormTrayAssign_InputBin == null)
                {
                    _pageFormTrayAssign_InputBin = GetFeature<PageFormTrayAssign_InputBin>(PageFormTrayAssign_InputBin.xPath, PageFormTrayAssign_InputBin.FeatureName, PageFormTrayAssign_InputBin.FeatureNamespace);
                }
                return _pageFormTrayAssign_InputBin;
            }
            private set { _pageFormTrayAssign_InputBin = value; }
        }

        /// <summary>
        /// Gets PageMediaTypeOfFormTrayAssign_1' FeatureNode.
        /// </summary>
        public PageMediaTypeOfFormTrayAssign_1 PageMediaTypeOfFormTrayAssign_1
        {
            get
            {
                if (_pageMediaTypeOfFormTrayAssign_1 == null)
                {
                    _pageMediaTypeOfFormTrayAssign_1 = GetFeature<PageMediaTypeOfFormTrayAssign_1>(PageMediaTypeOfFormTrayAssign_1.xPath, PageMediaTypeOfFormTrayAssign_1.FeatureName, PageMediaTypeOfFormTrayAssign_1.FeatureNamespace);
                }
                return _pageMediaTypeOfFormTrayAssign_1;
            }
            private set { _pageMediaTypeOfFormTrayAssign_1 = value; }
        }

        /// <summary>
        /// Gets PageMediaTypeOfFormTrayAssign_2' FeatureNode.
        /// </summary>
        public PageMediaTypeOfFormTrayAssign_2 PageMediaTypeOfFormTrayAssign_2
        {
            get
            {
                if (_pageMediaTypeOfFormTrayAssign_2 == null)
                {
                    _pageMediaTypeOfFormTrayAssign_2 = GetFeature<PageMediaTypeOfFormTrayAssign_2>(PageMediaTypeOfFormTrayAssign_2.xPath, PageMediaTypeOfFormTrayAssign_2.FeatureName, PageMediaTypeOfFormTrayAssign_2.FeatureNamespace);
                }
                return _pageMediaTypeOfFormTrayAssign_2;
            }
            private set { _pageMediaTypeOfFormTrayAssign_2 = value; }
        }

        /// <summary>
        /// Gets PageMediaTypeOfFormTrayAssign_3' FeatureNode.
        /// </summary>
        public PageMediaTypeOfFormTrayAssign_3 PageMediaTypeOfFormTrayAssign_3
        {
            get
            {
                if (_pageMediaTypeOfFormTrayAssign_3 == null)
                {
                    _pageMediaTypeOfFormTrayAssign_3 = GetFeature<PageMediaTypeOfFormTrayAssign_3>(PageMediaTypeOfFormTrayAssign_3.xPath, PageMediaTypeOfFormTrayAssign_3.FeatureName, PageMediaTypeOfFormTrayAssign_3.FeatureNamespace);
                }
                return _pageMediaTypeOfFormTrayAssign_3;
            }
            private set { _pageMediaTypeOfFormTrayAssign_3 = value; }
        }

        /// <summary>
        /// Gets PageOperationOfICCProfileType' FeatureNode.
        /// </summary>
        public PageOperationOfICCProfileType PageOperationOfICCProfileType
        {
            get
            {
                if (_pageOperationOfICCProfileType == null)
                {
                    _pageOperationOfICCProfileType = GetFeature<PageOperationOfICCProfileType>(PageOperationOfICCProfileType.xPath, PageOperationOfICCProfileType.FeatureName, PageOperationOfICCProfileType.FeatureNamespace);
                }
                return _pageOperationOfICCProfileType;
            }
            private set { _pageOperationOfICCProfileType = value; }
        }

        /// <summary>
        /// Gets PageOutputMediaSizeOfFormTrayAssign_1' FeatureNode.
        /// </summary>
        public PageOutputMediaSizeOfFormTrayAssign_1 PageOutputMediaSizeOfFormTrayAssign_1
        {
            get
            {
                if (_pageOutputMediaSizeOfFormTrayAssign_1 == null)
                {
                    _pageOutputMediaSizeOfFormTrayAssign_1 = GetFeature<PageOutputMediaSizeOfFormTrayAssign_1>(PageOutputMediaSizeOfFormTrayAssign_1.xPath, PageOutputMediaSizeOfFormTrayAssign_1.FeatureName, PageOutputMediaSizeOfFormTrayAssign_1.FeatureNamespace);
                }
                return _pageOutputMediaSizeOfFormTrayAssign_1;
            }
            private set { _pageOutputMediaSizeOfFormTrayAssign_1 = value; }
        }

        /// <summary>
        /// Gets PageOutputMediaSizeOfFormTrayAssign_2' FeatureNode.
        /// </summary>
        public PageOutputMediaSizeOfFormTrayAssign_2 PageOutputMediaSizeOfFormTrayAssign_2
        {
            get
            {
                if (_pageOutputMediaSizeOfFormTrayAssign_2 == null)
                {
                    _pageOutputMediaSizeOfFormTrayAssign_2 = GetFeature<PageOutputMediaSizeOfFormTrayAssign_2>(PageOutputMediaSizeOfFormTrayAssign_2.xPath, PageOutputMediaSizeOfFormTrayAssign_2.FeatureName, PageOutputMediaSizeOfFormTrayAssign_2.FeatureNamespace);
                }
                return _pageOutputMediaSizeOfFormTrayAssign_2;
            }
            private set { _pageOutputMediaSizeOfFormTrayAssign_2 = value; }
        }

        /// <summary>
        /// Gets PageOutputMediaSizeOfFormTrayAssign_3' FeatureNode.
        /// </summary>
        public PageOutputMediaSizeOfFormTrayAssign_3 PageOutputMediaSizeOfFormTrayAssign_3
        {
            get
            {
                if (_pageOutputMediaSizeOfFormTrayAssign_3 == null)
                {
                    _pageOutputMediaSizeOfFormTrayAssign_3 = GetFeature<PageOutputMediaSizeOfFormTrayAssign_3>(PageOutputMediaSizeOfFormTrayAssign_3.xPath, PageOutputMediaSizeOfFormTrayAssign_3.FeatureName, PageOutputMediaSizeOfFormTrayAssign_3.FeatureNamespace);
                }
                return _pageOutputMediaSizeOfFormTrayAssign_3;
            }
            private set { _pageOutputMediaSizeOfFormTrayAssign_3 = value; }
        }

        /// <summary>
        /// Gets PagePrintDataProcessingUnitType' FeatureNode.
        /// </summary>
        public PagePrintDataProcessingUnitType PagePrintDataProcessingUnitType
        {
            get
            {
                if (_pagePrintDataProcessingUnitType == null)
                {
                    _pagePrintDataProcessingUnitType = GetFeature<PagePrintDataProcessingUnitType>(PagePrintDataProcessingUnitType.xPath, PagePrintDataProcessingUnitType.FeatureName, PagePrintDataProcessingUnitType.FeatureNamespace);
                }
                return _pagePrintDataProcessingUnitType;
            }
            private set { _pagePrintDataProcessingUnitType = value; }
        }

        /// <summary>
        /// Gets PageReduceDataSizeMatchPort' FeatureNode.
        /// </summary>
        public PageReduceDataSizeMatchPort PageReduceDataSizeMatchPort
        {
            get
            {
                if (_pageReduceDataSizeMatchPort == null)
                {
                    _pageReduceDataSizeMatchPort = GetFeature<PageReduceDataSizeMatchPort>(PageReduceDataSizeMatchPort.xPath, PageReduceDataSizeMatchPort.FeatureName, PageReduceDataSizeMatchPort.FeatureNamespace);
                }
                return _pageReduceDataSizeMatchPort;
            }
            private set { _pageReduceDataSizeMatchPort = value; }
        }

        /// <summary>
        /// Gets PageReduceSpoolSize' FeatureNode.
        /// </summary>
        public PageReduceSpoolSize PageReduceSpoolSize
        {
            get
            {
                if (_pageReduceSpoolSize == null)
                {
                    _pageReduceSpoolSize = GetFeature<PageReduceSpoolSize>(PageReduceSpoolSize.xPath, PageReduceSpoolSize.FeatureName, PageReduceSpoolSize.FeatureNamespace);
                }
                return _pageReduceSpoolSize;
            }
            private set { _pageReduceSpoolSize = value; }
        }

        /// <summary>
        /// Gets PageRotate180' FeatureNode.
        /// </summary>
        public PageRotate180 PageRotate180
        {
            get
            {
                if (_pageRotate180 == null)
                {
                    _pageRotate180 = GetFeature<PageRotate180>(PageRotate180.xPath, PageRotate180.FeatureName, PageRotate180.FeatureNamespace);
                }
                return _pageRotate180;
            }
            private set { _pageRotate180 = value; }
        }

        /// <summary>
        /// Gets PageCancelSafetyPaperMargin' FeatureNode.
        /// </summary>
        public PageCancelSafetyPaperMargin PageCancelSafetyPaperMargin
        {
            get
            {
                if (_pageCancelSafetyPaperMargin == null)
                {
                    _pageCancelSafetyPaperMargin = GetFeature<PageCancelSafetyPaperMargin>(PageCancelSafetyPaperMargin.xPath, PageCancelSafetyPaperMargin.FeatureName, PageCancelSafetyPaperMargin.FeatureNamespace);
                }
                return _pageCancelSafetyPaperMargin;
            }
            private set { _pageCancelSafetyPaperMargin = value; }
        }

        /// <summary>
        /// Gets PageScannerHighSpeedCopyMode' FeatureNode.
        /// </summary>
        public PageScannerHighSpeedCopyMode PageScannerHighSpeedCopyMode
        {
            get
            {
                if (_pageScannerHighSpeedCopyMode == null)
                {
                    _pageScannerHighSpeedCopyMode = GetFeature<PageScannerHighSpeedCopyMode>(PageScannerHighSpeedCopyMode.xPath, PageScannerHighSpeedCopyMode.FeatureName, PageScannerHighSpeedCopyMode.FeatureNamespace);
                }
                return _pageScannerHighSpeedCopyMode;
            }
            private set { _pageScannerHighSpeedCopyMode = value; }
        }

        /// <summary>
        /// Gets PageVivid' FeatureNode.
        /// </summary>
        public PageVivid PageVivid
        {
            get
            {
                if (_pageVivid == null)
                {
                    _pageVivid = GetFeature<PageVivid>(PageVivid.xPath, PageVivid.FeatureName, PageVivid.FeatureNamespace);
                }
                return _pageVivid;
            }
            private set { _pageVivid = value; }
        }

        /// <summary>
        /// Gets PageOuputColor' FeatureNode.
        /// </summary>
        public PageOutputColor PageOuputColor
        {
            get
            {
                if (_pageOutputColor == null)
                {
                    _pageOutputColor = GetFeature<PageOutputColor>(PageOutputColor.xPath, PageOutputColor.FeatureName, PageOutputColor.FeatureNamespace);
                }
                return _pageOutputColor;
            }
            private set { _pageOutputColor = value; }
        }

        /// <summary>
        /// Gets PageDisableApplicationColorProfile' FeatureNode.
        /// </summary>
        public PageDisableApplicationColorProfile PageDisableApplicationColorProfile
        {
            get
            {
                if (_pageDisableApplicationColorProfile == null)
                {
                    _pageDisableApplicationColorProfile = GetFeature<PageDisableApplicationColorProfile>(PageDisableApplicationColorProfile.xPath, PageDisableApplicationColorProfile.FeatureName, PageDisableApplicationColorProfile.FeatureNamespace);
                }
                return _pageDisableApplicationColorProfile;
            }
            private set { _pageDisableApplicationColorProfile = value; }
        }

        /// <summary>
        /// Gets PageDisableApplicationICM' FeatureNode.
        /// </summary>
        public PageDisableApplicationICM PageDisableApplicationICM
        {
            get
            {
                if (_pageDisableApplicationICM == null)
                {
                    _pageDisableApplicationICM = GetFeature<PageDisableApplicationICM>(PageDisableApplicationICM.xPath, PageDisableApplicationICM.FeatureName, PageDisableApplicationICM.FeatureNamespace);
                }
                return _pageDisableApplicationICM;
            }
            private set { _pageDisableApplicationICM = value; }
        }

        /// <summary>
        /// Gets PageColorCorrection' FeatureNode.
        /// </summary>
        public PageColorCorrection PageColorCorrection
        {
            get
            {
                if (_pageColorCorrection == null)
                {
                    _pageColorCorrection = GetFeature<PageColorCorrection>(PageColorCorrection.xPath, PageColorCorrection.FeatureName, PageColorCorrection.FeatureNamespace);
                }
                return _pageColorCorrection;
            }
            private set { _pageColorCorrection = value; }
        }

        /// <summary>
        /// Gets PageDriverMatchingMode' FeatureNode.
        /// </summary>
        public PageDriverMatchingMode PageDriverMatchingMode
        {
            get
            {
                if (_pageDriverMatchingMode == null)
                {
                    _pageDriverMatchingMode = GetFeature<PageDriverMatchingMode>(PageDriverMatchingMode.xPath, PageDriverMatchingMode.FeatureName, PageDriverMatchingMode.FeatureNamespace);
                }
                return _pageDriverMatchingMode;
            }
            private set { _pageDriverMatchingMode = value; }
        }

        /// <summary>
        /// Gets PageICMRenderingIntent' FeatureNode.
        /// </summary>
        public PageICMRenderingIntent PageICMRenderingIntent
        {
            get
            {
                if (_pageICMRenderingIntent == null)
                {
                    _pageICMRenderingIntent = GetFeature<PageICMRenderingIntent>(PageICMRenderingIntent.xPath, PageICMRenderingIntent.FeatureName, PageICMRenderingIntent.FeatureNamespace);
                }
                return _pageICMRenderingIntent;
            }
            private set { _pageICMRenderingIntent = value; }
        }

        /// <summary>
        /// Gets PageColorManagement' FeatureNode.
        /// </summary>
        public PageColorManagement PageColorManagement
        {
            get
            {
                if (_pageColorManagment == null)
                {
                    _pageColorManagment = GetFeature<PageColorManagement>(PageColorManagement.xPath, PageColorManagement.FeatureName, PageColorManagement.FeatureNamespace);
                }
                return _pageColorManagment;
            }
            private set { _pageColorManagment = value; }
        }

        /// <summary>
        /// Gets PageDestinationColorProfile' FeatureNode.
        /// </summary>
        public PageDestinationColorProfile PageDestinationColorProfile
        {
            get
            {
                if (_pageDestinationColorProfile == null)
                {
                    _pageDestinationColorProfile = GetFeature<PageDestinationColorProfile>(PageDestinationColorProfile.xPath, PageDestinationColorProfile.FeatureName, PageDestinationColorProfile.FeatureNamespace);
                }
                return _pageDestinationColorProfile;
            }
            private set { _pageDestinationColorProfile = value; }
        }
        /// <summary>
        /// Gets PageDestinationColorProfileURIType' FeatureNode.
        /// </summary>
        public PageDestinationColorProfileURIType PageDestinationColorProfileURIType
        {
            get
            {
                if (_pageDestinationColorProfileURIType == null)
                {
                    _pageDestinationColorProfileURIType = GetFeature<PageDestinationColorProfileURIType>(PageDestinationColorProfileURIType.xPath, PageDestinationColorProfileURIType.FeatureName, PageDestinationColorProfileURIType.FeatureNamespace);
                }
                return _pageDestinationColorProfileURIType;
            }
            private set { _pageDestinationColorProfileURIType = value; }
        }
        /// <summary>
        /// Gets PagePatternPrint' FeatureNode.
        /// </summary>
        public PagePatternPrint PagePatternPrint
        {
            get
            {
                if (_patternPrint == null)
                {
                    _patternPrint = GetFeature<PagePatternPrint>(PagePatternPrint.xPath, PagePatternPrint.FeatureName, PagePatternPrint.FeatureNamespace);
                }
                return _patternPrint;
            }
            private set { _patternPrint = value; }
        }

        /// <summary>
        /// Gets PageCalibrationPatternPrint' FeatureNode.
        /// </summary>
        public PageCalibrationPatternPrint PageCalibrationPatternPrint
        {
            get
            {
                if (_calpatternPrint == null)
                {
                    _calpatternPrint = GetFeature<PageCalibrationPatternPrint>(PageCalibrationPatternPrint.xPath, PageCalibrationPatternPrint.FeatureName, PageCalibrationPatternPrint.FeatureNamespace);
                }
                return _calpatternPrint;
            }
            private set { _calpatternPrint = value; }
        }

        /// <summary>
        /// Gets PageClearCoat' FeatureNode.
        /// </summary>
        public PageClearCoat PageClearCoat
        {
            get
            {
                if (_clearCoat == null)
                {
                    _clearCoat = GetFeature<PageClearCoat>(PageClearCoat.xPath, PageClearCoat.FeatureName, PageClearCoat.FeatureNamespace);
                }
                return _clearCoat;
            }
            private set { _clearCoat = value; }
        }

        /// <summary>
        /// Gets PageClearCoatInvertForm' FeatureNode.
        /// </summary>
        public PageClearCoatInvertForm PageClearCoatInvertForm
        {
            get
            {
                if (_clearCoatInvertForm == null)
                {
                    _clearCoatInvertForm = GetFeature<PageClearCoatInvertForm>(PageClearCoatInvertForm.xPath, PageClearCoatInvertForm.FeatureName, PageClearCoatInvertForm.FeatureNamespace);
                }
                return _clearCoatInvertForm;
            }
            private set { _clearCoatInvertForm = value; }
        }

        /// <summary>
        /// Gets PageClearCoatApplyForm' FeatureNode.
        /// </summary>
        public PageClearCoatApplyForm PageClearCoatApplyForm
        {
            get
            {
                if (_clearCoatApplyForm == null)
                {
                    _clearCoatApplyForm = GetFeature<PageClearCoatApplyForm>(PageClearCoatApplyForm.xPath, PageClearCoatApplyForm.FeatureName, PageClearCoatApplyForm.FeatureNamespace);
                }
                return _clearCoatApplyForm;
            }
            private set { _clearCoatApplyForm = value; }
        }

        /// <summary>
        /// Gets PageClearCoatPattern' FeatureNode.
        /// </summary>
        public PageClearCoatPattern PageClearCoatPattern
        {
            get
            {
                if (_clearCoatPattern == null)
                {
                    _clearCoatPattern = GetFeature<PageClearCoatPattern>(PageClearCoatPattern.xPath, PageClearCoatPattern.FeatureName, PageClearCoatPattern.FeatureNamespace);
                }
                return _clearCoatPattern;
            }
            private set { _clearCoatPattern = value; }
        }

        /// <summary>
        /// Gets PageClearCoatInvertPattern' FeatureNode.
        /// </summary>
        public PageClearCoatInvertPattern PageClearCoatInvertPattern
        {
            get
            {
                if (_clearCoatInvPattern == null)
                {
                    _clearCoatInvPattern = GetFeature<PageClearCoatInvertPattern>(PageClearCoatInvertPattern.xPath, PageClearCoatInvertPattern.FeatureName, PageClearCoatInvertPattern.FeatureNamespace);
                }
                return _clearCoatInvPattern;
            }
            private set { _clearCoatInvPattern = value; }
        }
        /// <summary>
        /// Gets PageClearCoatPatternSize' FeatureNode.
        /// </summary>
        public PageClearCoatPatternSize PageClearCoatPatternSize
        {
            get
            {
                if (_clearCoatPatternSize == null)
                {
                    _clearCoatPatternSize = GetFeature<PageClearCoatPatternSize>(PageClearCoatPatternSize.xPath, PageClearCoatPatternSize.FeatureName, PageClearCoatPatternSize.FeatureNamespace);
                }
                return _clearCoatPatternSize;
            }
            private set { _clearCoatPatternSize = value; }
        }

        /// <summary>
        /// Gets PageDirectGrayscaleMode' FeatureNode.
        /// </summary>
        public PageDirectGrayscaleMode PageDirectGrayscaleMode
        {
            get
            {
                if (_pageDirectGrayscaleMode == null)
                {
                    _pageDirectGrayscaleMode = GetFeature<PageDirectGrayscaleMode>(PageDirectGrayscaleMode.xPath, PageDirectGrayscaleMode.FeatureName, PageDirectGrayscaleMode.FeatureNamespace);
                }
                return _pageDirectGrayscaleMode;
            }
            private set { _pageDirectGrayscaleMode = value; }
        }

        /// <summary>
        /// Gets PageToneType' FeatureNode.
        /// </summary>
        public PageToneType PageToneType
        {
            get
            {
                if (_pageToneType == null)
                {
                    _pageToneType = GetFeature<PageToneType>(PageToneType.xPath, PageToneType.FeatureName, PageToneType.FeatureNamespace);
                }
                return _pageToneType;
            }
            private set { _pageToneType = value; }
        }

        /// <summary>
        /// Gets JobRotate90' FeatureNode.
        /// </summary>
        public JobRotate90 JobRotate90
        {
            get
            {
                if (_jobRotate90 == null)
                {
                    _jobRotate90 = GetFeature<JobRotate90>(JobRotate90.xPath, JobRotate90.FeatureName, JobRotate90.FeatureNamespace);
                }
                return _jobRotate90;
            }
            private set { _jobRotate90 = value; }
        }

        /// <summary>
        /// Gets JobRollWidth' FeatureNode.
        /// </summary>
        public JobRollWidth JobRollWidth
        {
            get
            {
                if (_jobRollWidth == null)
                {
                    _jobRollWidth = GetFeature<JobRollWidth>(JobRollWidth.xPath, JobRollWidth.FeatureName, JobRollWidth.FeatureNamespace);
                }
                return _jobRollWidth;
            }
            private set { _jobRollWidth = value; }
        }

        /// <summary>
        /// Gets JobPrintCentered' FeatureNode.
        /// </summary>
        public JobPrintCentered JobPrintCentered
        {
            get
            {
                if (_jobPrintCentered == null)
                {
                    _jobPrintCentered = GetFeature<JobPrintCentered>(JobPrintCentered.xPath, JobPrintCentered.FeatureName, JobPrintCentered.FeatureNamespace);
                }
                return _jobPrintCentered;
            }
            private set { _jobPrintCentered = value; }
        }

        /// <summary>
        /// Gets JobConservePaper' FeatureNode.
        /// </summary>
        public JobConservePaper JobConservePaper
        {
            get
            {
                if (_jobConservePaper == null)
                {
                    _jobConservePaper = GetFeature<JobConservePaper>(JobConservePaper.xPath, JobConservePaper.FeatureName, JobConservePaper.FeatureNamespace);
                }
                return _jobConservePaper;
            }
            private set { _jobConservePaper = value; }
        }

        /// <summary>
        /// Gets JobFineZoom' FeatureNode.
        /// </summary>
        public JobFineZoom JobFineZoom
        {
            get
            {
                if (_jobFineZoom == null)
                {
                    _jobFineZoom = GetFeature<JobFineZoom>(JobFineZoom.xPath, JobFineZoom.FeatureName, JobFineZoom.FeatureNamespace);
                }
                return _jobFineZoom;
            }
            private set { _jobFineZoom = value; }
        }

        /// <summary>
        /// Gets JobBannerPrinting' FeatureNode.
        /// </summary>
        public JobBannerPrinting JobBannerPrinting
        {
            get
            {
                if (_jobBannerPrinting == null)
                {
                    _jobBannerPrinting = GetFeature<JobBannerPrinting>(JobBannerPrinting.xPath, JobBannerPrinting.FeatureName, JobBannerPrinting.FeatureNamespace);
                }
                return _jobBannerPrinting;
            }
            private set { _jobBannerPrinting = value; }
        }
        /// <summary>
        /// Gets JobPaperCut' FeatureNode.
        /// </summary>
        public JobPaperCut JobPaperCut
        {
            get
            {
                if (_jobPaperCut == null)
                {
                    _jobPaperCut = GetFeature<JobPaperCut>(JobPaperCut.xPath, JobPaperCut.FeatureName, JobPaperCut.FeatureNamespace);
                }
                return _jobPaperCut;
            }
            private set { _jobPaperCut = value; }
        }

        /// <summary>
        /// Gets JobPrintAfterComplete' FeatureNode.
        /// </summary>
        public JobPrintAfterComplete JobPrintAfterComplete
        {
            get
            {
                if (_jobPrintAfterComplete == null)
                {
                    _jobPrintAfterComplete = GetFeature<JobPrintAfterComplete>(JobPrintAfterComplete.xPath, JobPrintAfterComplete.FeatureName, JobPrintAfterComplete.FeatureNamespace);
                }
                return _jobPrintAfterComplete;
            }
            private set { _jobPrintAfterComplete = value; }
        }

        /// <summary>
        /// Gets PageInkToUse' FeatureNode.
        /// </summary>
        public PageInkToUse PageInkToUse
        {
            get
            {
                if (_pageInkToUse == null)
                {
                    _pageInkToUse = GetFeature<PageInkToUse>(PageInkToUse.xPath, PageInkToUse.FeatureName, PageInkToUse.FeatureNamespace);
                }
                return _pageInkToUse;
            }
            private set { _pageInkToUse = value; }
        }

        #endregion

        #endregion intialize features

        /// <summary>
        /// Merges the deltaPrintTicket with the source print ticket and returns a validation result.
        /// If the function succeeded, the return type of the reuturn value can be checked for success. Else, a
        /// corresponding exception will be thrown. This diagram depicts the working flow.
        ///  MergeAndValidate ----> Print Queue------->Reset process --->Save Print Ticket into memory to m_stream
        ///
        /// </summary>
        /// <param name="bCommit">If true, commits the changes. If this is not specified,
        /// the validate function has to be called with the return value of the function as the input paramater</param>
        /// <returns>If the function succeeds, the data is merged according to the Print schema.</returns>
        public ValidationResult MergeAndValidate(bool bCommit = false)
        {
            MemoryStream memstream = new MemoryStream();

            // The source ticket is serialized and rewound so System.Printing can parse it from the
            // start.
            m_pt.Save(memstream);
            memstream.Position = 0;
            System.Printing.PrintTicket pt = new System.Printing.PrintTicket(memstream);

            // The queue merges the delta over the source ticket and validates the result against
            // the device; with no recorded change the delta argument is null. The result is
            // wrapped together with the queue.
            ValidationResult result = new ValidationResult(m_printQueue.MergeAndValidatePrintTicket(pt, DeltaPrintTicket), m_printQueue);
            if (bCommit)
            {
                // Committing reloads the merged ticket and clears the delta and caches. Without
                // it, the source ticket and delta stay as they were, and the result must be passed
                // to Commit.
                Commit(result);
            }
            return result;
        }

        /// <summary>
        /// Gets the Print Capabilities of this print ticket.
        /// </summary>
        /// <returns>The capabilities XML document parsed into a C# class.</returns>
        public PrintCapabilities GetPrintCapabilities()
        {
            if (m_pc == null)
            {
                m_pc = new XmlDocument();
                m_pc.Load(m_printQueue.GetPrintCapabilitiesAsXml(CurrentPrintTicket));
            }
            // The parsed PrintCapabilities is built once per capabilities document and then
            // reused. Reset rebuilds it after reloading m_pc.
            if (m_printCapabilities == null)
            {
                m_printCapabilities = new PrintCapabilities(m_pc);
            }

            return m_printCapabilities;
        }

        /// <summary>
        /// Commits the print ticket and the delta print ticket as a result of validating.
        /// MergeAndValidate should be called prior to calling this Commit method. 
        /// </summary>
        /// <param name="resultingPrintTicket">The result of the synchronizing between the printer and the print ticket.</param>
        /// <returns>True on success</returns>
        public bool Commit(ValidationResult resultingPrintTicket)
        {
            if (resultingPrintTicket == null)
            {
                // A null result returns false and changes nothing.
                return false;
            }
            // The validated ticket replaces the source ticket and the delta is cleared, since its
            // changes are now part of the source.
            Reset(resultingPrintTicket.GetXmlStream(), true);
            return true;
        }

        private void ResetProperties()
        {
            // Drops every cached wrapper so the next get calls GetFeature again against the
            // current ticket. A wrapper still held by a caller stays subscribed and keeps
            // recording into the delta.
            _pageBorderless = null;
            _pageMediaSize = null;
            _pageMediaType = null;
            _pageOrientation = null;
            _pageOutputMediaSize = null;
            _pageOutputQuality = null;
            _pageScaling = null;
            _documentCollate = null;
            _jobBindAllDocuments = null;
            _jobBooklet = null;
            _jobBookletBlankPage = null;
            _jobBookletBorder = null;
            _jobBookletStapleSide = null;
            _jobDuplex = null;
            _jobInputBin = null;
            _jobNUpAllDocumentsContiguously = null;
            _jobPreview = null;
            _jobDeviceLanguage = null;
            _page1BPPMode = null;
            _pageAutoReduce = null;
            _pageOutputColor = null;
            _pagePoster = null;
            _pageCartridge = null;
            _pageDisableApplicationColorProfile = null;
            _pageDisableApplicationICM = null;
            _pageDisabledmDefaultSource = null;
            _pageHagakiAutoDuplexMode = null;
            _pageHalftone = null;
            _pageICMRenderingIntent = null;
            _pageImageOptimizer = null;
            _pageFormTrayAssign_InputBin = null;
            _pageMediaTypeOfFormTrayAssign_1 = null;
            _pageMediaTypeOfFormTrayAssign_2 = null;
            _pageMediaTypeOfFormTrayAssign_3 = null;
            _pageOperationOfICCProfileType = null;
            _pageOutputMediaSizeOfFormTrayAssign_1 = null;
            _pageOutputMediaSizeOfFormTrayAssign_2 = null;
            _pageOutputMediaSizeOfFormTrayAssign_3 = null;
            _pageReduceDataSizeMatchPort = null;
            _pageReduceSpoolSize = null;
            _pageRotate180 = null;
            _pageCancelSafetyPaperMargin = null;
            _pageRotate90Left = null;
            _pageRotate90Left = null;
            _jobHoldApplicationRotate90 = null;
            _pagePrintDataProcessingUnitType = null;
            _pageScannerHighSpeedCopyMode = null;
            _pageVivid = null;
            _jobLCPrintMode = null;
            _jobLCPrintModeType = null;
            _pageColorCorrection = null;
            _pageDriverMatchingMode = null;
            _pageColorManagment = null;
            _pageDestinationColorProfile = null;
            _pageDestinationColorProfileURIType = null;
            _patternPrint = null;
            _calpatternPrint = null;
            _clearCoat = null;
            _clearCoatInvertForm = null;
            _clearCoatApplyForm = null;
            _clearCoatPattern = null;
            _clearCoatInvPattern = null;
            _clearCoatPatternSize = null;
            _pageDirectGrayscaleMode = null;
            _pageToneType = null;
            _jobRotate90 = null;
            _jobRollWidth = null;
            _jobPrintCentered = null;
            _jobConservePaper = null;
            _jobFineZoom = null;
            _jobBannerPrinting = null;
            _jobPaperCut = null;
            _jobPrintAfterComplete = null;
            _pageInkToUse = null;
        }
        /// <summary>
        /// Resets the internal information with the new information. If the resetDeltaPrintTicket value is true, it will reset the delta print ticket too.
        /// </summary>
        /// <param name="resultingPrintTicket">The new print ticket information</param>
        /// <param name="resetDeltaPrintTicket">Whether or not to reset the DeltaPrint Ticket.</param>
        private void Reset(MemoryStream resultingPrintTicket, bool resetDeltaPrintTicket = true)
        {
            // With resetDeltaPrintTicket true the delta is emptied, which also clears the caches.
            // Otherwise only the caches are cleared, and recorded changes survive for the next
            // merge.
            if (resetDeltaPrintTicket)
            {
                ResetDeltaPrintTicket();        // All the features will be initialized in this function itself.
            }
            else
            {
                ResetProperties();
            }
            m_stream = resultingPrintTicket;
            // The new ticket is loaded into the existing m_pt document, replacing its contents.
            m_pt.Load(m_stream);
            // A fresh namespace manager is built because the new ticket may declare different
            // prefixes.
            m_nsManager = new XmlNamespaceManager(m_pt.NameTable);
            PrintTicketHelper.AddNamespace(m_pt.DocumentElement, m_nsManager);
            // This must follow loading m_pt, because CurrentPrintTicket serializes m_pt and the
            // capabilities fetched now must match the new settings.
            m_pc.Load(m_printQueue.GetPrintCapabilitiesAsXml(CurrentPrintTicket));
            // The parsed capabilities are rebuilt so the ParameterDef checks in SetParameter
            // follow the reloaded capabilities.
            m_printCapabilities = new PrintCapabilities(m_pc);
        }

        /// <summary>
        /// Saves the xml of the print ticket
        /// </summary>
        /// <param name="fileName">File name of the output file</param>
        public void Save(String fileName)
        {
            if (m_pt != null)
            {
                // Writes the source ticket only. Uncommitted changes live in the delta and are
                // written by SaveDeltaPT.
                m_pt.Save(fileName);
            }
        }

        /// <summary>
        /// Save the print capabilites.
        /// This Ptpc.Sdk creates the print capabilities, for the current print ticket. Therefore there is no need to update the capabilities
        /// after setting any of the setter.
        /// </summary>
        /// <param name="fileName"></param>
        public void SavePC(String fileName)
        {
            if (m_pc != null)
            {
                // Saves the capabilities as last loaded by Init or Reset.
                m_pc.Save(fileName);
            }
            else
            {
                if (m_pt != null)
                {
                    // Re- initialize the print capabilities.
                    m_pc = new XmlDocument();
                    m_pc.Load(m_printQueue.GetPrintCapabilitiesAsXml(CurrentPrintTicket));
                }
            }
        }

        /// <summary>
        /// Writes the delat print ticket to the save file location
        /// </summary>
        /// <param name="name"></param>
        public void SaveDeltaPT(String name)
        {
            if(m_deltaPT != null)
            {
                // Nothing is written before the first recorded change.
                m_deltaPT.Save(name);
            }
        }

        #region Parameters

        /// <summary>
        /// Sets the value of the given parameter.
        /// </summary>
        /// <typeparam name="T">Type of the parameter in the print ticket.(!important)</typeparam>
        /// <param name="parameterName">The parameter name as in the attribute</param>
        /// <param name="namespaceUri">The namespace for the parameter.</param>
        /// <param name="value">Value to be set</param>
        /// <returns>True on success</returns>
        public bool SetParameter<T>(string parameterName, string namespaceUri, T value)
        {
            // The definition is looked up with the given namespace. GetParameter, by contrast,
            // does not pass its namespace on.
            ParameterDef def = GetPrintCapabilities().GetParameterDef(parameterName, namespaceUri);
            
            // A missing definition, or a value isvalid rejects, returns false before anything is
            // recorded.
            if (def == null || !def.isvalid(value))
            {
                return false;
            }
            // A fresh wrapper is fetched so the tone type change is recorded through its own event
            // before the parameter change.
            PageToneType pageToneType = GetFeature<PageToneType>(PageToneType.xPath, PageToneType.FeatureName, PageToneType.FeatureNamespace); 
            if(pageToneType != null)
            {
                switch(parameterName)
                {

                    case "PageToneX":
                    case "PageToneY":
                        // Either tone coordinate selects ToneXY, so the delta carries both the
                        // option and the parameter value.
                        pageToneType.Option = ToneTypeOption.ToneXY;
                        break;
                    case "PageGrayBalanceCyan":
                    case "PageGrayBalanceMagenta":
                    case "PageGrayBalanceYellow":
                    case "PageMonochromeTone":
                        // Gray balance or PageMonochromeTone selects ToneCMY. PageMonochromeTone
                        // has no property here and is reached only by calling SetParameter
                        // directly.
                        pageToneType.Option = ToneTypeOption.ToneCMY;
                        break;
                    default:
                        break;
                }
            }
            // The ParameterInit element name sends UpdateDeltaPrintTicket into its parameter
            // branch. The value travels in the event arguments, because the source ticket is not
            // edited.
            NotifyPropertyChanged(parameterName, "psf:ParameterInit", value);
            return true;

        }


        /// <summary>
        /// Gets the parameter for the parameterName.
        /// </summary>
        /// <typeparam name="T">The type of the parameter returned.</typeparam>
        /// <param name="parameterName">The parameter name as in the attribute</param>
        /// <param name="namespaceUri">The namespace for the parameter.</param>
        /// <param name="def">Reference to the the definition for this parameter, as in the capabilities.</param>
        /// <returns>The value</returns>
        public T GetParameter<T>(string parameterName, string namespaceUri, out ParameterDef def)
        {
            // The definition is handed back for callers that need the allowed range. The value
            // itself comes from the source ticket, ignoring namespaceUri.
            def = GetPrintCapabilities().GetParameterDef(parameterName, namespaceUri);
            return PrintTicketHelper.GetParameter<T>(m_pt.DocumentElement, parameterName, null, m_nsManager);
        }

        /// <summary>
        /// Gets the parameter for the parameterName.
        /// </summary>
        /// <typeparam name="T">The type of the parameter returned.</typeparam>
        /// <param name="parameterName">The parameter name as in the attribute</param>
        /// <param name="namespaceUri">The namespace for the parameter.</param>
        /// <returns>The value</returns>
        public T GetParameter<T>(string parameterName, string namespaceUri)
        {
            // Reads the source ticket, so a value set since the last commit is not returned.
            return PrintTicketHelper.GetParameter<T>(m_pt.DocumentElement, parameterName, null, m_nsManager);
        }
        #endregion parameters

        /// <summary>
        /// Gets or Sets the CurrentPrintTicket.
        /// </summary>
        public System.Printing.PrintTicket CurrentPrintTicket
        {
            get
            {
                // Serializes m_pt on each get; the delta is not merged in.
                MemoryStream me = new MemoryStream();
                m_pt.Save(me);
                me.Position = 0;
                return new System.Printing.PrintTicket(me);
            }

            set
            {
                // Replaces the source ticket but keeps the delta, so changes already recorded are
                // merged on top of the new ticket at the next MergeAndValidate.
                Reset(value.GetXmlStream(), false);
            }
        }

        /// <summary>
        /// Shows the print properties dialog box with the print ticket defaults set. This dialog is the result of a "Printui.dll!PrinterPropertySheets()"
        /// </summary>
        /// <param name="commitBeforeShowing">Specified whether the current settings will be commited before showing the dialog</param>
        /// <returns></returns>
        public bool ShowPrintProperties(bool commitBeforeShowing = false)
        {
            try
            {
                // With commitBeforeShowing the delta is merged and committed first, so the source
                // ticket already includes the changes when this object is passed on.
                if (commitBeforeShowing)
                {
                    MergeAndValidate(true);
                }
                return WinSpoolApi.ShowPrinterPreferences(this);
            }
            catch (Exception e)
            {
                // Any exception, including one from merging, is shown with its message, source and
                // stack trace, and false is returned.
                MessageBox.Show(e.Message + e.Source + e.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Creates a XpsDocumentWriter for this printer. This is achieved by calling the
        /// static function with the print queue.
        /// </summary>
        /// <returns></returns>
        public XpsDocumentWriter CreateXpsDocumentWriter()
        {
            // The queue's UserPrintTicket receives the source ticket only. Uncommitted delta
            // changes are included only if MergeAndValidate(true) ran first.
            m_printQueue.UserPrintTicket = CurrentPrintTicket;      // Need this for printing as it is implemented in the CreateXpsDocumentWriter
            // A static call on the System.Printing class, resolved through the class name even
            // though this class has a PrintQueue property.
            return PrintQueue.CreateXpsDocumentWriter(m_printQueue);                          // returning a functin of printqueue and not this class.
        }

        /// <summary>
        /// The print ticket passed must be of the current supported version in Ptpc.Sdk
        /// The current ptpc.sdk supports 100
        /// </summary>
        /// <param name="printTicket"></param>
        /// <returns></returns>
        public static bool IsSupportedDriver(PrintTicket printTicket, string ns="http://www.selnevel.com/ns/printschema/inkjet/v100")
        {
            // True when the ticket's namespace manager maps some prefix to ns.
            if(printTicket.m_nsManager.LookupPrefix(ns) != null)    // Alternatively check childnodes[0], then childnodes[0].attributes[0].value
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Checks whether the print ticket xml contains the given namespace.
        /// </summary>
        public static bool IsSupportedDriver(System.Printing.PrintTicket printTicket, string ns = "http://www.selnevel.com/ns/printschema/inkjet/v100")
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(printTicket.GetXmlStream());
            // A plain substring test on the whole XML, so the namespace text counts wherever it
            // appears in the document.
            if (doc.InnerXml.Contains(ns))
            {
                return true;
            }
            return false;
        }

        #region Factory Default Settings
        /// <summary>
        /// Creates a printticket that contains the information about the factory default settings
        /// in printcomb port.
        /// </summary>
        /// <returns></returns>
        protected static MemoryStream GetDeltaPrintTicketStream()
        {
            // The delta holds only a root-level psf:Property GetFactoryDefaultSetting with boolean
            // value true. The ns0000 prefix is bound to the driver namespace that qualifies this
            // property.
            String ptString = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n\t\t        <psf:PrintTicket xmlns:psf=\"http://schemas.microsoft.com/windows/2003/08/printing/printschemaframework\"\r\n\t\t        xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n\t\t        version=\"1\"\r\n\t\t        xmlns:ns0000=\"http://www.selnevel.com/ns/printschema/inkjet/v100\"\r\n\t\t        xmlns:psk=\"http://schemas.microsoft.com/windows/2003/08/printing/printschemakeywords\"\r\n\t\t        xmlns:bpe=\"http://www.adobe.com/schemas/2006/01/bpeschema\"> \r\n\t\t        <psf:Property name=\"ns0000:GetFactoryDefaultSetting\">\r\n\t\t        <psf:Value xsi:type=\"xsd:boolean\">true</psf:Value>\r\n\t\t        </psf:Property>\r\n\t\t        </psf:PrintTicket>";
            // Encoded as UTF-16 to match the encoding named in the XML declaration.
            MemoryStream ms = new MemoryStream(Encoding.Unicode.GetBytes(ptString));

            return ms;
        }

        /// <summary>
        /// Gets the factory default print ticket based on the print queue passed. 
        /// printcomb port and other api calls are made to ensure the factory default print ticket
        /// across different versions of operating system.
        /// </summary>
        /// <param name="pq">PrintQueue to be used.</param>
        /// <returns>Printticket populated with the factory default parameters</returns>
        public static PrintTicket GetFactoryDefaultPrintTicket(PrintQueue pq)
        {
            PrintTicket printTicket = null;
            // Wrapping the user ticket also loads the queue's capabilities; an exception here is
            // not caught.
            PrintTicket basePrintTicket = new PrintTicket(pq.UserPrintTicket, pq);
            
            // A non-null GetFactoryDefaultSetting means the driver exposes that property in its
            // ticket, so the merge route is tried first.
            if(basePrintTicket.GetFactoryDefaultSetting != null)        // This works for Win 8 and Server 2012
            {
                /* Merge Delta Print ticket without a base print ticket */
                /* * This uses the PrintQueue's present print ticket rather than the CurrentPrintTicket property. */
                System.Printing.PrintTicket printTicketDelta = new System.Printing.PrintTicket(GetDeltaPrintTicketStream());
                // Merged over the queue's UserPrintTicket directly. The validated result, not
                // basePrintTicket, becomes the returned ticket.
                System.Printing.ValidationResult result = pq.MergeAndValidatePrintTicket(pq.UserPrintTicket, printTicketDelta);
                if(result.ValidatedPrintTicket != null)
                {
                    printTicket = new PrintTicket(result.ValidatedPrintTicket, pq);
                }

            }
            // Fallback when the property is absent or the merge produced no ticket.
            if(printTicket==null)
            {
                try
                {
                    printTicket = WinSpoolApi.GetFactoryDefault(pq);
                }
                catch (Exception)
                {
                    // Any failure of the fallback returns null instead of throwing.
                    return null;
                }
            }
            return printTicket;
        }

        #endregion factory default settings
    }
}
