/*
 * Keeps a queue's current IJ print ticket together with the capabilities computed from it, and
 * converts between that wrapper and the standard System.Printing PrintTicket. Initialize must run
 * first: it builds the ticket from the user, system or driver default and then loads capabilities.
 * SelectPrintTicket and Commit replace the ticket and refresh the capabilities so the two stay in
 * step. The generic methods choose a form by comparing PTType with the two ticket types; any other
 * type gets null.
 */
using System;
using System.Printing;
using System.Windows;

namespace GarlaZo.PrintEngine.Xps
{
    internal class CyroVexPTPCHelper : IPTPCHelper
    {
        #region accessor

        public PrintQueue PrintQueue
        {
            get;
            private set;
        }

        public CyroVex.PrintTicket PrintTicket
        {
            get;
            private set;
        }

        public CyroVex.PrintCapabilities PrintCapabilities
        {
            get;
            private set;
        }
        #endregion

        #region constructor

        public CyroVexPTPCHelper(PrintQueue printQueue)
        {
            this.PrintQueue = printQueue;
        }

        #endregion

        #region IPTPCHelper method

        /// <summary>
        /// Reads the system default ticket, not the current one. Returns false when the queue
        /// cannot supply it, because GetSystemPrintTicket turns PrintQueueException into null. The
        /// ticket is then checked against a fixed print-schema namespace.
        /// </summary>
        public bool IsTargetPrinter()
        {
            PrintTicket systemPrintTicket = GetSystemPrintTicket(InitMode.SystemDefault);
            if (systemPrintTicket == null)
                return false;

            return (CyroVex.PrintTicket.IsSupportedDriver(systemPrintTicket, "http://www.selnevel.com/ns/printschema/inkjet/v100"));
        }

        /// <summary>
        /// On failure the ticket is left null, but PrintCapabilities keeps whatever value it had
        /// before.
        /// </summary>
        public int Initialize(InitMode initMode)
        {
            this.PrintTicket = this.CreatePrintTicket<CyroVex.PrintTicket>(initMode);
            if (this.PrintTicket == null)
            {
                return CIPEXPSResult.ECIPE_PT_E_ERROR;
            }

            this.PrintCapabilities = this.PrintTicket.GetPrintCapabilities();
            return CIPEXPSResult.ECIPE_PT_E_SUCCESS;
        }

        /// <summary>
        /// A Win32Exception returns null while errorCode still says success, so callers must test
        /// the returned ticket and not only the code. Out-of-memory returns null with
        /// ECIPE_PT_E_OUT_OF_MEMORY.
        /// </summary>
        public CyroVex.PrintTicket CreateFactoryDefaultPrintTicket(out int errorCode)
        {
            errorCode = CIPEXPSResult.ECIPE_PT_E_SUCCESS;
            CyroVex.PrintTicket printTicket = null;

            try
            {
                printTicket = CyroVex.PrintTicket.GetFactoryDefaultPrintTicket(this.PrintQueue);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return null;
            }
            catch (OutOfMemoryException)
            {
                errorCode = CIPEXPSResult.ECIPE_PT_E_OUT_OF_MEMORY;
                return null;
            }

            return printTicket;
        }

