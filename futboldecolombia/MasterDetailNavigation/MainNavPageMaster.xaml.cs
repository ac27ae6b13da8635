/*
 * Builds the slide-out menu pane of a master-detail layout. The constructor loads the XAML, binds
 * the page to a nested view model holding seven menu entries, and then exposes the XAML list view
 * through a public field so code outside the page can reach it. The close button does not navigate
 * itself; it broadcasts an "OpenCloseMenu" message for whichever subscriber toggles the menu.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using futboldecolombia.Pages;

namespace futboldecolombia.MasterDetailNavigation
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainNavPageMaster : ContentPage
	{
		public ListView ListView;

		public MainNavPageMaster()
		{
			InitializeComponent();

			BindingContext = new MainNavPageMasterViewModel();
			// This must follow InitializeComponent, which creates MenuItemsListView; assigned
			// earlier, the field would be null.
			ListView = MenuItemsListView;
		}

		private void OnCloseButtonClicked(object sender, EventArgs args)
		{
			// A subscriber receives this only if it registers with EventArgs as the sender type
			// and the exact same message string.
			MessagingCenter.Send(EventArgs.Empty, "OpenCloseMenu");
		}

		class MainNavPageMasterViewModel : INotifyPropertyChanged
		{
			public ObservableCollection<MainNavPageMenuItem> MenuItems { get; set; }

			public MainNavPageMasterViewModel()
			{
				// Each Id matches its position, 0 to 6, and each TargetType replaces the item's
				// default page type.
				MenuItems = new ObservableCollection<MainNavPageMenuItem>(new[]
				{
					new MainNavPageMenuItem { Id = 0, Title = Localization.AppResources.Home, Icon="home.png", TargetType = typeof(HomePage) },
					new MainNavPageMenuItem { Id = 1, Title = Localization.AppResources.Positions, Icon="positions.png", TargetType = typeof(PositionsPage) },
					new MainNavPageMenuItem { Id = 2, Title = Localization.AppResources.Scorers, Icon="scorers.png", TargetType = typeof(ScorersPage) },
					new MainNavPageMenuItem { Id = 3, Title = Localization.AppResources.Round, Icon="scoreboard.png", TargetType = typeof(RoundPage) },
					new MainNavPageMenuItem { Id = 4, Title = Localization.AppResources.Country, Icon="country.png", TargetType = typeof(CountryPage) },
					new MainNavPageMenuItem { Id = 5, Title = Localization.AppResources.LatinAmerica, Icon="latinamerica.png", TargetType = typeof(LatinAmericaPage) },
					new MainNavPageMenuItem { Id = 6, Title = Localization.AppResources.Configurations, Icon="settings.png", TargetType = typeof(ConfigurationPage) }


				});
			}

			#region INotifyPropertyChanged Implementation
			public event PropertyChangedEventHandler PropertyChanged;
			void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
			{
				if (PropertyChanged == null)
					return;

				PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}
			#endregion
		}
	}
}
