/*
 * Gives DependencyService the device's UI culture on Android, which App applies when no language
 * has been saved.
 */
using System.Globalization;
using futboldecolombia.Localization;
using Xamarin.Forms;

[assembly: Dependency(typeof(futboldecolombia.Droid.Localize))]
namespace futboldecolombia.Droid
{
    public class Localize : ILocalize
    {
        public CultureInfo GetCurrentCultureInfo()
        {
            return CultureInfo.CurrentUICulture;
        }
    }
}