        /// <summary>
        /// The user and system modes wrap the queue's ticket. The driver mode loads the factory
        /// default instead, because GetSystemPrintTicket returns null for that mode.
        /// </summary>
        public PTType CreatePrintTicket<PTType>(InitMode initMode)
            where PTType : class
        {
            CyroVex.PrintTicket printTicket = null;
            PrintTicket systemPrintTicket = null;

            switch (initMode)
            {
                case InitMode.UserDefault:
                case InitMode.SystemDefault:
                    systemPrintTicket = GetSystemPrintTicket(initMode);
                    if (systemPrintTicket == null)
                    {
                        return default(PTType);
                    }
                    printTicket = new CyroVex.PrintTicket(systemPrintTicket, this.PrintQueue);

                    if (printTicket == null)
                    {
                        return default(PTType);
                    }
                    break;

                // In this mode a Win32Exception gives null.
                case InitMode.DriverDefault:
                    try
                    {
                        printTicket = CyroVex.PrintTicket.GetFactoryDefaultPrintTicket(this.PrintQueue);
                        if (printTicket == null)
                        {
                            return default(PTType);
                        }
                    }
                    catch(System.ComponentModel.Win32Exception)
                    {
                        printTicket = null;
                        return default(PTType);
                    }
                    catch (OutOfMemoryException)
                    {
                        // Unlike CreateFactoryDefaultPrintTicket, out-of-memory is rethrown here
                        // rather than turned into a code.
                        throw;
                    }

                    break;
            }

            // PTType must be exactly one of the two ticket types, since derived types do not match
            // typeof equality. The standard form is the wrapper's CurrentPrintTicket.
            if (typeof(PTType) == typeof(CyroVex.PrintTicket))
            {
                return (printTicket as PTType);
            }
            else if (typeof(PTType) == typeof(PrintTicket))
            {
                return (printTicket.CurrentPrintTicket as PTType);
            }

            return default(PTType);
        }

        /// <summary>
        /// A standard PrintTicket is wrapped in a new IJ ticket for this queue. An IJ ticket is
        /// stored as given.
        /// </summary>
        public PTType SelectPrintTicket<PTType>(PTType printTicket)
            where PTType : class
        {
            CyroVex.PrintTicket beforePrintTicket = this.PrintTicket;

            if (typeof(PTType) == typeof(CyroVex.PrintTicket))
            {
                this.PrintTicket = printTicket as CyroVex.PrintTicket;
            }
            else if (typeof(PTType) == typeof(PrintTicket))
            {
                this.PrintTicket = new CyroVex.PrintTicket(printTicket as PrintTicket, this.PrintQueue);
            }

            // The test compares references. Passing the standard form always creates a new
            // wrapper, so capabilities are always refreshed; passing the same IJ object twice
            // skips the refresh.
            if (this.PrintTicket != beforePrintTicket)
            {
                this.UpdatePrintCapabilities();
            }

            if (beforePrintTicket != null && typeof(PTType) == typeof(PrintTicket))
            {
                return (beforePrintTicket.CurrentPrintTicket as PTType);
            }

            return (beforePrintTicket as PTType);
        }

        /// <summary>
        /// Returns null until Initialize, SelectPrintTicket or Commit has set a ticket.
        /// </summary>
        public PTType GetPrintTicket<PTType>()
            where PTType : class
        {
            if (this.PrintTicket == null)
            {
                return default(PTType);
            }
            else if (typeof(PTType) == typeof(CyroVex.PrintTicket))
            {
                return (PrintTicket as PTType);
            }
            else if (typeof(PTType) == typeof(PrintTicket))
            {
                return (PrintTicket.CurrentPrintTicket as PTType);
            }

            return default(PTType);
        }
        
        /// <summary>
        /// Any mode other than user or system default gives null. A PrintQueueException also gives
        /// null instead of propagating.
        /// </summary>
        public PrintTicket GetSystemPrintTicket(InitMode initMode)
        {
            PrintTicket systemPrintTicket;
            try
            {
                switch (initMode)
                {
                    case InitMode.UserDefault:
                        systemPrintTicket = this.PrintQueue.UserPrintTicket;
                        break;

                    case InitMode.SystemDefault:
                        systemPrintTicket = this.PrintQueue.DefaultPrintTicket;
                        break;

                    default:
                        systemPrintTicket = null;
                        break;
                }
            }
            catch (PrintQueueException)
            {
                systemPrintTicket = null;
            }

            return systemPrintTicket;
        }

