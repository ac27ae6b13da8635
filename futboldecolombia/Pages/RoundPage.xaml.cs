/*
 * Shows three score tables on one page, each loaded into a web view from a URL that carries the
 * timezone stored in the application properties. Each URL is built and handed to its view in turn.
 */
#pragma warning disable RECS0108, RECS0017
namespace futboldecolombia.Pages {
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	using futboldecolombia;
	
	[XamlCompilationAttribute (XamlCompilationOptions.Compile)]
	public partial class RoundPage : ToolbarPage {
		
		public RoundPage ()
		{
			// Must run first: the three views used below are only assigned by it.
			InitializeComponent ();

			// Reading a missing "timezone" key throws. A null value only leaves the timezone
			// parameter empty.
			string url = "https://www.fctables.com/colombia/liga-postobon/iframe/?type=league-scores&lang_id=4&country=45&template=188&stage=&team=&timezone=" + Application.Current.Properties ["timezone"]?.ToString () + "&time=24&width=320&height=466&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&scoreb=DAAE3A&scorefc=FFFFFF&sgdcoreb=DAAE3A&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
			// The height passed here matches the URL's height=466; change both together.
			LigaPostobon.SetWebView (url, App.WebViewWidth, 466);
			
			url = "https://www.fctables.com/colombia/torneo-postobon/iframe/?type=league-scores&lang_id=4&country=45&template=404&stage=&team=&timezone=" + Application.Current.Properties ["timezone"]?.ToString () + "&time=24&width=320&height=600&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&scoreb=DAAE3A&scorefc=FFFFFF&sgdcoreb=DAAE3A&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
			// Height 600 matches the URL's height=600.
			TorneoAguila.SetWebView(url, App.WebViewWidth, 600);

			url = "https://www.fctables.com/colombia/cup-1/iframe/?type=league-scores&lang_id=4&country=45&template=525&stage=&team=&timezone=" + Application.Current.Properties ["timezone"]?.ToString () + "&time=24&width=320&height=500&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&scoreb=DAAE3A&scorefc=FFFFFF&sgdcoreb=DAAE3A&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
			// Height 500 matches the URL's height=500.
			Copa.SetWebView(url, App.WebViewWidth, 500);
		}
	}
}
