/*
 * Enumerates local and connected print queues, keeps those whose driver name is in the target
 * list, and turns each into a CIPEPrinter with device data, strategy and driver-default ticket
 * attached. Queues are filtered in stages: driver name first, then XPS capability when the XPS
 * mode flag is set, then the helper's own target test, then the caller's interrupter. A memory
 * error while building any printer abandons the whole enumeration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;

using System.Windows.Documents;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;
using System.Windows.Controls;

namespace GarlaZo.PrintEngine.Xps
{
    internal static class CIPEPrinterFactory
    {
        public static List<ICIPEPrinter> CreateCIPEPrinters(EnumMode enumMode, List<string> targetPrinterList, UpdateItemValuesCallBack updateItemValuesCB, Func<ICIPEPrinter, bool> interrupter)
        {
            EnumeratedPrintQueueTypes[] enumerationFlags = { EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections };

            PrintQueueCollection availableQueues = GetPrintQueues(enumerationFlags);

            if (availableQueues == null)
            {
                return null;
            }
            
            List<ICIPEPrinter> cipePrinters = new List<ICIPEPrinter>();

            int errorCode = 1;

            foreach (PrintQueue printQueue in availableQueues) 
            {
                // Matching is by exact driver name, because List.Contains uses default string
                // equality, which is case-sensitive.
                if (targetPrinterList.Contains(printQueue.QueueDriver.Name) )
                {   
                    CIPEPrinter cipePrinter = null;
                    try {
                        printQueue.Refresh();
                        cipePrinter = CreateCIPEPrinter (enumMode, printQueue, interrupter, out errorCode);
                        // A memory error returns null for the whole call, discarding printers
                        // already collected; this differs from the empty list returned when
                        // nothing matches.
                        if (errorCode == CIPEXPSResult.CIPE_ERR_MEMORY) {
                            cipePrinter?.Dispose ();
                            printQueue.Dispose ();
                            foreach (ICIPEPrinter collected in cipePrinters) {
                                (collected as IDisposable)?.Dispose ();
                            }
                            availableQueues.Dispose ();
                            return null;
                        }
                    } catch (PrintSystemException) {
                        // It is no problem if the enumerated printer was deleted.
                        cipePrinter?.Dispose();
                        cipePrinter = null;
                    }
                    if (cipePrinter != null) {
                        cipePrinter.UpdateItemValuesCB = updateItemValuesCB;
                        cipePrinters.Add (cipePrinter);
                    } else {
                        printQueue.Dispose ();
                    }

                } else {
                    printQueue.Dispose ();
                }
            }
            return cipePrinters;
        }
        private static PrintQueueCollection GetPrintQueues( EnumeratedPrintQueueTypes[] printQueueTypes )
        {
            if (printQueueTypes == null) {
                return null;
            }

            using (LocalPrintServer localPrintServer = new LocalPrintServer()) {
                return localPrintServer.GetPrintQueues (printQueueTypes);
            }
        }

        /// <summary>
        /// Returns null with errorCode still CIPE_NO_ERROR when a queue is merely not a target.
        /// Only a failed default-ticket creation passes the helper's error code out, and the caller
        /// inspects that code for a memory error.
        /// </summary>
        private static CIPEPrinter CreateCIPEPrinter(EnumMode enumMode, PrintQueue printQueue, Func<ICIPEPrinter, bool> interrupter, out int errorCode)
        {
            errorCode = CIPEXPSResult.CIPE_NO_ERROR;
            if (printQueue == null) {
                return null;
            }
			
			// Only if the printer is XPSDriverCompatible.
			if ((enumMode & EnumMode.XPS) == EnumMode.XPS) {
				if (printQueue.IsXpsDevice == false) {
					return null;
				}
			}

            CyroVexPTPCHelper ijptCom = new CyroVexPTPCHelper(printQueue);
            if (!ijptCom.IsTargetPrinter())
            {
                return null;
            }
            CIPEPrinter cipePrinter = new CIPEPrinter (printQueue);
            CyroVex.PrintTicket ijptDefPrintTicket = ijptCom.CreateFactoryDefaultPrintTicket (out errorCode);
            if (ijptDefPrintTicket == null) {
                cipePrinter.Dispose();
                return null;
            }

            // The cache store is chosen from the factory default ticket: tickets for which IsGA is
            // true get FentaVelCacheStore, and all others get CyroVexCacheStore.
            cipePrinter.DeviceData = CyroVexGAProperty.IsGA (ijptDefPrintTicket) ? new DeviceData (ijptCom, new FentaVelCacheStore ()) : new DeviceData (ijptCom, new CyroVexCacheStore ());
            cipePrinter.Strategy = CyroVexPTPCStrategy.GetInstance ();
            cipePrinter.IJPTDriverDefault = ijptDefPrintTicket;
			
			// Let the caller decide whether the printer is kept.
			if (interrupter != null && !interrupter(cipePrinter) ) {
                cipePrinter.Dispose ();
                cipePrinter = null;
				return null;
			}

            return cipePrinter;
        }
    }
}
