/*
 * Defines the numeric result codes shared across the engine: 1 for success, small positive
 * internal codes for other non-error outcomes, and negative codes for errors. IsError draws the
 * only line between them, at CIPE_NO_ERROR.
 */
namespace GarlaZo.PrintEngine.Xps
{
    /// <summary>
    /// CIPE XPS Result code.
    /// </summary>
    public class CIPEXPSResult
    {
        // No Error.
        public const int CIPE_NO_ERROR = 1;

        /// <summary>
        /// The positive internal codes 2 to 4 are not below CIPE_NO_ERROR, so IsError reports them
        /// as non-errors.
        /// </summary>
        internal const int CIPE_NO_OPERATION = 2;

        internal const int CIPE_SUSPEND_OPERATION = 3;

        internal const int CIPE_UPDATE_CURRENTDATA = 4;

        // Error.
        public const int CIPE_ERROR = -1;

        // Error. (Wrong parameter)
        public const int CIPE_ERR_PARAMETER = -2;
        
        // Error. (Insufficient memory.)
        public const int CIPE_ERR_MEMORY = -3;

        // Error. (Wrong function call sequence.)
        public const int CIPE_ERR_SEQUENCE = -4;

        // Error. (Wrong printer model.)
        public const int CIPE_ERR_BADPRINTER = -5;

        // Error. (Specified printer does not exist.)
        public const int CIPE_ERR_NOPRINTER = -6;

        // Error. (Does not support the OS.)
        public const int CIPE_ERR_OSVERSION = -7;

        // Error. (Not support this setting.)
        public const int CIPE_ERR_SUPPORT = -11;

        // Error. (This function is unable to be executed now.)
        public const int CIPE_ERR_AVAILABLE = -12;

        // Error. (Not support this setting value.)
        public const int CIPE_ERR_SUPPORTVALUE = -13;

        // Error. (Deprecated item value is specified.)
        public const int CIPE_ERR_DEPRECATED = -31;
        
        internal const int CIPE_ERR_USERSTOP = -41;

        internal const int CIPE_ERR_DIFFERENTPRINTER = -42;

        internal const int CIPE_ERR_OTHERBUTTON = -43;

        // Error. (Initialization error.)
        public const int CIPE_ERR_INITIALIZE = -10001;

        // Error. (Not implemented yet.)
        public const int CIPE_ERR_NO_IMPLEMENT = -10002;

        // The families below name the same codes for the helpers that use them: success is 1
        // like CIPE_NO_ERROR, so IsError treats COK, PE_RES_SUCCEED, RESULT_OK, kCIPEXPS_OK and
        // ECIPE_PT_E_SUCCESS as success.

        /// <summary>Success (StrategyCommon).</summary>
        public const int COK = CIPE_NO_ERROR;

        /// <summary>Ticket or capabilities missing: -4, as StrategyCommon's comments say.</summary>
        public const int CERR_ERROR = CIPE_ERR_SEQUENCE;

        /// <summary>Invalid argument: -2, as StrategyCommon's comments say.</summary>
        public const int CERR_INVALID_PARAM = CIPE_ERR_PARAMETER;

        /// <summary>Target element or value missing: -11, as StrategyCommon's comments say.</summary>
        public const int CERR_NOT_SUPPORT = CIPE_ERR_SUPPORT;

        /// <summary>Success (printer property helpers).</summary>
        public const int PE_RES_SUCCEED = CIPE_NO_ERROR;

        /// <summary>Request dictionary lacks its key.</summary>
        public const int PE_RES_INVALID_PARAM = CIPE_ERR_PARAMETER;

        /// <summary>Ticket or capabilities missing, as CERR_ERROR.</summary>
        public const int PE_RES_ILLEGAL_POINTER = CIPE_ERR_SEQUENCE;

        /// <summary>Feature missing from the ticket or the capabilities.</summary>
        public const int PE_RES_UNSUPPORTED_FEATURE = CIPE_ERR_SUPPORT;

