/*
 * Exposes the printer's colour-output setting as an ID-list CIPEValue, built from the current
 * print ticket and the printer's capabilities, and writes a chosen ID back into the ticket.
 * GetGrayscale lists every supported OutputColor as an IDArray entry and marks the ticket's
 * current one as CurrentID. SetGrayscale converts an ID back to an OutputColor and commits the
 * ticket through DeviceData. The two private converters must stay inverse to each other for IDs to
 * round-trip.
 */
using System.Collections.Generic;
using System.Linq;
using System.Printing;


namespace GarlaZo.PrintEngine.Xps
{
    // 'Standard Color Settings'--'Color Management'
    internal static class StandardColorSetting
    {
        public static CIPEValue GetGrayscale(DeviceData deviceData, out int result)
        {
			int errorCode = CIPEXPSResult.CIPE_NO_ERROR;
			CIPEValue value = new CIPEValue(4u);
	
			// get Device Preference
			System.Printing.PrintTicket ticket = deviceData.GetPrintTicket<System.Printing.PrintTicket>();
			if (ticket == null) {
				errorCode = CIPEXPSResult.CIPE_ERR_SEQUENCE;
			} else {
				// get CapaSettings
				System.Printing.PrintCapabilities capability = deviceData.GetPrintCapabilities<System.Printing.PrintCapabilities>();
				if (capability == null) {
					errorCode = CIPEXPSResult.CIPE_ERR_SEQUENCE;
				} else {
					// A ticket with no colour value, or a printer with no colour capability list,
					// makes the setting unsupported; the value is still returned, with status
					// NotSupported.
					if( ticket.OutputColor.HasValue == false || capability.OutputColorCapability == null) {
						errorCode = CIPEXPSResult.CIPE_ERR_SUPPORT;
					} else {
						List<Dictionary<string, object>> array = new List<Dictionary<string, object>>();

						foreach (var val in capability.OutputColorCapability ) {
							uint itemId = ConvertGrayscale( deviceData, val );
							Dictionary<string, object> dictionary = new Dictionary<string, object>();
							dictionary["ItemID"] = itemId;
							dictionary["ItemName"] = val.ToString();
							array.Add(dictionary);

			                // If the ticket's colour is not in the capability list, CurrentID is
			                // never set.
			                if( val == ticket.OutputColor )
							{
			                    value.ValueDictionary["CurrentID"] = itemId;
			                }
							
			            }

						value.ValueDictionary["IDArray"] = array;
					}
				}
			}

			if (value != null) {
				value.SetStatusFromResult (errorCode);
			}
			result = errorCode;
			return value;
		}

		/// <summary>
        /// Sets the Grayscale from ID.
        /// </summary>
        /// <param name="deviceData">Device Data</param>
        /// <param name="dictionary">dictionary</param>
        /// <returns>error code.</returns>
        public static int SetGrayscale(DeviceData deviceData, Dictionary<string, object> dictionary)
        {
            int result = CIPEXPSResult.CIPE_ERR_SUPPORT;
            object value = null;
            if (!dictionary.TryGetValue("CurrentID", out value))
            {
                return CIPEXPSResult.CIPE_ERR_PARAMETER;
            }

            System.Printing.PrintTicket ticket = deviceData.GetPrintTicket<System.Printing.PrintTicket>();
            if (ticket == null)
            {
                return CIPEXPSResult.CIPE_ERR_SEQUENCE;
            }

            // The ID is not checked against the capability list here; an unlisted ID is cast
            // straight back to an OutputColor. The CurrentID value must be a boxed uint.
            ticket.OutputColor = ConvertBackGrayscale(deviceData, (uint)value);
            result = deviceData.Commit<System.Printing.PrintTicket>(ticket);
            
            return result;
        }

        private static uint ConvertGrayscale(DeviceData deviceData, System.Printing.OutputColor option)
        {
            switch (option)
            {
                case System.Printing.OutputColor.Color:
                    return 0u;
                case System.Printing.OutputColor.Grayscale:
                    return 1u;
                // Other options are offset by 257 past their enum value, and ConvertBackGrayscale
                // subtracts it again: an option whose enum value is 3 becomes 260, and 260 maps
                // back to 3.
                default:
                    // Option name handling
                    return 257+(uint)option;
            }
        }
        private static System.Printing.OutputColor ConvertBackGrayscale(DeviceData deviceData, uint optionId)
        {
            switch (optionId)
            {
                case 0u:
                    return System.Printing.OutputColor.Color;
                case 1u:
                    return System.Printing.OutputColor.Grayscale;
                default:
                    // Option name handling
                    return (System.Printing.OutputColor)((int)optionId-257);
            }
        }
     }
}
