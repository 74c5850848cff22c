/*
 * Lazily creates one shared ResourceDictionary that merges two XAML resource files from the
 * assembly, and hands out typed lookups from it. The first GetInstance call builds the instance,
 * and its constructor loads both dictionaries in order. FindResource then reads keys from the
 * merged set and returns the type's default when a key is absent.
 */
using System;
using System.Windows;

namespace QUADAVAN.Utility
{
    /// <summary>
    /// ResourceList管理クラス
    /// </summary>
    public class ResourceListManager
    {

        #region // インスタンス

        private static ResourceListManager mManager;    //! マネージャポインタ

        #endregion


        #region // リソース
        /// <summary>
        /// Stays null until the first AddDictionary call creates it; it never holds entries of its
        /// own, only merged dictionaries.
        /// </summary>
        private ResourceDictionary mResourceList;    //!　リソースリストディクショナリ
        #endregion

        #region // コンストラクタ

        private ResourceListManager()
        {
            AddDictionary("/QUADAVAN;component/Resources/BrushList.xaml");
            AddDictionary("/QUADAVAN;component/View/Styles/ComboBox/LayoutComboBoxStyle.xaml");
        }


        #endregion

        #region // メソッド

        /// <summary>
        /// 指定のResourceDictionaryを追加
        /// </summary>
        /// <param name="uri"></param>
        private void AddDictionary(string uri)
        {
            if (mResourceList == null)
            {
                mResourceList = new ResourceDictionary();
            }

            // Setting Source loads the XAML file, and RelativeOrAbsolute accepts the component
            // path form used by the constructor.
            ResourceDictionary dict = new ResourceDictionary() { Source = new Uri(uri, UriKind.RelativeOrAbsolute) };

            mResourceList.MergedDictionaries.Add(dict);
        }


        /// <summary>
        /// インスタンスを取得する。
        /// インスタンスが存在しない場合は、インスタンスを生成してポインタを返す。
        /// </summary>
        /// <returns>リソースリストマネージャへのポインタ。</returns>
        public static ResourceListManager GetInstance()
        {
            if (mManager == null)
            {
                mManager = new ResourceListManager();
            }
            return mManager;
        }

        /// <summary>
        /// 指定したキーに対応するリソースを取得する
        /// </summary>
        /// <param name="key">リソースのキー。</param>
        /// <returns></returns>
        public TYPE FindResource<TYPE>(string key)
        {
            // The indexer searches the merged dictionaries and yields null for a key none of them
            // contains.
            object value = mResourceList[key];
            if (value != null)
            {
                // A stored value of another type makes this cast throw InvalidCastException.
                return (TYPE)(value);
            }

            return default(TYPE);
        }


        #endregion

    }
}
