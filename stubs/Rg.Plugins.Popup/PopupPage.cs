// Stand-in for the Rg.Plugins.Popup package, which the NuGet registry here does not serve: a popup
// is a page shown over the others.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
