namespace GarlaZo.PrintEngine.Xps
{
	/// <summary>
	/// CIPE Item Media設定値のパラメータクラス.
	/// </summary>
	public class CIPEItemMediaParam
	{
		/// <summary>
		/// 普通紙.
		/// </summary>
		public const uint kCIPEMediaPlain = 0;

		/// <summary>
		/// OHPフィルム.
		/// </summary>
		public const uint kCIPEMediaOHP = 1;
		
		/// <summary>
		/// BackPrintフィルム.
		/// </summary>
		public const uint kCIPEMediaBackPrintFilm = 3;

		/// <summary>
		/// クロス.
		/// </summary>
		public const uint kCIPEMediaCloth = 4;

		/// <summary>
		/// はがき.
		/// </summary>
		public const uint kCIPEMediaPostcard = 7;

		/// <summary>
		/// 封筒.
		/// </summary>
		public const uint kCIPEMediaEnvelope = 8;

		/// <summary>
		/// 光沢カード.
		/// </summary>
		public const uint kCIPEMediaGlossyCard = 15;

		/// <summary>
		/// 高精細画質モード用の専用紙.
		/// </summary>
		public const uint kCIPEMediaHighResolution = 16;

		/// <summary>
		/// Tシャツ用の用紙.
		/// </summary>
		public const uint kCIPEMediaTShirt = 18;

		/// <summary>
		/// 厚紙 ※写真用はがきには未対応です.
		/// </summary>
		public const uint kCIPEMediaThick = 20;

		/// <summary>
		/// 光沢フォトフィルム／光沢ポスターフィルム.
		/// </summary>
		public const uint kCIPEMediaHighGlossFilm = 21;

		/// <summary>
		/// 写真用光沢紙.
		/// </summary>
		public const uint kCIPEMediaGlossyPhotoPaper = 22;

		/// <summary>
		/// フォトカード.
		/// </summary>
		public const uint kCIPEMediaPhotoCard = 24;
		
		/// <summary>
		/// プロフォトペーパー.
		/// </summary>
		public const uint kCIPEMediaPhotoPaperPro = 26;

		/// <summary>
		/// 写真用インクジェットハガキ.
		/// </summary>
		public const uint kCIPEMediaInkjetPostcard = 27;

		/// <summary>
		/// 絹目調光沢紙.
		/// </summary>
		public const uint kCIPEMediaMattePaper = 28;

		/// <summary>
		/// 超光沢フォトペーパー.
		/// </summary>
		public const uint kCIPEMediaSuperPhotoPaper = 29;

		/// <summary>
		/// DVD-R.
		/// </summary>
		public const uint kCIPEMediaDisc1 = 31;
		
		/// <summary>
		/// CDR／CD-R 700MB.
		/// </summary>
		public const uint kCIPEMediaDisc2 = 32;
		
		/// <summary>
		/// 写真用光沢インクジェットハガキ.
		/// </summary>
		public const uint kCIPEMediaGlossyInkjetPostcard = 33;
		
		/// <summary>
		/// 絹目調光沢紙薄手.
		/// </summary>
		public const uint kCIPEMediaMattePaperThin = 34;

		/// <summary>
		/// タブ用インクジェット用紙.
		/// </summary>
		public const uint kCIPEMediaTabPaper = 35;

		/// <summary>
		/// 他光沢紙.
		/// </summary>
		public const uint kCIPEMediaOtherPhotoPaper = 36;

		/// <summary>
		/// 両面専用光沢紙.
		/// </summary>
		public const uint kCIPEMediaDuplexGlossyPaper = 37;

		/// <summary>
		/// 両面専用普通紙.
		/// </summary>
		public const uint kCIPEMediaDuplexPlain = 38;

		/// <summary>
		/// 両面専用絹目調光沢紙.
		/// </summary>
		public const uint kCIPEMediaDuplexMattePaper = 39;

		/// <summary>
		/// ファインア－ト用紙.
		/// </summary>
		public const uint kCIPEMediaFineArtPaper = 40;

		/// <summary>
		/// 他ファインア－ト用紙.
		/// </summary>
		public const uint kCIPEMediaOtherFineArtPaper = 41;
		
