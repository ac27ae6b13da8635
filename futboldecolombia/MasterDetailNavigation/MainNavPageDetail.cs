using Xamarin.Forms;

namespace futboldecolombia.MasterDetailNavigation
{
	/// <summary>
	/// The page a menu item opens when it names no TargetType.
	/// </summary>
	public class MainNavPageDetail : ContentPage
	{
	}
}
