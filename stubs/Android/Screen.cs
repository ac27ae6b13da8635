// Stand-in for the Android device's display and touch screen, and for the renderers that would
// draw the pages on it: what the app shows, as text, with a number on each thing that takes a tap.
// A web view loads nothing (there is no network); the screen reports its load ended when it is
// first shown. An ad slot shows its size; nothing fetches ads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using futboldecolombia.Admob;
using Xamarin.Forms;

namespace Android.App
{
    public class Screen
    {
        readonly List<Action> taps = new List<Action>();
        readonly HashSet<WebView> loaded = new HashSet<WebView>();
        Picker choosing;

        /// <summary>
        /// Shows the screen, then reads a line at a time: a number taps that thing, "back" is
        /// Android's back button. Ends with the input, or with back on the first page.
        /// </summary>
        public void Run(TextReader input, TextWriter output)
        {
            output.Write(Show());
            string line;
            while ((line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line == "back")
                {
                    if (!Back())
                        return;
                }
                else if (!int.TryParse(line, out int number) || !Tap(number))
                {
                    output.WriteLine("Type the number of what to tap, or back.");
                    continue;
                }
                output.Write(Show());
            }
        }

        /// <summary>
        /// What the screen shows: the top popup, else the menu when it is open, else the current
        /// page; or the items of a picker being chosen from.
        /// </summary>
        public string Show()
        {
            taps.Clear();
            var lines = new List<string>();
            if (choosing != null)
            {
                Picker picker = choosing;
                AddTitle(lines, picker.Title);
                foreach (object item in picker.ItemsSource)
                {
                    int index = taps.Count;
                    lines.Add(Tappable(item.ToString(), () => picker.SelectedIndex = index));
                }
            }
            else
            {
                Page page = CurrentPage();
                AddTitle(lines, page.Title);
                foreach (ToolbarItem item in page.ToolbarItems)
                    lines.Add(Tappable("toolbar " + FileName(item.IconImageSource), ((IMenuItemController)item).Activate));
                Add(lines, page);
            }
            return string.Join(Environment.NewLine, lines) + Environment.NewLine + Environment.NewLine;
        }

        /// <summary>
        /// Taps the thing numbered so on the screen; false when there is none.
        /// </summary>
        public bool Tap(int number)
        {
            if (number < 1 || number > taps.Count)
                return false;

            choosing = null;
            taps[number - 1]();
            return true;
        }

        /// <summary>
        /// Android's back button: closes the popup, else the menu, else goes back a page. False
        /// when there is nothing to go back to, and Android would leave the app.
        /// </summary>
        public bool Back()
        {
            Page main = Xamarin.Forms.Application.Current.MainPage;
            if (choosing != null)
                choosing = null;
            else if (main.Navigation.ModalStack.Count > 0)
                main.Navigation.PopModalAsync();
            else if (main is FlyoutPage menuPage && menuPage.IsPresented)
                menuPage.IsPresented = false;
            else
                return main.SendBackButtonPressed();
            return true;
        }

        static Page CurrentPage()
        {
            Page main = Xamarin.Forms.Application.Current.MainPage;
            Page page = main.Navigation.ModalStack.LastOrDefault() ?? main;
            if (page is FlyoutPage menuPage)
                page = menuPage.IsPresented ? menuPage.Flyout : menuPage.Detail;
            if (page is NavigationPage navigationPage)
                page = navigationPage.CurrentPage;
            return page;
        }

        void Add(List<string> lines, Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;

            switch (element)
            {
                case Label label:
                    if (!string.IsNullOrEmpty(label.Text))
                        lines.Add(label.Text);
                    return;
                case Editor editor:
                    lines.Add(editor.Text);
                    return;
                case Image image:
                    lines.Add(FileName(image.Source));
                    return;
                case Button button:
                    lines.Add(Tappable("button " + (button.Text ?? FileName(button.ImageSource)), button.SendClicked));
                    return;
                case Picker picker:
                    lines.Add(Tappable("picker " + picker.SelectedItem, () => choosing = picker));
                    return;
                case WebView webView:
                    lines.Add(WebViewLine(webView));
                    return;
                case AdBanner adBanner:
                    lines.Add("ad " + adBanner.Size);
                    return;
                case ListView listView:
                    AddRows(lines, listView);
                    return;
                case View view when view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer recognizer:
                    var tapped = new List<string>();
                    foreach (Element child in ((IElementController)view).LogicalChildren)
                        Add(tapped, child);
                    lines.Add(Tappable(string.Join("  ", tapped), () => recognizer.SendTapped(view)));
                    return;
            }
            foreach (Element child in ((IElementController)element).LogicalChildren)
                Add(lines, child);
        }

        void AddRows(List<string> lines, ListView listView)
        {
            if (listView.HeaderElement != null)
                Add(lines, listView.HeaderElement);

            var cells = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
            for (int index = 0; index < cells.Count; index++)
            {
                Cell cell = cells[index];
                var row = new List<string>();
                if (cell is ViewCell viewCell)
                    Add(row, viewCell.View);
                else if (cell is TextCell textCell)
                    row.Add(textCell.Text);
                string text = string.Join("  ", row);

                if (listView.SelectionMode == ListViewSelectionMode.None)
                {
                    lines.Add(text);
                    continue;
                }
                int tappedIndex = index;
                lines.Add(Tappable(text, () => listView.NotifyRowTapped(tappedIndex, cell)));
            }
        }

        /// <summary>
        /// The web view's address and size, and whether the loader beside it still runs. The first
        /// time a web view is shown, its load is started and ends at once: with no network here,
        /// it ends in failure, as a device's web view reports it.
        /// </summary>
        string WebViewLine(WebView webView)
        {
            string url = (webView.Source as UrlWebViewSource)?.Url;
            if (loaded.Add(webView))
            {
                webView.SendNavigating(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, webView.Source, url));
                webView.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, webView.Source, url, WebNavigationResult.Failure));
            }
            bool loading = ((IElementController)webView.Parent).LogicalChildren.OfType<ActivityIndicator>().Any(loader => loader.IsRunning);
            return $"web {url} {webView.WidthRequest}x{webView.HeightRequest}, loader {(loading ? "running" : "stopped")}";
        }

        static void AddTitle(List<string> lines, string title)
        {
            if (!string.IsNullOrEmpty(title))
                lines.Add("== " + title + " ==");
        }

        string Tappable(string text, Action tap)
        {
            taps.Add(tap);
            return $"[{taps.Count}] {text}";
        }

        static string FileName(ImageSource source)
        {
            return (source as FileImageSource)?.File;
        }
    }
}
