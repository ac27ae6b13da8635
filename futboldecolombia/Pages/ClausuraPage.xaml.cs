/*
 * Sets up a page whose six named views each get a table URL, a width and a height through
 * SetWebView, all in the constructor. The views come from the page's markup, so they exist only
 * after InitializeComponent runs. The first three calls use the liga-postobon path and the last
 * three the torneo-postobon path. Every call takes its width from App.WebViewWidth.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClausuraPage : ToolbarPage
    {
        public ClausuraPage()
        {
            // Must run before any SetWebView call below, since it creates the named views from the
            // markup; touching them earlier would hit null fields.
            InitializeComponent();

            // Each height matches the height= value inside its URL (547 here). When changing one,
            // change the other so the two stay in step.
            var sHeight = 547;
            var source = "https://www.fctables.com/colombia/liga-postobon/iframe/?type=table&lang_id=4&country=45&template=188&stage=27094&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=547&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            Clasificacion.SetWebView(source, App.WebViewWidth, sHeight);

            // sHeight is reused: GrupoA and GrupoB both get 147, since it is not reset before
            // GrupoB's call.
            sHeight = 147;
            source = "https://www.fctables.com/colombia/liga-postobon/iframe/?type=table&lang_id=4&country=45&template=188&stage=29566&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=147&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            GrupoA.SetWebView(source, App.WebViewWidth, sHeight);

            // Same query as GrupoA's except the stage value, so the two group tables differ only
            // in which stage they request.
            source = "https://www.fctables.com/colombia/liga-postobon/iframe/?type=table&lang_id=4&country=45&template=188&stage=29567&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=147&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            GrupoB.SetWebView(source, App.WebViewWidth, sHeight);

            // The second block of three repeats the pattern with the torneo-postobon path and
            // template=404, starting with a 447-high table.
            sHeight = 447;
            source = "https://www.fctables.com/colombia/torneo-postobon/iframe/?type=table&lang_id=4&country=45&template=404&stage=27090&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=447&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            SegundaClasificacion.SetWebView(source, App.WebViewWidth, sHeight);

            sHeight = 147;
            source = "https://www.fctables.com/colombia/torneo-postobon/iframe/?type=table&lang_id=4&country=45&template=404&stage=29425&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=147&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            SegundaGrupoA.SetWebView(source, App.WebViewWidth, sHeight);

            // Shares the 147 height set for SegundaGrupoA and differs from its URL only in stage.
            source = "https://www.fctables.com/colombia/torneo-postobon/iframe/?type=table&lang_id=4&country=45&template=404&stage=29426&team=&timezone=America/Bogota&time=24&po=1&ma=1&wi=0&dr=0&los=0&gf=1&ga=1&gd=1&pts=1&ng=0&form=0&width=320&height=147&font=Verdana&fs=12&lh=22&bg=e8ca79&fc=333333&logo=0&tlink=0&ths=1&thb=1&thba=FFFFFF&thc=000000&bc=DAAE3A&hob=FFFFFF&hobc=ebe7e7&lc=333333&sh=1&hfb=1&hbc=DAAE3A&hfc=FFFFFF";
            SegundaGrupoB.SetWebView(source, App.WebViewWidth, sHeight);
        }
    }
}
