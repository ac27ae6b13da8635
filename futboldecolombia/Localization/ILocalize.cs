using System.Globalization;

namespace futboldecolombia.Localization
{
    /// <summary>
    /// Implemented by each platform head: the culture of the device.
    /// </summary>
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();
    }
}
