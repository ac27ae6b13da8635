/*
 * Builds a page of three embedded web views, a standings table, a top-scorers list and league
 * scores, for one South American World Cup qualification stage. Each view gets its own URL
 * carrying the timezone stored in the application properties. Each view is sized to the app's
 * shared width and a fixed height.
 */
using futboldecolombia.Localization;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CountryPage : ToolbarPage
    {
    public CountryPage()
    {
      // This call must come first: it creates Positions, Scorers and Round, which are used below.
      InitializeComponent();
      // The "timezone" key must already be in Properties or the indexer throws; a null value
      // leaves the timezone parameter empty.
      string query = $"https://www.fctables.com/worldcupqualificationsouthamerica/iframe/?type=table&lang_id=4&country=694&stage=37169&team=&timezone={Xamarin.Forms.Application.Current.Properties["timezone"]?.ToString()}&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=296&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
      // The height passed here matches the height=296 set in the query.
      Positions.SetWebView(query, App.WebViewWidth, 296);

      query = $"https://www.fctables.com/worldcupqualificationsouthamerica/iframe=/?type=top-scorers&lang_id=4&country=694&stage=37169&team=&timezone={Xamarin.Forms.Application.Current.Properties["timezone"]?.ToString()}&time=24&limit=10&ppo=1&pte=1&pgo=1&pma=1&pas=1&ppe=0&width=320&height=360&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
      Scorers.SetWebView(query, App.WebViewWidth, 360);

      query = $"https://www.fctables.com/worldcupqualificationsouthamerica/iframe/?type=league-scores&lang_id=4&country=694&stage=37169&team=&timezone={Xamarin.Forms.Application.Current.Properties["timezone"]?.ToString()}&time=24&width=320&height=440&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&scoreb=DAAE3A&scorefc=FFFFFF&sgdcoreb=DAAE3A&sgdcorefc=FFFFFF&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
      // The height of 440 again matches the query's height parameter.
      Round.SetWebView(query, App.WebViewWidth, 440);
    }
  }
}
