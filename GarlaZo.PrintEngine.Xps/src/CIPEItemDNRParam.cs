namespace GarlaZo.PrintEngine.Xps
{
	/// <summary>
	/// CIPE Item DNR設定値のパラメータクラス.
	/// </summary>
	public class CIPEItemDNRParam
	{
		
		/// <summary>
		/// DNRのOFF.
		/// </summary>
		public const uint kCIPEDNROFF = 0;
		
		/// <summary>
		/// DNRのONのNormal.
		/// </summary>
		public const uint kCIPEDNRONNormal = 5;
		
		/// <summary>
		/// DNRのONのStrong.
		/// </summary>
		public const uint kCIPEDNRONStrong = 10;
		
		/// <summary>
		/// Prevents a default instance of the CIPEItemDNRParam class from being created.
		/// </summary>
		protected CIPEItemDNRParam()
		{
		}
	}
}
