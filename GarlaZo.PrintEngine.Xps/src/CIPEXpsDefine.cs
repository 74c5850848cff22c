/*
 * Holds the shared constants for the XPS print engine. These are the base offset that keeps
 * device-dependent option IDs clear of fixed small IDs, the command names and YES/NO parameter
 * strings, and the fixed option values for cutting and binding settings.
 */
namespace GarlaZo.PrintEngine.Xps
{
	internal static class CIPEDefs
	{
		public const int kCIPECDRDiscDiameter = 120000;

		public const int kCIPECDRTrayDefaultCenterX = 65500;

		public const int kCIPECDRTrayDefaultCenterY = 151000;

		public const int kCIPEReduceSpoolSizeThresholdDPI = 1200;

		/// <summary>
		/// Added to an enum member's value to form its option ID, so value 0 becomes 257.
		/// Orientation keeps IDs 1 to 4 below this base.
		/// </summary>
		public const uint kCIPEDeviceDependBaseID = 257U;

		public const string kCIPECommandInterruptEnumPrinters = "interrupt_enumprinters";

		/// <summary>
		/// GetOrientation compares this parameter against "YES" to decide whether the reverse
		/// orientations are listed.
		/// </summary>
		public const string kCIPECommandEnableDirectionalOrientation = "enable_directional_orientation";

		public const string kCIPECommandRequestMediaMarginType = "request_media_margin_type";

		public const string kCIPECommandParamsYES = "YES";

		public const string kCIPECommandParamsNO = "NO";
	}

	public static class CIPEItemAutoMaticCuttingParam
	{
		public const uint kCIPEAutoMaticCuttingON = 1U;

		public const uint kCIPEAutoMaticCuttingNone = 2U;

		public const uint kCIPEAutoMaticCuttingPrintLine = 3U;
	}

	public static class CIPEItemBindDirectParam
	{
		public const uint kCIPEBindDirectLong_LT = 0U;

		public const uint kCIPEBindDirectLong_RB = 1U;

		public const uint kCIPEBindDirectShort_LT = 2U;

		public const uint kCIPEBindDirectShort_RB = 3U;
	}
}
