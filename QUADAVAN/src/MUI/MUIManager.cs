/*
 * Keeps one shared instance that maps each supported CS_LOCALE to a numeric language id and
 * selects languages. SetLocale passes the mapped id to the printing engine through PSPSetLangId.
 * LoadAndSetCultureInfo gives PSPLocalize the current UI culture's LCID and the executable's
 * folder, then switches the calling thread's UI culture to the name it returns. The static table
 * is filled by the first constructor call, so get the object through GetManager before calling
 * either method.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.IO;
using System.Windows;
using System.Reflection;
using QUADAVAN.Utility;


namespace QUADAVAN.MUI
{
	// MUIマネージャー
	public class MUIManager
	{
		//--------------------------------------------------------------------------------
		// 内部変数
		//--------------------------------------------------------------------------------
		private static MUIManager mManager;
		// ロケール対応表
		private static Dictionary<CS_LOCALE, uint> mSupportCultures;

		//--------------------------------------------------------------------------------
		/// <summary>
		/// GetInstance
		/// </summary>
		/// <returns>MUIManagerインスタンス</returns>
		//--------------------------------------------------------------------------------
		public static MUIManager GetManager()
		{
			// Creates the instance on the first call and hands back that same object on every
			// later call.
			if (mManager == null)
			{
				mManager = new MUIManager();
			}
			return mManager;
		}

		//--------------------------------------------------------------------------------
		/// <summary>
		/// コンストラクタ
		/// </summary>
		//--------------------------------------------------------------------------------
		private MUIManager()
		{
			// The guard keeps the static table from being filled twice, since Dictionary.Add
			// throws on a duplicate key.
			if (mSupportCultures == null)
			{
				// ロケール対応表
				mSupportCultures = new Dictionary<CS_LOCALE, uint>();
				mSupportCultures.Add(CS_LOCALE.JAPANESE, 1041); //日本語
				mSupportCultures.Add(CS_LOCALE.ENGLISH, 1033); //英語
				mSupportCultures.Add(CS_LOCALE.FRENCH, 1036); //フランス語
				mSupportCultures.Add(CS_LOCALE.GERMAN, 1031); //ドイツ語
				mSupportCultures.Add(CS_LOCALE.ITALIAN, 1040); //イタリア語
				mSupportCultures.Add(CS_LOCALE.SPANISH, 3082); //スペイン語
				mSupportCultures.Add(CS_LOCALE.ZH_CN, 2052); //中国語
				mSupportCultures.Add(CS_LOCALE.RUSSIAN, 1049); //ロシア語
				mSupportCultures.Add(CS_LOCALE.KOREAN, 1042); //韓国語
				mSupportCultures.Add(CS_LOCALE.PORTUGUESE, 1046); //ポルトガル語
			}
		}

        //--------------------------------------------------------------------------------
        /// <summary>
        /// PSPにロケールを設定する
        /// </summary>
        /// <param name="locale">ロケール</param>
        //--------------------------------------------------------------------------------
        public void SetLocale(CS_LOCALE locale)
        {
            // A locale missing from the table makes the indexer throw KeyNotFoundException, and
            // this method does not catch it.
            NativeMethods.PSPSetLangId(mSupportCultures[locale]);
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// カルチャフォルダがあるフォルダパスと、カルチャ ID を指定して、
        /// 名前付きの文化を作成し、
        /// System パラメーターで示される文化の名前付きサブカルチャを作成します。
        /// </summary>
        //--------------------------------------------------------------------------------
        public void LoadAndSetCultureInfo()
        {
            try
            {
                //今回は日本、アメリカ、フランス、ドイツ、イタリア、スペイン語、
                //ポルトガル語、ロシア語、オランダ語、ポーランド語の10言語を対象とする

                // サイズを (iSizeメンバ)にセットしセット
                StringBuilder cultureName = new StringBuilder(64);
                // The builder's 64-character capacity is passed as the buffer size for the
                // returned culture name; errCode and the bool result are filled by the call but
                // not examined afterwards.
                uint errCode = 0;

                //カレントカルチャを設定するフォルダパスの作成
                string currentFolderPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                //ロケール言語ID取得
                bool result = NativeMethods.PSPLocalize((uint)CultureInfo.CurrentUICulture.LCID,
                                                       currentFolderPath,
                                                       ref errCode,
                                                       cultureName,
                                                       cultureName.Capacity);

                //カルチャの切替え
                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(cultureName.ToString());
            }
            catch(Exception e)
            {
            }
        }
    }
}
