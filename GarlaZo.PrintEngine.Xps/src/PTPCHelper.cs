/*
 * Keeps one print queue's current ticket and capabilities in step. Initialize loads the user or
 * system default ticket and fetches capabilities for it; SelectPrintTicket and Commit replace the
 * ticket and then refetch the capabilities, so both properties describe the same ticket. The
 * getters answer only for the System.Printing ticket and capabilities types and give null
 * otherwise. The orientation and borderless queries return false when no ticket is loaded.
 */
using System.Printing;
using Printing = System.Printing;

namespace GarlaZo.PrintEngine.Xps
{
    internal class PTPCHelper : IPTPCHelper
    {
        public PTPCHelper(PrintQueue printQueue)
        {
            PrintQueue = printQueue;
        }

        public PrintQueue PrintQueue { get; private set; }

        public Printing.PrintTicket PrintTicket { get; private set; }

        public PrintCapabilities PrintCapabilities { get; private set; }

        public bool IsTargetPrinter()
        {
            return true;
        }

        /// <summary>
        /// This must run before the getters or queries return anything; without a ticket it returns
        /// -11 and leaves both properties unchanged.
        /// </summary>
        public int Initialize(InitMode initMode)
        {
            var printTicket = GetSystemPrintTicket(initMode);
            if (printTicket == null)
                return -11;

            PrintTicket = printTicket;
            PrintCapabilities = PrintQueue.GetPrintCapabilities(PrintTicket);

            return CIPEXPSResult.kCIPEXPS_OK;
        }

        /// <summary>
        /// Builds a fresh default ticket without touching the stored one; a PTType the system
        /// ticket cannot be cast to gives null.
        /// </summary>
        public PTType CreatePrintTicket<PTType>(InitMode initMode)
          where PTType : class
        {
            var printTicket = GetSystemPrintTicket(initMode);
            return printTicket == null
                ? default(PTType)
                : printTicket as PTType;
        }

        /// <summary>
        /// Accepts either the wrapper ticket, whose CurrentPrintTicket is taken, or a system
        /// ticket; other types leave the ticket as it was. Capabilities are refetched only when a
        /// different instance is selected, compared by reference.
        /// </summary>
        public PTType SelectPrintTicket<PTType>(PTType printTicket)
          where PTType : class
        {
            var oldPrintTicket = PrintTicket;

            if (typeof(PTType) == typeof(CyroVex.PrintTicket))
            {
                PrintTicket = (printTicket as CyroVex.PrintTicket).CurrentPrintTicket;
            }
            else if (typeof(PTType) == typeof(System.Printing.PrintTicket))
            {
                PrintTicket = printTicket as System.Printing.PrintTicket;
            }

            if (PrintTicket != oldPrintTicket)
                UpdatePrintCapabilities();

            return oldPrintTicket as PTType;
        }

        public PTType GetPrintTicket<PTType>()
          where PTType : class
        {
            return typeof(PTType) == typeof(Printing.PrintTicket)
                ? PrintTicket as PTType
                : default(PTType);
        }

        /// <summary>
        /// Only the two default modes yield a ticket; any other mode, or a PrintQueueException from
        /// the queue, gives null.
        /// </summary>
        public Printing.PrintTicket GetSystemPrintTicket(InitMode initMode)
        {
            Printing.PrintTicket printTicket;
            try
            {
                switch (initMode)
                {
                    case InitMode.UserDefault:
                        printTicket = PrintQueue.UserPrintTicket;
                        break;
                    case InitMode.SystemDefault:
                        printTicket = PrintQueue.DefaultPrintTicket;
                        break;
                    default:
                        printTicket = null;
                        break;
                }
            }
            catch (PrintQueueException)
            {
                printTicket = null;
            }

            return printTicket;
        }

        public PCType GetPrintCapabilities<PCType>()
          where PCType : class
        {
            return typeof(PCType) == typeof(Printing.PrintCapabilities)
                ? PrintCapabilities as PCType
                : default(PCType);
        }

        /// <summary>
        /// The ticket is validated against the queue, and any status other than NoConflict,
        /// including resolved conflicts, rejects it and keeps the old ticket. For other ticket
        /// types nothing is validated, but capabilities are still refetched.
        /// </summary>
        public int Commit<PTType>(PTType printTicket)
        {
            if (typeof(PTType) == typeof(Printing.PrintTicket))
            {
                var result = PrintQueue.MergeAndValidatePrintTicket(
                    printTicket as Printing.PrintTicket, null);
                if (result.ConflictStatus != ConflictStatus.NoConflict)
                    return CIPEXPSResult.kCIPEXPS_E_PTPC_INVALID_PRINTTICKET;

                PrintTicket = result.ValidatedPrintTicket;
            }

            UpdatePrintCapabilities();

            return CIPEXPSResult.kCIPEXPS_OK;
        }

        public bool IsLandscape()
        {
            if (PrintTicket == null)
                return false;

            var pageOrientation = PrintTicket.PageOrientation;
            return pageOrientation == Printing.PageOrientation.Landscape && pageOrientation != null;
        }

        public bool IsE2EPrinting()
        {
            if (PrintTicket == null)
                return false;

            var pageBorderless = PrintTicket.PageBorderless;
            return pageBorderless == Printing.PageBorderless.Borderless && pageBorderless != null;
        }

        public bool IsEqualPaperSize(uint paperSizeId)
        {
            if (PrintTicket == null)
                return false;

            // Compares the ticket's PageMediaSizeName enumeration value, converted to uint, with
            // the given ID.
            var pageMediaSizeName = PrintTicket.PageMediaSize?.PageMediaSizeName;
            return pageMediaSizeName.HasValue && (uint)pageMediaSizeName.Value == paperSizeId;
        }

        // Helper methods

        private void UpdatePrintCapabilities()
        {
            PrintCapabilities = PrintQueue.GetPrintCapabilities(PrintTicket);
        }
    }
}
