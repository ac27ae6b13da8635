using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace futboldecolombia.Localization
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(Text);
        }

        /// <summary>
        /// The translation of a resource key in the applied culture (AppResources.Culture); a key
        /// with no translation is shown as itself.
        /// </summary>
        public static string ProvideValue(string text)
        {
            if (text == null)
                return string.Empty;

            return AppResources.ResourceManager.GetString(text, AppResources.Culture) ?? text;
        }

        /// <summary>
        /// The language name, also a resource key, of a two-letter code: "es" is Spanish and any
        /// other code falls back to English.
        /// </summary>
        public static string GetLanguageFromInitials(string initials)
        {
            return initials == "es" ? "Spanish" : "English";
        }
    }
}
