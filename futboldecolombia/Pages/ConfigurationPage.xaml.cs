using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurationPage : ToolbarPage
    {
        public ConfigurationPage()
        {
            InitializeComponent();

            timeZonePicker.ItemsSource = TimeZoneInfo.GetSystemTimeZones().Select(zone => zone.Id).ToList();
            timeZonePicker.SelectedItem = Application.Current.Properties["timezone"];
            // Subscribed after the saved zone is selected, so only a user's choice is saved.
            timeZonePicker.SelectedIndexChanged += Handle_TimeZone_Changed;
        }

        /// <summary>
        /// Saves the chosen zone under "timezone", which the Round, Country and Latin America pages
        /// pass to their tables.
        /// </summary>
        async void Handle_TimeZone_Changed(object sender, EventArgs e)
        {
            Application.Current.Properties["timezone"] = timeZonePicker.SelectedItem;
            await Application.Current.SavePropertiesAsync();
        }
    }
}
