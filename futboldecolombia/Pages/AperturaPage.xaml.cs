/*
 * Builds a toolbar page that shows six standings tables, each loaded from a web address into its
 * own control declared in XAML. The constructor first creates the controls from the markup. It
 * then gives each control a table URL, the shared App.WebViewWidth and a fixed height. The top
 * three controls share one competition path and template value, and the bottom three share
 * another.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AperturaPage : ToolbarPage
    {
        public AperturaPage()
        {
            // This must run before the SetWebView calls, because the markup loading creates the
            // named controls such as Clasificacion; calling them earlier would reach fields that
            // are still null.
            InitializeComponent();

            string url1 = "https://www.fctables.com/colombia/liga-postobon/iframe/?type=table&lang_id=4&country=45&template=188&stage=27048&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=547&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            // The height argument repeats the height value inside url1 (547), so the call and the
            // URL agree; the two group tables below use 147 in both places.
            Clasificacion.SetWebView(url1, App.WebViewWidth, 547);
            string url2 = "https://www.fctables.com/colombia/liga-postobon/iframe/?type=table&lang_id=4&country=45&template=188&stage=28340&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=147&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            GrupoA.SetWebView(url2, App.WebViewWidth, 147);
            string url3 = "https://www.fctables.com/colombia/liga-postobon/iframe/?type=table&lang_id=4&country=45&template=188&stage=28342&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=147&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            GrupoB.SetWebView(url3, App.WebViewWidth, 147);

            // The query layout is the same as above except for the competition path, the template
            // value and the stage; this main table uses height 447 in both the URL and the call.
            string url4 = "https://www.fctables.com/colombia/torneo-postobon/iframe/?type=table&lang_id=4&country=45&template=404&stage=27087&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=447&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            SegundaClasificacion.SetWebView(url4, App.WebViewWidth, 447);
            string url5 = "https://www.fctables.com/colombia/torneo-postobon/iframe/?type=table&lang_id=4&country=45&template=404&stage=28339&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=147&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            SegundaGrupoA.SetWebView(url5, App.WebViewWidth, 147);
            string url6 = "https://www.fctables.com/colombia/torneo-postobon/iframe/?type=table&lang_id=4&country=45&template=404&stage=28343&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=147&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            // Each table needs a matching named control in the XAML, with its height the same in
            // its URL and in its SetWebView call.
            SegundaGrupoB.SetWebView(url6, App.WebViewWidth, 147);
        }
    }
}
