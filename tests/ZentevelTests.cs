/*
 * The string resources: callers load the assembly "ZENTEVEL" by name and read
 * "ZENTEVEL.Properties.Resources" through a ResourceManager.
 */
using System.Reflection;
using System.Resources;
using Xunit;

namespace QUADAVAN.Tests
{
    public class ZentevelTests
    {
        [Fact]
        public void KeysResolveAsCallersLoadThem()
        {
            // As EVRAVIKProgressWindow and ResourceStringManager build their ResourceManager.
            Assembly assembly = Assembly.Load("ZENTEVEL");
            ResourceManager manager = new ResourceManager(assembly.GetName().Name + ".Properties.Resources", assembly);

            // Read by 006's progress window.
            Assert.Equal("IDS_PRINT_PAGE_COUNT", manager.GetString("IDS_PRINT_PAGE_COUNT"));
            // Named only by a caller, not by the designer.
            Assert.Equal("IDS_PRINT_HLF", manager.GetString("IDS_PRINT_HLF"));
        }
    }
}
