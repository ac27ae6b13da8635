/*
 * Shows a top-scorers table from an external web page embedded in this page. Once the XAML has
 * loaded, the page passes the table's address and size to the LigaPostobon element.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScorersPage : ToolbarPage
    {
        public ScorersPage()
        {
            InitializeComponent();

            var url = $@"https://www.fctables.com/colombia/liga-postobon/iframe=/?type=top-scorers&lang_id=4&country=45&template=188&stage=27048&team=&timezone=America/Bogota&time=24&limit=10&ppo=1&pte=1&pgo=1&pma=1&pas=1&ppe=0&width=320&height=363&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";

            // The 363 height repeats the height=363 in the query string. LigaPostobon exists only
            // after InitializeComponent runs, so this call must come after it.
            LigaPostobon.SetWebView(url, App.WebViewWidth, 363);
        }

    }
}
