/*
 * Builds the home screen, picking a display language from a saved "language" property or else the
 * device culture, and showing its icon and translated name above a list of six competition names.
 * The language button opens a popup over this page. The other three buttons each create a page,
 * give it a localized title and broadcast it as "HomeButtonClicked", so whichever code subscribes
 * to that message decides how it is shown.
 */
using futboldecolombia.Localization;
using futboldecolombia.PopUps;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ToolbarPage
    {

        public HomePage()
        {
            InitializeComponent();
            string currentLanguage;
            // A stored choice takes precedence, and the device culture's two-letter code is only a
            // fallback.
            if (Application.Current.Properties.ContainsKey("language"))
            {
                currentLanguage = TranslateExtension.GetLanguageFromInitials(Application.Current.Properties["language"].ToString());
            }
            else
            {
                currentLanguage = TranslateExtension.GetLanguageFromInitials(DependencyService.Get<ILocalize>().GetCurrentCultureInfo().TwoLetterISOLanguageName);
            }

            // The icon is found by file name, built from the lowercased language string plus
            // ".png".
            languageIcon.Source = currentLanguage.ToLower() + ".png";
            languageText.Text = TranslateExtension.ProvideValue(currentLanguage);

            string[] competitions = {
                AppResources.PrimeraDivision,
                AppResources.SegundaDivision,
                AppResources.Copa,
                AppResources.Libertadores,
                AppResources.Sudamericana,
                AppResources.Country,
            };
            competitionsListView.ItemsSource = competitions;
            // Sized so every row fits at 30 units each: six items give a height of 180.
            competitionsListView.HeightRequest = competitions.Length * 30;
        }

        async void Handle_Language_Clicked(object sender, System.EventArgs e)
        {
            LanguageSelectorPopUp page = new LanguageSelectorPopUp();
            // Shown as a popup through Rg.Plugins.Popup rather than pushed onto the navigation
            // stack.
            await Navigation.PushPopupAsync(page);
        }


        void Handle_Positions_Clicked(object sender, System.EventArgs e)
        {
            PositionsPage page = new PositionsPage();
            page.Title = AppResources.Positions;
            // The cast requires Application.Current to be an App, since subscribers listen for
            // that sender type.
            MessagingCenter.Send<App, Page>((App)Xamarin.Forms.Application.Current, "HomeButtonClicked", page);
        }


        void Handle_Scorers_Clicked(object sender, System.EventArgs e)
        {
            ScorersPage page = new ScorersPage();
            page.Title = AppResources.Scorers;
            MessagingCenter.Send<App, Page>((App)Xamarin.Forms.Application.Current, "HomeButtonClicked", page);
        }


        void Handle_Round_Clicked(object sender, System.EventArgs e)
        {
            RoundPage page = new RoundPage();
            page.Title = AppResources.Round;
            MessagingCenter.Send<App, Page>((App)Xamarin.Forms.Application.Current, "HomeButtonClicked", page);
        }
    }
}
