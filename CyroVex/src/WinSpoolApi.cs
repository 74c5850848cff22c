/*
 * Calls into the Windows print spooler (winspool.drv) for what System.Printing does not offer:
 * the printer driver's own preferences dialog over a ticket's settings, and the driver's default
 * settings when the driver has no GetFactoryDefaultSetting property. Settings cross to the driver
 * as a DEVMODE, which PrintTicketConverter makes from a print ticket and back.
 */
using System;
using System.ComponentModel;
using System.Printing;
using System.Printing.Interop;
using System.Runtime.InteropServices;

namespace CyroVex
{
    /// <summary>
    /// DocumentProperties calls on a printer opened by its full queue name.
    /// </summary>
    internal static class WinSpoolApi
    {
        /// <summary>
        /// DocumentProperties modes: write the result, show the dialog, read the input DEVMODE.
        /// </summary>
        private const int DM_OUT_BUFFER = 2;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;

        /// <summary>
        /// DocumentProperties' answer when the user closed the dialog with OK.
        /// </summary>
        private const int IDOK = 1;

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int DocumentProperties(IntPtr hWnd, IntPtr hPrinter, string pDeviceName,
            IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        /// <summary>
        /// Shows the driver's preferences dialog filled from the ticket's current settings. On OK
        /// the chosen settings become the ticket's source ticket (recorded changes stay in the
        /// delta) and true is returned; Cancel leaves the ticket as it was and returns false.
        /// </summary>
        public static bool ShowPrinterPreferences(PrintTicket printTicket)
        {
            string printerName = printTicket.PrintQueue.FullName;
            using (PrintTicketConverter converter = new PrintTicketConverter(printerName, PrintTicketConverter.MaxPrintSchemaVersion))
            {
                byte[] devModeIn = converter.ConvertPrintTicketToDevMode(printTicket.CurrentPrintTicket, BaseDevModeType.UserDefault);
                int answer;
                byte[] devModeOut = CallDocumentProperties(printerName, devModeIn, DM_IN_BUFFER | DM_IN_PROMPT | DM_OUT_BUFFER, out answer);
                if (answer != IDOK)
                {
                    return false;
                }
                printTicket.CurrentPrintTicket = converter.ConvertDevModeToPrintTicket(devModeOut);
                return true;
            }
        }

        /// <summary>
        /// Asks the driver for its default DEVMODE, given no input settings, and returns it as a
        /// ticket on the queue. Throws Win32Exception when the spooler refuses.
        /// </summary>
        public static PrintTicket GetFactoryDefault(PrintQueue pq)
        {
            int answer;
            byte[] devMode = CallDocumentProperties(pq.FullName, null, DM_OUT_BUFFER, out answer);
            if (answer < 0)
            {
                throw new Win32Exception();
            }
            using (PrintTicketConverter converter = new PrintTicketConverter(pq.FullName, PrintTicketConverter.MaxPrintSchemaVersion))
            {
                return new PrintTicket(converter.ConvertDevModeToPrintTicket(devMode), pq);
            }
        }

        /// <summary>
        /// Opens the printer, sizes the output buffer with a mode 0 call, runs DocumentProperties
        /// with the given mode and input DEVMODE (none when null), and returns the output buffer;
        /// answer is DocumentProperties' return value.
        /// </summary>
        private static byte[] CallDocumentProperties(string printerName, byte[] devModeIn, int mode, out int answer)
        {
            IntPtr hPrinter;
            if (!OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
            {
                throw new Win32Exception();
            }
            IntPtr pIn = IntPtr.Zero;
            IntPtr pOut = IntPtr.Zero;
            try
            {
                int size = DocumentProperties(IntPtr.Zero, hPrinter, printerName, IntPtr.Zero, IntPtr.Zero, 0);
                if (size <= 0)
                {
                    throw new Win32Exception();
                }
                pOut = Marshal.AllocHGlobal(size);
                if (devModeIn != null)
                {
                    pIn = Marshal.AllocHGlobal(devModeIn.Length);
                    Marshal.Copy(devModeIn, 0, pIn, devModeIn.Length);
                }
                answer = DocumentProperties(IntPtr.Zero, hPrinter, printerName, pOut, pIn, mode);
                byte[] devModeOut = new byte[size];
                Marshal.Copy(pOut, devModeOut, 0, size);
                return devModeOut;
            }
            finally
            {
                if (pIn != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pIn);
                }
                if (pOut != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pOut);
                }
                ClosePrinter(hPrinter);
            }
        }
    }
}
