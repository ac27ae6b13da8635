using System;
using System.Globalization;
using futboldecolombia.Localization;
using futboldecolombia.MasterDetailNavigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        /// <summary>
        /// Width of the embedded tables, set by the platform head from the screen before the App
        /// is created.
        /// </summary>
        public static int WebViewWidth;

        public App()
        {
            InitializeComponent();

            // The Round, Country and Latin America pages read "timezone" by indexer, so it must
            // exist before any of them is built.
            if (!Properties.ContainsKey("timezone"))
                Properties["timezone"] = TimeZoneInfo.Local.Id;

            // A saved language wins over the device culture; pages read the culture as they are
            // built, so it is applied before the first page.
            if (Properties.ContainsKey("language"))
                AppResources.Culture = new CultureInfo(Properties["language"].ToString());
            else
                AppResources.Culture = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();

            MainPage = new MainNavPage();

            // Subscribed here and not in MainNavPage, which is built again on a language change,
            // so each message is handled once, by whichever MainNavPage is current.
            MessagingCenter.Subscribe<EventArgs>(this, "OpenCloseMenu", (sender) =>
            {
                var navPage = (MainNavPage)MainPage;
                navPage.IsPresented = !navPage.IsPresented;
            });
            MessagingCenter.Subscribe<App, Page>(this, "HomeButtonClicked", async (sender, page) =>
            {
                await ((MainNavPage)MainPage).Detail.Navigation.PushAsync(page);
            }, this);
        }
    }
}
