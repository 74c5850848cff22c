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