		/// <summary>
		/// ﾌｫﾄｸﾞﾚｰﾄﾞ紙(ｾﾐｸﾞﾛｽ).
		/// </summary>
		public const uint kCIPEMediaPhotoPaperPlusSemiGross = 42;

		/// <summary>
		/// 厚手微塗工紙.
		/// </summary>
		public const uint kCIPEMediaPremiumMattePaper = 44;

		/// <summary>
		/// キャンバス.
		/// </summary>
		public const uint kCIPEMediaCanvas = 45;
		
		/// <summary>
		/// ボード紙.
		/// </summary>
		public const uint kCIPEMediaBoardPaper = 46;

		/// <summary>
		/// ファインアートミュージアムエッチング紙A.
		/// </summary>
		public const uint kCIPEMediaFineArtMuseumEtching = 49;

		/// <summary>
		/// フォトグレード紙（光沢２）.
		/// </summary>
		public const uint kCIPEMediaPhotoPaperPlusGlossy2 = 50;

		/// <summary>
		/// プロフォトペーパー（プラチナ）.
		/// </summary>
		public const uint kCIPEMediaPhotoPaperProPlatinum = 51;
		
		/// <summary>
		/// フォトグレード紙（光沢２）N.
		/// </summary>
		public const uint kCIPEMediaPhotoPaperPro2 = 52;

		/// <summary>
		/// コンテンツ光沢紙.
		/// </summary>
		public const uint kCIPEMediaContentsGlossy = 54;

		/// <summary>
		/// プロフォト紙.
		/// </summary>
		public const uint kCIPEMediaContentsProPhoto = 55;

		/// <summary>
		/// アドレス印刷付きはがき.
		/// </summary>
		public const uint kCIPEMediaAddressPostcard = 56;

		/// <summary>
		/// 他ファインア－ト硬調用紙.
		/// </summary>
		public const uint kCIPEMediaOtherFineArtPaper1 = 58;

		/// <summary>
		/// 他ファインア－ト軟調用紙.
		/// </summary>
		public const uint kCIPEMediaOtherFineArtPaper2 = 59;
		
		/// <summary>
		/// 他光沢紙硬調用紙.
		/// </summary>
		public const uint kCIPEMediaOtherGlossyPaper1 = 60;

		/// <summary>
		/// 他光沢紙軟調用紙.
		/// </summary>
		public const uint kCIPEMediaOtherGlossyPaper2 = 61;

		/// <summary>
		/// フォトグレード紙（光沢２）N.
		/// </summary>
		public const uint kCIPEMediaPhotoPaperPlusGlossy2N = 62;

		/// <summary>
		/// ラスター紙.
		/// </summary>
		public const uint kCIPEMediaLuster = 63;
		
		/// <summary>
		/// 他光沢紙その他領域用紙.
		/// </summary>
		public const uint kCIPEMediaOtherGlossyPaper3 = 64;
		
		/// <summary>
		/// 写真用光沢紙II.
		/// </summary>
		public const uint kCIPEMediaGlossyPhotoPaperII = 65;

		/// <summary>
		/// 絹目調光沢紙II.
		/// </summary>
		public const uint kCIPEMediaPremiumMattePaperII = 66;

		/// <summary>
		/// プロフォトペーパー（プラチナ）N.
		/// </summary>
		public const uint kCIPEMediaPhotoPaperProPlatinumN = 67;
		
		/// <summary>
		/// ハイグレード用紙 光沢ベーシック.
		/// </summary>
		public const uint kCIPEMediaGlossyPaperStandard = 68;

		/// <summary>
		/// ハイグレード用紙 絹目調.
		/// </summary>
		public const uint kCIPEMediaMattePaperN = 69;
		
		/// <summary>
		/// 校正用紙.
		/// </summary>
		public const uint kCIPEMediaProofPaper = 103;
		
		/// <summary>
		/// その他.
		/// </summary>
		public const uint kCIPEMediaOther = 128;
		
		/// <summary>
		/// Prevents a default instance of the <see cref="CIPEItemMediaParam"/> class from being created.
		/// </summary>
		protected CIPEItemMediaParam()
		{
		}
	}
}
