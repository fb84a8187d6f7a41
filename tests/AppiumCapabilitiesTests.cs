/*
 * Checks that ToDictionary exposes the stored capabilities themselves: values read back as they
 * were set, and a write through the dictionary shows up in GetCapability.
 */
using Xunit;

namespace OpenQA.Selenium.Appium
{
    public class AppiumCapabilitiesTests
    {
        [Fact]
        public void ToDictionaryIsTheStoredCapabilities()
        {
            var capabilities = new AppiumCapabilities();
            capabilities.SetCapability("platformName", "Android");
            capabilities.SetCapability("newCommandTimeout", 60);

            var dictionary = capabilities.ToDictionary();
            Assert.Equal("Android", dictionary["platformName"]);
            Assert.Equal(60, dictionary["newCommandTimeout"]);

            // The test requires this write to change the stored capability, so a returned copy
            // would fail the next assertion.
            dictionary["platformName"] = "iOS";
            Assert.Equal("iOS", capabilities.GetCapability("platformName"));
        }
    }
}
