/*
 * Shows live scores for two South American club cups, each as a localized caption above an
 * embedded web view fed a score-widget URL built with the stored timezone.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using futboldecolombia.Localization;

namespace futboldecolombia.Pages
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LatinAmericaPage : ToolbarPage
    {

		public LatinAmericaPage()
		{
			// Must run first, as it creates the labels and web views that the later lines assign
			// to.
			InitializeComponent ();

            LibertadoresLabel.Text = AppResources.Libertadores + " " + AppResources.EnVivo;
            // The application property store must already hold a timezone entry when this page is
            // built.
            string url = $"https://www.fctables.com/copa-libertadores/iframe/?type=league-scores&lang_id=4&country=8&stage=&timezone={Xamarin.Forms.Application.Current.Properties["timezone"]}&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&scoreb=DAAE3A&scorefc=FFFFFF&sgdcoreb=DAAE3A&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            // The 440 height matches the height in the query.
            Libertadores.SetWebView(url, App.WebViewWidth, 440);

            SudamericanaLabel.Text = AppResources.Sudamericana + " " + AppResources.EnVivo;
            url = $"https://www.fctables.com/copasudamericana/iframe/?type=league-scores&lang_id=4&country=212&stage=&timezone={Xamarin.Forms.Application.Current.Properties["timezone"]}&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&scoreb=DAAE3A&scorefc=FFFFFF&sgdcoreb=DAAE3A&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            Sudamericana.SetWebView(url, App.WebViewWidth, 440);


        }

    }
}
