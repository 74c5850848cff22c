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
        public void ZentevelLoadsByName()
        {
            Assembly assembly = Assembly.Load("ZENTEVEL");
            Assert.Equal("ZENTEVEL", assembly.GetName().Name);
        }
    }
}