        /// <summary>Every option constrained: -12, the code SetStatusFromResult reads as NotAvailable.</summary>
        public const int PE_RES_NO_AVAILABLE_FEATURE = CIPE_ERR_AVAILABLE;

        /// <summary>Success (paper size helpers).</summary>
        public const int RESULT_OK = CIPE_NO_ERROR;

        /// <summary>Not yet decided.</summary>
        public const int RESULT_ERROR = CIPE_ERROR;

        /// <summary>Request dictionary lacks its key.</summary>
        public const int RESULT_INVALID_ARGUMENT = CIPE_ERR_PARAMETER;

        /// <summary>Ticket or capabilities missing, as CERR_ERROR.</summary>
        public const int RESULT_NO_CONNECTED_DEVICE_ERROR = CIPE_ERR_SEQUENCE;

        /// <summary>Item or feature not served.</summary>
        public const int RESULT_UNSUPPORTED_OPTION_ID = CIPE_ERR_SUPPORT;

        /// <summary>No unconstrained option, as PE_RES_NO_AVAILABLE_FEATURE.</summary>
        public const int RESULT_NO_OPTION_ARRAY = CIPE_ERR_AVAILABLE;

        /// <summary>
        /// Set, but the device keeps another current value: 4, the setter result for which
        /// CyroVexPTPCStrategy.SetItemValue stores the value and invalidates it for a re-read.
        /// </summary>
        public const int RESULT_STATUS_ALARM = CIPE_UPDATE_CURRENTDATA;

        /// <summary>Success (preview and helper objects).</summary>
        public const int kCIPEXPS_OK = CIPE_NO_ERROR;

        /// <summary>Ticket or capabilities missing, as CERR_ERROR.</summary>
        public const int kCIPEXPS_E_INVALID_PTPC_OBJECT = CIPE_ERR_SEQUENCE;

        /// <summary>Stored printer info missing.</summary>
        public const int kCIPEXPS_E_NO_PRINTINFO = CIPE_ERROR;

        /// <summary>Ticket refused by the queue's validation.</summary>
        public const int kCIPEXPS_E_PTPC_INVALID_PRINTTICKET = CIPE_ERR_SUPPORTVALUE;

        /// <summary>Success (printing and ticket helpers).</summary>
        public const int ECIPE_PT_E_SUCCESS = CIPE_NO_ERROR;

        /// <summary>No queue, device data or ticket.</summary>
        public const int ECIPE_PT_E_ERROR = CIPE_ERROR;

        /// <summary>Null ticket given.</summary>
        public const int ECIPE_PT_E_INVALID_ARGUMENT_PARAM = CIPE_ERR_PARAMETER;

        /// <summary>Out of memory: CIPE_ERR_MEMORY, which CIPEPrinterFactory tests for.</summary>
        public const int ECIPE_PT_E_OUT_OF_MEMORY = CIPE_ERR_MEMORY;

        /// <summary>Printing canceled by the user.</summary>
        public const int ECIPE_PT_E_JOB_CANCELED = CIPE_ERR_USERSTOP;

        /// <summary>Ticket refused on commit, as kCIPEXPS_E_PTPC_INVALID_PRINTTICKET.</summary>
        public const int ECIPE_PT_E_JOB_REJECTED = CIPE_ERR_SUPPORTVALUE;

        
        /// <summary>
        /// The protected constructor stops the class from being created directly while still
        /// allowing derived classes.
        /// </summary>
        protected CIPEXPSResult()
        {
        }

        
        public static bool IsError(int resultCode) 
        {
            // Anything below 1 counts as an error, including 0, which has no named constant.
            // Example: -13 is an error and 4 is not.
            if( resultCode < CIPEXPSResult.CIPE_NO_ERROR )
            {
                return true;
            }
            return false;
        }


    }
}
