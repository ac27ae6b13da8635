using System;
using System.Globalization;
using futboldecolombia.Localization;
using futboldecolombia.MasterDetailNavigation;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.PopUps
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguageSelectorPopUp : PopupPage
    {
        public LanguageSelectorPopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Named in the XAML tap gestures, whose parameter is the two-letter code of the language.
        /// </summary>
        async void Handle_Language_Tapped(object sender, EventArgs e)
        {
            string language = (string)((TappedEventArgs)e).Parameter;
            Application.Current.Properties["language"] = language;
            await Application.Current.SavePropertiesAsync();
            AppResources.Culture = new CultureInfo(language);

            await Navigation.PopPopupAsync();
            // Texts are translated as the pages are built, so the menu and pages are built again.
            Application.Current.MainPage = new MainNavPage();
        }
    }
}
