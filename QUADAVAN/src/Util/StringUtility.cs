/*
 * Removes unpaired UTF-16 surrogates from a string, keeping every valid high/low pair and all
 * other characters in their original order.
 */
using System;
using System.Text;

namespace QUADAVAN.Util
{
	/// <summary>
	/// 文字列を扱うクラス
	/// </summary>
	class StringUtility
	{
		///<summary>
		/// 整合の取れたサロゲートペア文字文字列を返す
		/// 非対象サロゲートは削除され、それ以外は返す。
		/// 引数inStringが不正な場合での動作は、保障しない。
		/// 
		///<param name="inString">整合かどうかを判断したい文字列</param>
		///</summary>
		public static String CheckSafeSurrogateString(String inString)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < inString.Length; i++)
			{
				Char ch = inString[i];
				//HighSurrogateとLowSurrogateをPairで出力 
				//それ以外は出力しない
				if (Char.IsHighSurrogate(ch))
				{
					// A high surrogate is kept only when a low surrogate follows it. The index
					// then skips the low half so it is not examined again.
					if (i != inString.Length - 1 && Char.IsLowSurrogate(inString[i + 1]))
					{
						sb.Append(ch);
						sb.Append(inString[i + 1]);
						i++;
					}
				}
				else if (!Char.IsLowSurrogate(ch))
				{
					// Only non-surrogate characters reach this line; a lone low surrogate matches
					// neither branch and is dropped.
					sb.Append(ch);
				}
			}
			return sb.ToString();
		}
	}
}
