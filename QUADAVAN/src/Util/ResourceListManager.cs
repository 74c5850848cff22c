/*
 * Process-wide lookup of shared WPF resources. One lazily created instance loads two resource
 * dictionaries from the assembly into a single merged dictionary, and FindResource returns a typed
 * entry by key.
 */
using System;
using System.Windows;

namespace QUADAVAN.Util
{
    public class ResourceListManager
    {
        private static ResourceListManager mManager;

        private ResourceDictionary mResourceList;

        private ResourceListManager()
        {
            // The order matters on duplicate keys, since a later merged dictionary takes
            // precedence over an earlier one.
            AddDictionary("/QUADAVAN;component/Resources/ResourceList.xaml");
            AddDictionary("/QUADAVAN;component/Styles/DataTemplates.xaml");
        }

        private void AddDictionary(string uri)
        {
            if (this.mResourceList == null)
            {
                mResourceList = new ResourceDictionary();
            }

            ResourceDictionary MergedResourceDictionaries = new ResourceDictionary()
            {
                Source = new Uri (uri, UriKind.RelativeOrAbsolute)
            };

            this.mResourceList.MergedDictionaries.Add(MergedResourceDictionaries);
        }


        public static ResourceListManager getInstance()
        {
            if (mManager == null)
            {
                mManager = new ResourceListManager();
            }

            return mManager;
        }

        public TYPE FindResource<TYPE>(string key)
        {
            object obj = mResourceList[key];

            // A missing key yields default(TYPE), which is null for reference types and zero for
            // numbers. An entry of another type throws InvalidCastException.
            return (obj == null) ? default(TYPE) : (TYPE)obj;
        }
    }
}
