// Stand-in for the Rg.Plugins.Popup package, which the NuGet registry here does not serve: popups
// are kept on the navigation's modal stack, over the page that opened them.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true)
        {
            return navigation.PushModalAsync(page, animate);
        }

        public static Task PopPopupAsync(this INavigation navigation, bool animate = true)
        {
            return navigation.PopModalAsync(animate);
        }
    }
}
