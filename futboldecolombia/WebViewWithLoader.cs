using Xamarin.Forms;

namespace futboldecolombia
{
    /// <summary>
    /// An embedded web table with a loader that runs until the web view reports the page loaded.
    /// </summary>
    public class WebViewWithLoader : ContentView
    {
        readonly WebView webView = new WebView();
        readonly ActivityIndicator loader = new ActivityIndicator { IsRunning = true, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };

        public WebViewWithLoader()
        {
            loader.SetDynamicResource(ActivityIndicator.ColorProperty, "MainColor");
            webView.Navigated += (sender, e) => loader.IsRunning = loader.IsVisible = false;
            // The loader lies over the web view, in the same cell of the grid.
            Content = new Grid { Children = { webView, loader } };
        }

        public void SetWebView(string url, int width, int height)
        {
            webView.Source = url;
            webView.WidthRequest = width;
            webView.HeightRequest = height;
        }
    }
}
