/*
 * Builds Appium capabilities for an Android emulator, with a newCommandTimeout of 60, then prints
 * each stored name and value on its own line.
 */
#:project ../src/AppiumCapabilities.csproj
using OpenQA.Selenium.Appium;

var capabilities = new AppiumCapabilities();
capabilities.SetCapability("platformName", "Android");
capabilities.SetCapability("deviceName", "emulator-5554");
capabilities.SetCapability("newCommandTimeout", 60);
foreach (var pair in capabilities.ToDictionary())
{
    System.Console.WriteLine($"{pair.Key} = {pair.Value}");
}
