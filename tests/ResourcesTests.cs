/*
 * Checks that each Bitmap property of Resources, and a lookup by name, returns a Bitmap, and that
 * these reads still give bitmaps after Resources.Culture is changed.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BURST_LAN_CONTROL.Properties;
using Xunit;

namespace BURST_LAN_CONTROL.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryBitmapPropertyAndNamedLookupReturnsABitmap()
        {
            // The Resources properties are static and non-public, and keeping only Bitmap-typed
            // ones leaves out ResourceManager and Culture.
            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap))
                .ToArray();
            // This count has to change whenever an image resource is added or removed.
            Assert.Equal(371, properties.Length);
            foreach (PropertyInfo property in properties)
            {
                Assert.True(property.GetValue(null) is Bitmap, property.Name);
            }
            // Two reads must return the same ResourceManager instance.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("001"));
        }

        [Fact]
        public void LookupsFallBackToNeutralResourcesAfterCultureIsSet()
        {
            CultureInfo saved = Resources.Culture;
            try
            {
                foreach (string name in new[] { "ru-RU", "en-US" })
                {
                    Resources.Culture = CultureInfo.GetCultureInfo(name);
                    Assert.IsType<Bitmap>(Resources._001);
                    Assert.IsType<Bitmap>(Resources._026_1);
                    Assert.IsType<Bitmap>(Resources._10005);
                }
            }
            finally
            {
                // Culture is static state shared by all tests, so it is restored even if an
                // assertion fails.
                Resources.Culture = saved;
            }
        }
    }
}
