/*
 * Loads localized strings from the ZENTEVEL assembly through a single lazily created
 * ResourceManager, whose base name is the assembly's name plus .Properties.Resources. Escaped line
 * breaks in each string are turned into real line breaks.
 */
using System;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using QUADAVAN.Utility;
using System.Windows;

namespace QUADAVAN.Utility
{
    /// <summary>
    /// リソース文字列管理クラス
    /// </summary>
    internal class ResourceStringManager
    {
        /// <summary>
        /// リソース文字列管理クラス
        /// </summary>
        private static ResourceStringManager _resourceStringManager;

        /// <summary>
        /// リソースマネージャ
        /// </summary>
        private ResourceManager _resourceManager;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ResourceStringManager()
        {
            //リソースマネージャの取得
            Assembly assembly = null;
            assembly = Assembly.Load("ZENTEVEL");
            _resourceManager = new ResourceManager(assembly.GetName().Name + ".Properties.Resources", assembly);
        }

        /// <summary>
        /// 文字列リソースマネージャオブジェクスの取得
        /// </summary>
        /// <returns></returns>
        public static ResourceStringManager GetStringManager()
        {
            // Created on the first request and reused afterwards; the resource assembly is loaded
            // at that moment.
            if (_resourceStringManager == null)
            {
                _resourceStringManager = new ResourceStringManager();
            }

            return _resourceStringManager;
        }

        /// <summary>
        /// リソースからの文字列の取得
        /// </summary>
        /// <param name="inResourceKey">リソースキー</param>
        /// <returns>リソース文字列</returns>
        public string GetString(string inResourceKey)
        {
            // The pattern matches a literal backslash-r optionally followed by a literal
            // backslash-n, or a lone literal backslash-n, and replaces each match with
            // Environment.NewLine. Example: a stored A\nB, where \n is a backslash and the letter
            // n, becomes A, a newline, B. A stored \r\n becomes one newline, not two.
            string rtnstr = Regex.Replace(_resourceManager.GetString(inResourceKey), "\\\\r(?:\\\\n)?|(?!\\\\r)\\\\n", Environment.NewLine);
            return rtnstr;
        }
    }
}