        /// <summary>
        /// The IJ form is the cached object. The standard form is requested from the queue again on
        /// every call, for the current ticket.
        /// </summary>
        public PCType GetPrintCapabilities<PCType>()
            where PCType : class
        {
            if (this.PrintCapabilities == null)
            {
                return default(PCType);
            }
            else if (typeof(PCType) == typeof(CyroVex.PrintCapabilities))
            {
                return (this.PrintCapabilities as PCType);
            }
            else if (typeof(PCType) == typeof(PrintCapabilities))
            {
                // This reads this.PrintTicket, so it assumes a ticket is set whenever cached
                // capabilities exist.
                return (this.PrintQueue.GetPrintCapabilities(this.PrintTicket.CurrentPrintTicket) as PCType);
            }

            return default(PCType);
        }

        /// <summary>
        /// A null ticket of either form gives ECIPE_PT_E_INVALID_ARGUMENT_PARAM. For any other
        /// PTType nothing changes, yet capabilities are still refreshed and success is returned.
        /// </summary>
        public int Commit<PTType>(PTType printTicket)
        {
            if (typeof(PTType) == typeof(CyroVex.PrintTicket))
            {
                CyroVex.PrintTicket dstPrintTicket = printTicket as CyroVex.PrintTicket;
                if (dstPrintTicket == null)
                {
                    return CIPEXPSResult.ECIPE_PT_E_INVALID_ARGUMENT_PARAM;
                }
                // The given ticket is merged and validated first. The current ticket then decides
                // whether to accept the result.
                CyroVex.ValidationResult ijResult = dstPrintTicket.MergeAndValidate(false);

                if (!this.PrintTicket.Commit(ijResult))
                {
                    return CIPEXPSResult.ECIPE_PT_E_JOB_REJECTED;
                }
            }
            else if (typeof(PTType) == typeof(PrintTicket))
            {
                PrintTicket dstPrintTicket = printTicket as PrintTicket;
                if (dstPrintTicket == null)
                {
                    return CIPEXPSResult.ECIPE_PT_E_INVALID_ARGUMENT_PARAM;
                }

                ValidationResult xpsResult = this.PrintQueue.MergeAndValidatePrintTicket(dstPrintTicket, null);

                // Only NoConflict passes. A ticket whose conflicts the queue resolved by itself
                // (ConflictResolved) is still rejected.
                if (xpsResult.ConflictStatus != ConflictStatus.NoConflict)
                {
                    return CIPEXPSResult.ECIPE_PT_E_JOB_REJECTED;
                }

                // The queue's validated ticket, not the caller's, becomes the new current ticket.
                this.PrintTicket = new CyroVex.PrintTicket(xpsResult.ValidatedPrintTicket, this.PrintQueue);
            }

            UpdatePrintCapabilities();
            return CIPEXPSResult.ECIPE_PT_E_SUCCESS;
        }

        /// <summary>
        /// This and the two checks below return false until a ticket is set.
        /// </summary>
        public bool IsLandscape()
        {
            if (this.PrintTicket == null)
            {
                return false;
            }

            return (CyroVex.OrientationOption.Landscape == this.PrintTicket.PageOrientation.Option);
        }

        public bool IsE2EPrinting()
        {
            if (this.PrintTicket == null)
            {
                return false;
            }
            return (CyroVex.BorderlessOption.Borderless == this.PrintTicket.PageBorderless.Option);
        }

        /// <summary>
        /// Compares the option's int value with the ID cast to int. For example, ID 5 matches only
        /// an option whose value is 5.
        /// </summary>
        public bool IsEqualPaperSize(uint paperSizeId)
        {
            if (this.PrintTicket == null)
            {
                return false;
            }

            return (this.PrintTicket.PageMediaSize.Option == (int)paperSizeId);
        }
        #endregion

        #region Private method

        /// <summary>
        /// Recomputes capabilities from the current ticket, so it needs a non-null ticket.
        /// </summary>
        private void UpdatePrintCapabilities()
        {
            this.PrintCapabilities = this.PrintTicket.GetPrintCapabilities();
        }
        #endregion
    }
}
