/*
 * Drives the app end to end through the text screen. Each test starts it with Launcher.Start, taps
 * things by the text they show, and checks the resulting pages, saved properties and culture.
 * Tests run one at a time because the app's state is shared across the process. Each test gets its
 * own empty data folder, so a second Launcher.Start in the same test reads back only what that
 * test saved.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.App;
using futboldecolombia.Localization;
using futboldecolombia.MasterDetailNavigation;
using futboldecolombia.Pages;
using Xamarin.Forms;
using Xunit;

// The app's state (Application.Current, its saved properties, the applied culture) is one per
// process, as on a device.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace futboldecolombia.Tests
{
    /// <summary>
    /// Each test starts the app as Android's launcher does, on a device with nothing saved, and
    /// uses it through the screen as a person would.
    /// </summary>
    public class AppTests : IDisposable
    {
        readonly string dataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Screen screen = new Screen();

        public AppTests()
        {
            // On Linux, .NET resolves LocalApplicationData from XDG_DATA_HOME, so properties.xml
            // is written under this test's own folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataFolder);
            // ILocalize returns this culture, so with no saved language the app starts in English
            // unless a test sets another culture.
            CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            // Removes the test's folder, together with any properties saved in it.
            Directory.Delete(dataFolder, true);
        }

        /// <summary>
        /// Read fresh on each use because a language change replaces MainPage with a new
        /// MainNavPage.
        /// </summary>
        static MainNavPage MainNavPage => (MainNavPage)Application.Current.MainPage;

        /// <summary>
        /// The top of the detail's navigation stack, so it follows pages pushed by the home buttons
        /// as well as menu picks.
        /// </summary>
        static Page DetailPage => ((NavigationPage)MainNavPage.Detail).CurrentPage;

        /// <summary>
        /// Taps the first numbered thing on the screen whose text holds the given text.
        /// </summary>
        void Tap(string text)
        {
            // Show is called first because it renumbers the taps that Tap(int) uses. For example,
            // "[3] toolbar burger.png" yields 3. First throws, and so fails the test, when nothing
            // on screen matches.
            string line = screen.Show().Split(Environment.NewLine).First(shown => shown.StartsWith("[") && shown.Contains(text));
            Assert.True(screen.Tap(int.Parse(line.Substring(1, line.IndexOf(']') - 1))));
        }

        static IEnumerable<T> Find<T>(Element element)
        {
            // Depth-first search of the logical children; a match is returned without looking
            // inside it.
            return ((IElementController)element).LogicalChildren.SelectMany(child => child is T found ? new[] { found } : Find<T>(child));
        }

        [Fact]
        public void StartShowsHomePageAndSavesDeviceTimeZone()
        {
            // With nothing saved, App stores TimeZoneInfo.Local.Id under "timezone".
            Launcher.Start();

            Assert.IsType<HomePage>(DetailPage);
            Assert.Equal(TimeZoneInfo.Local.Id, Application.Current.Properties["timezone"]);
            Assert.StartsWith("== Colombian Football ==", screen.Show());
        }

        [Fact]
        public void MenuOpensEachEntryAsDetailAndHomeButtonsPushPages()
        {
            Launcher.Start();

            Tap("burger.png");
            Assert.True(MainNavPage.IsPresented);
            Tap("close.png");
            Assert.False(MainNavPage.IsPresented);

            Tap("burger.png");
            Tap("Latin America");
            Assert.False(MainNavPage.IsPresented);
            Assert.IsType<LatinAmericaPage>(DetailPage);
            Assert.Contains("Copa Libertadores Live", screen.Show());

            Tap("burger.png");
            // Home is picked from the menu, and its Scorers button then pushes onto the detail's
            // stack, so back returns to HomePage instead of leaving the app.
            Tap("Home");
            Tap("Scorers");
            Assert.IsType<ScorersPage>(DetailPage);
            Assert.Equal("Scorers", DetailPage.Title);
            Assert.True(screen.Back());
            Assert.IsType<HomePage>(DetailPage);
        }

        [Fact]
        public void PositionsButtonsPushAperturaAndClausura()
        {
            Launcher.Start();
            Tap("Positions");

            Tap("Apertura");
            Assert.IsType<AperturaPage>(DetailPage);
            Assert.Equal("Apertura", DetailPage.Title);
            screen.Back();
            Tap("Clausura");
            Assert.IsType<ClausuraPage>(DetailPage);
            Assert.Equal("Clausura", DetailPage.Title);
            // The stack holds Home, Positions and Clausura; Apertura was popped by back.
            Assert.Equal(3, MainNavPage.Detail.Navigation.NavigationStack.Count);
        }

        [Fact]
        public void RoundTablesUseSavedTimeZoneAndStopLoadingWhenLoaded()
        {
            Launcher.Start();
            // Changed in memory only, before the Round page that reads it is built.
            Application.Current.Properties["timezone"] = "America/Lima";
            Tap("Round");
            // The three loaders keep running until the screen first shows their web views.
            Assert.Equal(3, Find<ActivityIndicator>(DetailPage).Count(loader => loader.IsRunning));

            // Showing each web view for the first time reports its load as ended, which stops its
            // loader.
            string shown = screen.Show();

            // Splitting and subtracting one counts the occurrences: one per table address.
            Assert.Equal(3, shown.Split("timezone=America/Lima&").Length - 1);
            Assert.Contains($" {App.WebViewWidth}x466, loader stopped", shown);
            Assert.Contains($" {App.WebViewWidth}x600, loader stopped", shown);
            Assert.Contains($" {App.WebViewWidth}x500, loader stopped", shown);
            // 1080 pixels at density 3 is 360 units, less 20 of padding, which gives 340.
            Assert.Equal(340, App.WebViewWidth);
        }

        [Fact]
        public void ChosenTimeZoneIsKeptAndUsedByRoundPage()
        {
            Launcher.Start();
            Tap("burger.png");
            Tap("Configurations");
            Tap("picker");
            Tap("America/Bogota");
            Assert.Contains("picker America/Bogota", screen.Show());

            // A new App reads the chosen zone back from the properties file in this test's folder.
            Launcher.Start();
            Tap("Round");

            Assert.Contains("timezone=America/Bogota&", screen.Show());
        }

        [Fact]
        public void ChosenLanguageTranslatesTheAppAndIsKept()
        {
            Launcher.Start();
            Tap("english.png");
            Tap("Spanish");

            Assert.Equal("es", Application.Current.Properties["language"]);
            // The popup is closed before MainPage is rebuilt, so the new page has an empty modal
            // stack.
            Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
            string home = screen.Show();
            Assert.StartsWith("== Fútbol de Colombia ==", home);
            Assert.Contains("spanish.png  Español", home);
            Tap("burger.png");
            Assert.Contains("latinamerica.png  Latinoamérica", screen.Show());

            // A fresh App applies the saved "es" before it builds its first page.
            Launcher.Start();

            Assert.StartsWith("== Fútbol de Colombia ==", screen.Show());
        }

        [Fact]
        public void WithNoSavedLanguageDeviceCultureDecides()
        {
            // With no saved language, the device culture decides; for fr-FR the home page still
            // shows the English texts.
            CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
            Launcher.Start();

            Assert.Contains("english.png  English", screen.Show());
            // A key with no resource is shown as itself.
            Assert.Equal("NoSuchText", TranslateExtension.ProvideValue("NoSuchText"));
        }
    }
}
