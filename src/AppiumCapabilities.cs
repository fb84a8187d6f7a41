using System.Collections.Generic;
using System.Reflection;
using OpenQA.Selenium.Remote;

namespace OpenQA.Selenium.Appium
{
    /// <summary>
    /// AppiumDriver DesiredCapabilities
    /// </summary>
    public class AppiumCapabilities : DesiredCapabilities
    {
        /// <summary>
        /// Retrieves the capabilities set for this instance of <see cref="AppiumCapabilities"/> as an <see cref="IDictionary{TKey, TValue}"/>.
        /// </summary>
        /// <returns>An <see cref="IDictionary{TKey, TValue}"/> object corresponding to the values set in the capabilities.</returns>
        public Dictionary<string, object> ToDictionary()
        {
            // The field is private to DesiredCapabilities, so it can only be reached through
            // reflection on that base type with non-public instance binding.
            const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The result is null if the field is missing or is not a Dictionary<string, object>.
            // Otherwise it is the stored instance itself, so changes to it alter these
            // capabilities.
            return typeof(DesiredCapabilities).GetField("capabilities", Flags)?.GetValue(this) as Dictionary<string, object>;
        }
    }
}
