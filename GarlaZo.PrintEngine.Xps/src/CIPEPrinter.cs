/*
 * Wraps one print queue and answers item-value queries by handing them to the Strategy object
 * together with the shared DeviceData, except for the support-status and cache entry/drop IDs,
 * which go straight to DeviceData. After a value is set or a transaction is committed,
 * UpdateItemValues can run so the strategy reports back through the caller's UpdateItemValuesCB.
 * Every StartPrint overload follows the same path: create an XPS writer for the queue, read the
 * current ticket from DeviceData, then write the content with that ticket. Strategy and DeviceData
 * must be assigned before most calls do any work, and Dispose releases the queue.
 */
using System;
using System.Collections.Generic;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Xps;
using System.Windows.Media;
using System.Windows;

namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// Methods report results as int codes, tested with CIPEXPSResult.IsError, instead of throwing.
    /// Each method is virtual, so a subclass can replace a single step.
    /// </summary>
    internal class CIPEPrinter : IDisposable, ICIPEPrinter
    {
        #region Constructor

        /// <summary>
        /// The queue is stored as given. If it is null, the name properties return null,
        /// IsXpsDriver returns false and no document writer can be created.
        /// </summary>
        public CIPEPrinter(PrintQueue printQueue)
        {
            this.isDisposed = false;
            this.PrintQueue = printQueue;
        }

        ~CIPEPrinter()
        {
            this.Dispose(false);
        }

        #endregion

        #region Dispose

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The isDisposed guard turns every call after the first into a no-op. The callback is
        /// cleared whenever this runs, but the queue is released only when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (this.isDisposed)
            {
                return;
            }

            this.isDisposed = true;
            // With the callback cleared, a later UpdateItemValues passes no callback to the
            // strategy.
            this.UpdateItemValuesCB = null;

            if (disposing)
            {
                if (this.PrintQueue != null)
                {
                    // This object owns the queue, so whoever supplied it must not use it after
                    // Dispose.
                    this.PrintQueue.Dispose();
                    this.PrintQueue = null;
                }
            }
        }

        #endregion

        #region Member Variable

        /// <summary>
        /// Starts false in the constructor and becomes true on the first Dispose(bool). It is never
        /// reset.
        /// </summary>
        private bool isDisposed;

        #endregion

        #region ICIPEPrinter property

        public PrintQueue PrintQueue
        {
            get;
            private set;
        }

        public string PrinterName
        {
            get
            {
                if (this.PrintQueue == null)
                {
                    return null;
                }
                return this.PrintQueue.Name;
            }
        }

        public string DriverName
        {
            get
            {
                if ((this.PrintQueue == null) ||
                    (this.PrintQueue.QueueDriver == null))
                {
                    return null;
                }
                return this.PrintQueue.QueueDriver.Name;
            }
        }

        public string QueueName
        {
            get
            {
                if (this.PrintQueue == null)
                {
                    return null;
                }
                return this.PrintQueue.FullName;
            }
        }

        public bool IsXpsDriver
        {
            get
            {
                if (this.PrintQueue == null)
                {
                    return false;
                }
                return PrintQueue.IsXpsDevice;
            }
        }

        /// <summary>
        /// While this is null, the item-value methods (init, query, get, set, update) return
        /// ECIPE_PT_E_WIN2000_NON_SUPPORTED without doing anything.
        /// </summary>
        public PTPCStrategy Strategy
        {
            get;
            set;
        }

        /// <summary>
        /// Passed to every strategy call. It is also the source of the ticket used by StartPrint
        /// and by the writer's ticket event.
        /// </summary>
        public DeviceData DeviceData
        {
            get;
            set;
        }

        /// <summary>
        /// Reached only through CallUpdateItemValues when UpdateItemValues runs with isCallBack
        /// true. Dispose clears it.
        /// </summary>
        public UpdateItemValuesCallBack UpdateItemValuesCB
        {
            get;
            set;
        }

        /// <summary>
        /// Read by the TryGetDefault methods. While it is null they all return false, with 0 or
        /// false as the out value.
        /// </summary>
        public CyroVex.PrintTicket IJPTDriverDefault
        {
            get;
            set;
        }

        #endregion

        #region ICIPEPrinter method

        /// <summary>
        /// The return value is the strategy's init result. The outcome of the cache-store set below
        /// is discarded.
        /// </summary>
        public virtual int InitItemValues(InitMode initMode)
        {
            if (this.Strategy == null)
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            int result = this.Strategy.InitItemValue(this.DeviceData, initMode);

            Dictionary<string, object> dictionary;

            dictionary = new Dictionary<string, object>();
            dictionary.Add("CurrentID", 0u);                // どのフラグのCIPE_E_NOT_SUPPORTEDかは指定不要（戻り値のみ参照するため）
            dictionary.Add("ValueType", CIPECapFlags.TABLE);

            // Setting with isUpdate true also runs UpdateItemValues(true), so the caller's
            // callback can already fire during initialization.
            if (CIPEValueResult.IsSupport == IsSupportedItemValue(CIPECapID.PR_CACHE_STORE, dictionary))
            {
                SetItemValue(CIPECapID.PR_CACHE_STORE, dictionary, true);
            }

            return result;
        }

        /// <summary>
        /// Only PR_GET_SUPPORT_STATUS is checked here; every other ID goes to the strategy. A null
        /// dictionary counts as a query and is reported as supported. Otherwise ValueType must
        /// equal NUMERIC and CurrentFlag must be present. Both values must be boxed uint, because a
        /// boxed int throws InvalidCastException when unboxed.
        /// </summary>
        public virtual int IsSupportedItemValue(uint itemID, Dictionary<string, object> dictionary)
        {
            if (this.Strategy == null)
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            switch (itemID)
            {
                case CIPECapID.PR_GET_SUPPORT_STATUS:

                    // 引数チェック（dictionaryが未指定の場合は「取得」とみなす。対応しているため成功を返す。）
                    if (dictionary == null)
                    {
                        return CIPEValueResult.IsSupport;
                    }

                    // ValueType不在チェック
                    if (!dictionary.ContainsKey("ValueType"))
                    {
                        return CIPEValueResult.ECIPE_PT_E_INVALID_ARGUMENT_PARAM;
                    }

                    // ValueType種類チェック
                    uint valueType = (uint)dictionary["ValueType"];
                    if (valueType != CIPECapFlags.NUMERIC)
                    {
                        return CIPEValueResult.ECIPE_PT_E_INVALID_ARGUMENT_PARAM;
                    }

                    // CurrentFlag不在チェック
                    if (!dictionary.ContainsKey("CurrentFlag"))
                    {
                        return CIPEValueResult.ECIPE_PT_E_INVALID_ARGUMENT_PARAM;
                    }

                    // CurrentFlag不正値チェック
                    uint currentFlag = (uint)dictionary["CurrentFlag"];

                    // DeviceData must be set for this check. A flag it does not accept gives
                    // ECIPE_PT_E_IN_FLAG.
                    bool isSupport = this.DeviceData.IsSupported(currentFlag);
                    if (isSupport == false)
                    {
                        return CIPEValueResult.ECIPE_PT_E_IN_FLAG;
                    }

                    // 対応と判定
                    return CIPEValueResult.IsSupport;
            }

            return this.Strategy.IsSupportedItemValue(this.DeviceData, itemID, dictionary);
        }

        /// <summary>
        /// For PR_GET_SUPPORT_STATUS the dictionary is built here and the strategy is not called.
        /// </summary>
        public virtual int GetItemValue(uint itemID, out Dictionary<string, object> dictionary)
        {
            if (this.Strategy == null)
            {
                dictionary = null;
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            switch (itemID)
            {
                case CIPECapID.PR_GET_SUPPORT_STATUS:

                    dictionary = new Dictionary<string, object>();
                    dictionary.Add("ValueType", CIPECapFlags.NUMERIC);
                    // This has the same ValueType/CurrentFlag shape that IsSupportedItemValue
                    // checks, so the result can be passed back to it.
                    dictionary.Add("CurrentFlag", this.DeviceData.GetSupportStatus());

                    return CIPEValueResult.IsSupport;
            }

            return this.Strategy.GetItemValue(this.DeviceData, itemID, out dictionary);
        }

        /// <summary>
        /// Cache entry and drop are sent straight to DeviceData and return its code. They skip the
        /// strategy and the isUpdate step, and for these two IDs the dictionary must not be null.
        /// Any other ID is set through the strategy. If that succeeds and isUpdate is true, the
        /// method returns the code from UpdateItemValues instead.
        /// </summary>
        public virtual int SetItemValue(uint itemID, Dictionary<string, object> dictionary, bool isUpdate)
        {
            int result = CIPEValueResult.IsSupport;

            if (this.Strategy == null)
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            switch (itemID)
            {
                // CurrentID must be present and hold a boxed uint.
                case CIPECapID.PR_ENTRY_CACHE:

                    // CurrentID不在チェック
                    if (!dictionary.ContainsKey("CurrentID"))
                    {
                        return CIPEValueResult.ECIPE_PT_E_INVALID_ARGUMENT_PARAM;
                    }

                    uint currentEnter = (uint)dictionary["CurrentID"];

                    return this.DeviceData.EnterCache(currentEnter);

                case CIPECapID.PR_DROP_CACHE:

                    // CurrentID不在チェック
                    if (!dictionary.ContainsKey("CurrentID"))
                    {
                        return CIPEValueResult.ECIPE_PT_E_INVALID_ARGUMENT_PARAM;
                    }

                    uint currentDrop = (uint)dictionary["CurrentID"];

                    return this.DeviceData.DropCache(currentDrop);

                default:
                    break;
            }

            // If the strategy reports an error, the update step is skipped, so no callback fires
            // for a rejected value.
            result = this.Strategy.SetItemValue(this.DeviceData, itemID, dictionary);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            if (isUpdate)
            {
                result = this.UpdateItemValues(true);
                if (CIPEXPSResult.IsError(result))
                {
                    return result;
                }
            }

            return result;
        }

        /// <summary>
        /// The strategy gets a callback only when a handler is set and isCallBack is true;
        /// otherwise it gets null.
        /// </summary>
        public virtual int UpdateItemValues(bool isCallBack)
        {
            int result = CIPEValueResult.IsSupport;

            if (this.Strategy == null)
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            // The callback passed is the CallUpdateItemValues wrapper, not the handler itself. A
            // handler replaced or cleared while the update is running is therefore picked up on
            // the next call.
            if ((this.UpdateItemValuesCB != null) &&
                (isCallBack != false))
            {
                result = this.Strategy.UpdateItemValues(this.DeviceData, this.CallUpdateItemValues, this);
            }
            else
            {
                result = this.Strategy.UpdateItemValues(this.DeviceData, null, this);
            }

            return result;
        }

        /// <summary>
        /// The out value is null on both error paths. On success it is the standard PrintTicket
        /// form of DeviceData's current ticket.
        /// </summary>
        public virtual int GetPrintTicket(out PrintTicket printTicket)
        {
            printTicket = null;
            if (this.DeviceData == null)
            {
                return CIPEXPSResult.ECIPE_PT_E_ERROR;
            }

            printTicket = this.DeviceData.GetPrintTicket<PrintTicket>();
            if (printTicket == null)
            {
                return CIPEXPSResult.ECIPE_PT_E_ERROR;
            }

            return CIPEXPSResult.ECIPE_PT_E_SUCCESS;
        }

        /// <summary>
        /// The writer is created without the ticket event, so the ticket is given directly to
        /// Write. Only PrintingCanceledException is turned into a code (ECIPE_PT_E_JOB_CANCELED);
        /// any other exception from Write propagates to the caller.
        /// </summary>
        public virtual int StartPrint(DocumentPaginator documentPaginator)
        {
            XpsDocumentWriter xpsDocumentWriter = null;
            PrintTicket printTicket = null;

            int result = this.GetDocumentWriter(out xpsDocumentWriter, false);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            result = this.GetPrintTicket(out printTicket);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            try
            {
                xpsDocumentWriter.Write(documentPaginator, printTicket);
            }
            catch (PrintingCanceledException)
            {
                result = CIPEXPSResult.ECIPE_PT_E_JOB_CANCELED;
            }

            return result;
        }

        /// <summary>
        /// Works the same way as the paginator overload, but for a FixedDocument.
        /// </summary>
        public virtual int StartPrint(FixedDocument fixedDocument)
        {
            XpsDocumentWriter xpsDocumentWriter = null;
            PrintTicket printTicket = null;
            int result = CIPEXPSResult.ECIPE_PT_E_SUCCESS;

            result = this.GetDocumentWriter(out xpsDocumentWriter, false);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            result = this.GetPrintTicket(out printTicket);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            try
            {
                xpsDocumentWriter.Write(fixedDocument, printTicket);
            }
            catch (PrintingCanceledException)
            {
                result = CIPEXPSResult.ECIPE_PT_E_JOB_CANCELED;
            }

            return result;
        }

        /// <summary>
        /// Works the same way as the paginator overload, but for a FixedDocumentSequence.
        /// </summary>
        public virtual int StartPrint(FixedDocumentSequence fixedDocumentSequence)
        {
            XpsDocumentWriter xpsDocumentWriter = null;
            PrintTicket printTicket = null;
            int result = CIPEXPSResult.ECIPE_PT_E_SUCCESS;

            result = this.GetDocumentWriter(out xpsDocumentWriter, false);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            result = this.GetPrintTicket(out printTicket);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            try
            {
                xpsDocumentWriter.Write(fixedDocumentSequence, printTicket);
            }
            catch (PrintingCanceledException)
            {
                result = CIPEXPSResult.ECIPE_PT_E_JOB_CANCELED;
            }

            return result;
        }

        /// <summary>
        /// Works the same way as the paginator overload, but for a single FixedPage.
        /// </summary>
        public virtual int StartPrint(FixedPage fixedPage)
        {
            XpsDocumentWriter xpsDocumentWriter = null;
            PrintTicket printTicket = null;
            int result = CIPEXPSResult.ECIPE_PT_E_SUCCESS;

            result = this.GetDocumentWriter(out xpsDocumentWriter, false);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            result = this.GetPrintTicket(out printTicket);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            try
            {
                xpsDocumentWriter.Write(fixedPage, printTicket);
            }
            catch (PrintingCanceledException)
            {
                result = CIPEXPSResult.ECIPE_PT_E_JOB_CANCELED;
            }
            return result;
        }

        /// <summary>
        /// Works the same way as the paginator overload, but for a Visual.
        /// </summary>
        public virtual int StartPrint(Visual visual)
        {
            XpsDocumentWriter xpsDocumentWriter = null;
            PrintTicket printTicket = null;
            int result = CIPEXPSResult.ECIPE_PT_E_SUCCESS;

            result = GetDocumentWriter(out xpsDocumentWriter, false);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            result = this.GetPrintTicket(out printTicket);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            try
            {
                xpsDocumentWriter.Write(visual, printTicket);
            }
            catch (PrintingCanceledException)
            {
                result = CIPEXPSResult.ECIPE_PT_E_JOB_CANCELED;
            }
            return result;
        }

        /// <summary>
        /// Unlike StartPrint, this hooks the WritingPrintTicketRequired event. Each part written by
        /// the returned writer therefore picks up DeviceData's ticket at the moment it is written.
        /// Returns null when DeviceData is null or no writer could be made.
        /// </summary>
        public XpsDocumentWriter CreateXpsDocumentWriter()
        {
            int result = CIPEXPSResult.ECIPE_PT_E_ERROR;

            if (this.DeviceData == null)
            {
                return null;
            }

            XpsDocumentWriter writer = null;
            result = this.GetDocumentWriter(out writer, true);
            if (CIPEXPSResult.IsError(result))
            {
                return null;
            }

            return writer;
        }

        /// <summary>
        /// Pairs the writer with this printer. Returns null whenever CreateXpsDocumentWriter does.
        /// </summary>
        public CIPEDocumentWriter CreateCIPEDocumentWriter()
        {
            XpsDocumentWriter writer = this.CreateXpsDocumentWriter();
            if (writer == null)
            {
                return null;
            }

            return new CIPEDocumentWriter(this, writer);
        }
        #endregion

        #region method

        /// <summary>
        /// True only when DeviceData and its Helper both exist and the Helper recognises the
        /// queue's driver.
        /// </summary>
        public bool IsActive()
        {
            return ((this.DeviceData != null) &&
                    (this.DeviceData.Helper != null) &&
                    (this.DeviceData.Helper.IsTargetPrinter()));
        }

        /// <summary>
        /// Only DeviceData and Strategy are checked here before the call goes to the strategy.
        /// </summary>
        public int BeginTransaction()
        {
            if ((this.DeviceData == null) || (this.Strategy == null))
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            return this.Strategy.BeginTransaction(this.DeviceData);
        }

        /// <summary>
        /// Follows the same pattern as SetItemValue: a failed commit returns early, and a
        /// successful one can be followed by UpdateItemValues(true).
        /// </summary>
        public int Commit(bool isUpdate)
        {
            if ((this.DeviceData == null) || (this.Strategy == null))
            {
                return CIPEValueResult.ECIPE_PT_E_WIN2000_NON_SUPPORTED;
            }

            int result = CIPEXPSResult.ECIPE_PT_E_SUCCESS;
            result = this.Strategy.Commit(this.DeviceData);
            if (CIPEXPSResult.IsError(result))
            {
                return result;
            }

            if (isUpdate)
            {
                result = this.UpdateItemValues(true);
                if (CIPEXPSResult.IsError(result))
                {
                    return result;
                }
            }

            return result;
        }

        /// <summary>
        /// When no handler is set, this returns true. The property is read again on every call, so
        /// the current handler is the one used.
        /// </summary>
        protected bool CallUpdateItemValues(ICIPEPrinter iPrinter, uint itemID)
        {
            if (this.UpdateItemValuesCB == null)
            {
                return true;
            }

            return this.UpdateItemValuesCB(iPrinter, itemID);
        }

        #endregion

        #region private method
        /// <summary>
        /// Fails only when the queue is null. The flag decides whether the ticket event is hooked.
        /// </summary>
        private int GetDocumentWriter(out XpsDocumentWriter xpsDocumentWriter, bool applyPrintTicketRequired)
        {
            xpsDocumentWriter = null;
            if (this.PrintQueue == null)
            {
                return CIPEXPSResult.ECIPE_PT_E_ERROR;
            }

            xpsDocumentWriter = PrintQueue.CreateXpsDocumentWriter(this.PrintQueue);

            if (xpsDocumentWriter != null)
            {
                if (applyPrintTicketRequired)
                {
                    // Each writer is created fresh, so the handler is attached once per writer.
                    xpsDocumentWriter.WritingPrintTicketRequired +=
                        new WritingPrintTicketRequiredEventHandler(OnWritingPrintTicketRequired);
                }
            }

            return CIPEXPSResult.ECIPE_PT_E_SUCCESS;
        }

        /// <summary>
        /// If no ticket can be read, e.CurrentPrintTicket is left as the writer set it.
        /// </summary>
        private void OnWritingPrintTicketRequired(object sender, WritingPrintTicketRequiredEventArgs e)
        {
            PrintTicket print_Ticket = null;
            this.GetPrintTicket(out print_Ticket);

            if (print_Ticket != null)
            {
                e.CurrentPrintTicket = print_Ticket;
            }
        }

        /// <summary>
        /// Returns false with id 0 when there is no default ticket or it has no paper-cut feature.
        /// An option missing from ConvertListJobPaperCut also returns false, with id 0, because
        /// TryGetValue sets default(uint).
        /// </summary>
        public bool TryGetDefaultAutoMaticCutting(out uint id)
        {
            CyroVex.PrintTicket ijAPT = IJPTDriverDefault;
            if (null != ijAPT)
            {
                CyroVex.JobPaperCut jobPaperCut = ijAPT.JobPaperCut;
                if (null != jobPaperCut)
                {
                    var dic = CyroVexGAProperty.ConvertListJobPaperCut;
                    return dic.TryGetValue(jobPaperCut.Option, out id);
                }
            }

            id = 0;
            return false;
        }

        /// <summary>
        /// Only ON and OFF count as known settings. Any other option value falls through and
        /// returns false with flag false.
        /// </summary>
        public bool TryGetDefaultNoSpacesTopBottom(out bool flag)
        {
            CyroVex.PrintTicket ijAPT = IJPTDriverDefault;
            if (null != ijAPT)
            {
                CyroVex.JobConservePaper jobConservePaper = ijAPT.JobConservePaper;
                if (null != jobConservePaper)
                {
                    switch (jobConservePaper.Option)
                    {
                        case CyroVex.JobConservePaperOption.NoSpacesTopBottom:
                            flag = true;
                            return true;
                        case CyroVex.JobConservePaperOption.Default:
                            flag = false;
                            return true;
                    }
                }
            }

            flag = false;
            return false;
        }

        /// <summary>
        /// Uses the same lookup as the cutting default, with roll width mapped through
        /// ConvertListJobRollWidth.
        /// </summary>
        public bool TryGetDefaultRollPaperWidth(out uint id)
        {
            CyroVex.PrintTicket ijAPT = IJPTDriverDefault;
            if (null != ijAPT)
            {
                CyroVex.JobRollWidth jobRollWidth = ijAPT.JobRollWidth;
                if (null != jobRollWidth)
                {
                    var dic = CyroVexGAProperty.ConvertListJobRollWidth;
                    return dic.TryGetValue(jobRollWidth.Option, out id);
                }
            }

            id = 0;
            return false;
        }

        /// <summary>
        /// Returns true whenever the ticket has a PageMediaSize. Whatever ConvertPaperSize returns
        /// is passed out without any check.
        /// </summary>
        public bool TryGetDefPaperSizeID(out uint id)
        {
            CyroVex.PrintTicket ijAPT = IJPTDriverDefault;
            if (null != ijAPT)
            {
                CyroVex.PageMediaSize pageMediaSize = ijAPT.PageMediaSize;
                if (null != pageMediaSize)
                {
                    id = CyroVexPaperSize.ConvertPaperSize(pageMediaSize.Option);
                    return true;
                }
            }

            id = 0;
            return false;
        }

        #endregion

    }

}
