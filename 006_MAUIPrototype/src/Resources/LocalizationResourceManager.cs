using System.Globalization;

namespace MAUIPrototype.Resources
{
    /// <summary>
    /// Looks up the app's translatable texts by key for the current UI culture, falling back to
    /// English and then to the key itself.
    /// </summary>
    public class LocalizationResourceManager
    {
        private const string FallbackLanguage = "en";

        private static readonly Dictionary<string, Dictionary<string, string>> TextsByLanguage = new(StringComparer.OrdinalIgnoreCase)
        {
            {
                "en", new Dictionary<string, string>
                {
                    { "ShowHelpButton", "Show Help" },
                }
            },
        };

        public static LocalizationResourceManager Instance { get; } = new();

        private LocalizationResourceManager()
        {
        }

        private static CultureInfo CurrentCulture => CultureInfo.CurrentUICulture;

        public string this[string key]
        {
            get
            {
                if (TextsByLanguage.TryGetValue(CurrentCulture.TwoLetterISOLanguageName, out var texts) && texts.TryGetValue(key, out var text))
                    return text;
                return TextsByLanguage[FallbackLanguage].TryGetValue(key, out var fallback) ? fallback : key;
            }
        }
    }
}
