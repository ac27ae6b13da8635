/*
 * Turns a menu pick into the detail page: builds a page of the item's TargetType, titles it, wraps
 * it in a NavigationPage and closes the menu.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.MasterDetailNavigation
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainNavPage : MasterDetailPage
	{
		public MainNavPage()
		{
			InitializeComponent();
			MasterPage.ListView.ItemSelected += ListView_ItemSelected;
		}

		private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var item = e.SelectedItem as MainNavPageMenuItem;
			// Clearing the selection below raises this event again with no item.
			if (item == null)
				return;

			// TargetType must be a Page with a parameterless constructor, or this throws.
			var page = (Page)Activator.CreateInstance(item.TargetType);
			page.Title = item.Title;

			Detail = new NavigationPage(page);
			IsPresented = false;

			MasterPage.ListView.SelectedItem = null;
		}
	}
}
