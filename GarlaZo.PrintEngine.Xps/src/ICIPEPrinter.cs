using System;
using System.Collections.Generic;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// Indicates capable printer
    /// </summary>
    [Flags]
    public enum EnumMode : uint
    {
        /// <summary>CNIJPtpcHelper</summary>
        CNIJ = 1,
        /// <summary>CNXPTPCHelper</summary>
        All = 2,
        /// <summary>
        /// Xps printer
        /// </summary>
        XPS = 0x04
    }

    /// <summary>
    /// Delegate UpdateItemValues
    /// </summary>
    /// <param name="printer">Printer</param>
    /// <param name="itemID">Changed item</param>    
    /// <returns></returns>
    public delegate bool UpdateItemValuesCallBack(ICIPEPrinter printer, uint itemID);

    /// <summary>
    /// Printer driver class.
    /// </summary>
    public interface ICIPEPrinter
    {
        /// <summary>
        /// PrintQueue
        /// </summary>
        PrintQueue PrintQueue { get; }

        /// <summary>
        /// Inkjet printer name
        /// </summary>
        string PrinterName { get; }

        /// <summary>
        /// Printer driver name
        /// </summary>
        string DriverName { get; }

        /// <summary>
        /// QueueName
        /// </summary>
        string QueueName { get; }

        /// <summary>
        /// Indicates whether this driver is Xps driver or not.
        /// </summary>
        bool IsXpsDriver { get; }

        /// <summary>
        /// Initialize Printer ItemValue
        /// </summary>
        /// <param name="initMode">Init Mode</param>
        /// <returns></returns>
        int InitItemValues(InitMode initMode);

        /// <summary>
        /// Acquisition of availability for PrnMgrItemValue
        /// </summary>
        /// <param name="itemID">Macro value that represents item</param>
        /// <param name="dictionary">PrnMgrItemValueDictionary format</param>
        /// <returns></returns>
        int IsSupportedItemValue(uint itemID, Dictionary<string, Object> dictionary);

        /// <summary>
        /// Acquisition of PrnMgrItemValue
        /// </summary>
        /// <param name="itemID">Macro value that represents item</param>
        /// <param name="dictionary">PrnMgrItemValueDictionary format</param>
        /// <returns></returns>
        int GetItemValue(uint itemID, out Dictionary<string, Object> dictionary);

        /// <summary>
        /// Set PrnMgrItemValue
        /// </summary>
        /// <param name="itemID">Macro value that represents item</param>
        /// <param name="dictionary">PrnMgrItemValueDictionary format</param>
        /// <param name="isUpdate">Setting priority</param>
        /// <returns></returns>
        int SetItemValue(uint itemID, Dictionary<string, Object> dictionary, bool isUpdate);

        /// <summary>
        /// Leave SetItemValue
        /// </summary>
        /// <param name="isCallBack">Indicates whether call back or not</param>
        /// <returns></returns>
        int UpdateItemValues(bool isCallBack);

        /// <summary>
        /// Get print ticket
        /// </summary>
        /// <param name="printTicket">Print ticket</param>
        /// <returns></returns>
        int GetPrintTicket(out PrintTicket printTicket);

        /// <summary>
        /// Start print
        /// </summary>
        /// <param name="documentPaginator">System.Windows.Documents.DocumentPaginato</param>
        /// <returns></returns>
        int StartPrint(DocumentPaginator documentPaginator);

        /// <summary>
        /// Start print
        /// </summary>
        /// <param name="fixedDocument">A fixed format document (FixedDocument)</param>
        /// <returns></returns>
        int StartPrint(FixedDocument fixedDocument);

        /// <summary>
        /// StartPrint
        /// </summary>
        /// <param name="fixedDocumentSequence">System.Windows.Documents.FixedDocumentSequence</param>
        /// <returns></returns>
        int StartPrint(FixedDocumentSequence fixedDocumentSequence);

        /// <summary>
        /// StartPrint
        /// </summary>
        /// <param name="fixedPage">System.Windows.Documents.FixedPage</param>
        /// <returns></returns>
        int StartPrint(FixedPage fixedPage);

        /// <summary>
        /// StartPrint
        /// </summary>
        /// <param name="visual">System.Windows.Media.Visual</param>
        /// <returns></returns>
        int StartPrint(Visual visual);

        /// <summary>
        /// BeginTransaction
        /// </summary>
        /// <returns></returns>
        int BeginTransaction();

        /// <summary>
        /// Commit
        /// </summary>
        /// <param name="isUpdate">Indicates whether call back or not</param>
        /// <returns></returns>
        int Commit(bool isUpdate);

        /// <summary>
        /// Create XpsDocumentWriter
        /// </summary>
        /// <returns>XpsDocumentWriter</returns>
        XpsDocumentWriter CreateXpsDocumentWriter();

        /// <summary>
        /// Create CIPEDocumentWriter
        /// </summary>
        /// <returns>CIPEDocumentWriter</returns>
        CIPEDocumentWriter CreateCIPEDocumentWriter();

        /// <summary>
        /// Get default automatic cutting status
        /// </summary>
        /// <param name="id">Default automatic cutting status</param>
        /// <returns></returns>
        bool TryGetDefaultAutoMaticCutting(out uint id);

        /// <summary>
        /// Get default no space status of top / bottom
        /// </summary>
        /// <param name="flag">Default no space status of top / bottom</param>
        /// <returns></returns>
        bool TryGetDefaultNoSpacesTopBottom(out bool flag);

        /// <summary>
        /// Get default propper width
        /// </summary>
        /// <param name="id">Default propper width</param>
        /// <returns></returns>
        bool TryGetDefaultRollPaperWidth(out uint id);

        /// <summary>
        /// Get default paper size ID
        /// </summary>
        /// <param name="id">Default paper size ID</param>
        /// <returns></returns>
        bool TryGetDefPaperSizeID(out uint id);
    }

    /// <summary>
    /// PTPC Helper function
    /// </summary>
    internal interface IPTPCHelper
    {
        /// <summary>
        /// Is PTPC support printer?
        /// </summary>
        /// <returns>True = PTPC support</returns>
        bool IsTargetPrinter();

        /// <summary>
        /// Initialize PTPC.
        /// </summary>
        /// <param name="initMode">Printer Driver Init Mode.</param>
        /// <returns>Status</returns>
        int Initialize(InitMode initMode);

        /// <summary>
        /// Create print ticket
        /// </summary>
        /// <typeparam name="PTType">Print Ticket Type</typeparam>
        /// <param name="initMode">Printer Driver Init Mode.</param>
        /// <returns>PrintTicket</returns>
        PTType CreatePrintTicket<PTType>(InitMode initMode) where PTType: class;

        /// <summary>
        /// Select PrintTicket
        /// </summary>
        /// <typeparam name="PTType">Print Ticket Type.</typeparam>
        /// <param name="printTicket">Print Ticket.</param>
        /// <returns>PrintTicket</returns>
        PTType SelectPrintTicket<PTType>(PTType printTicket) where PTType: class;

        /// <summary>
        /// Get the Print Ticket that is already set.
        /// </summary>
        /// <typeparam name="PTType">Print Ticket Type.</typeparam>
        /// <returns>Print Ticket.</returns>
        PTType GetPrintTicket<PTType>() where PTType: class;

        /// <summary>
        /// Get print Capabilities class.
        /// </summary>
        /// <typeparam name="PCType">Print Capabilities Type.</typeparam>
        /// <returns>Print Capabilities.</returns>
        PCType GetPrintCapabilities<PCType>() where PCType: class;

        /// <summary>
        /// Commit the status it was working on.
        /// </summary>
        /// <typeparam name="PTType">Print Ticket Type.</typeparam>
        /// <param name="printTicket">PrintTicket.</param>
        /// <returns>Status</returns>
        int Commit<PTType>(PTType printTicket);

        /// <summary>
        /// Acquire the orientation at present.
        /// </summary>
        /// <returns>True=It is Landscape.</returns>
        bool IsLandscape();

        /// <summary>
        /// Acquire the E2E printing status at present.
        /// </summary>
        /// <returns>True=E2E printing.</returns>
        bool IsE2EPrinting();

        /// <summary>
        /// Acquire whether is match at Current document printing paper size. 
        /// </summary>
        /// <param name="paperSizeId">Specification paper size.</param>
        /// <returns>True=Match.</returns>
        bool IsEqualPaperSize(uint paperSizeId);
    }
}
