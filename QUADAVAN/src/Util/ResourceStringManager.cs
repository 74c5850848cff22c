/*
 * Creates a ResourceStringManager on the first request and reuses it. It reads strings from the
 * Properties.Resources table of the assembly loaded by the name ZENTEVEL and expands escaped line
 * breaks.
 */
using System;
using System.Windows;
using System.Resources;
using System.Reflection;

namespace QUADAVAN.Util
{
    class ResourceStringManager
    {
        private static ResourceStringManager mResourceStringManager;
        private ResourceManager mResourceManager;
        private ResourceStringManager() {
            Assembly asm = Assembly.Load("ZENTEVEL");
            mResourceManager = new ResourceManager(asm.GetName().Name + ".Properties.Resources", asm);
        }

        /// <summary>
        /// Stringテーブルのマネージャーを返します。
        /// </summary>
        /// <returns></returns>
        public static ResourceStringManager GetStringManager()
        {
            if (ResourceStringManager.mResourceStringManager == null) {
                mResourceStringManager = new ResourceStringManager();
            }
            return mResourceStringManager;
        }

        public string GetString(string inResourceKey)
        {
            // Replaces the two characters backslash and n with Environment.NewLine, so a stored
            // "Line1\nLine2" comes back as two lines. The key must exist, because
            // ResourceManager.GetString returns null for a missing key and Replace would then
            // throw.
            return mResourceManager.GetString(inResourceKey).Replace( @"\n", Environment.NewLine );
        }
    }
}
