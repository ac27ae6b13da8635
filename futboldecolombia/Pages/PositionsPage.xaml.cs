/*
 * Two click handlers each create a season page, give it a localized title and publish it through
 * MessagingCenter under "HomeButtonClicked", so a subscriber can display it.
 */
using futboldecolombia.Localization;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PositionsPage : ToolbarPage
    {

        //Methods
        public PositionsPage()
        {
            // Builds the controls declared in this page's XAML.
            InitializeComponent();
        }

        void Handle_Apertura_Clicked(object sender, EventArgs e)
        {
            //Title
            AperturaPage aperturaPage = new AperturaPage();
            aperturaPage.Title = AppResources.Apertura;
            // Subscribers must use the same App and Page type arguments and message name to
            // receive this.
            MessagingCenter.Send<App, Page>(Xamarin.Forms.Application.Current as App, "HomeButtonClicked", aperturaPage);
        }

        void Handle_Clausura_Clicked(object sender, EventArgs e)
        {
            //Title
            ClausuraPage clausuraPage = new ClausuraPage();
            clausuraPage.Title = AppResources.Clausura;
            MessagingCenter.Send<App, Page>(Xamarin.Forms.Application.Current as App, "HomeButtonClicked", clausuraPage);
        }
    }
}
