namespace GarlaZo.PrintEngine.Xps
{
	/// <summary>
	/// CIPE Item Gamma設定値のパラメータクラス.
	/// </summary>
	public class CIPEItemGammaParam
	{
		/// <summary>
		/// Gamma Value 1.00.
		/// </summary>
		public const uint kCIPEGamma100 = 10;
		
		/// <summary>
		/// Gamma Value 1.40.
		/// </summary>
		public const uint kCIPEGamma140 = 14;
		
		/// <summary>
		/// Gamma Value 1.80.
		/// </summary>
		public const uint kCIPEGamma180 = 18;
		
		/// <summary>
		/// Gamma Value 2.20.
		/// </summary>
		public const uint kCIPEGamma220 = 22; 
		
		/// <summary>
		/// Prevents a default instance of the CIPEItemGammaParam class from being created.
		/// </summary>
		protected CIPEItemGammaParam()
		{
		}
	}
}
