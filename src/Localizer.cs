/*
 * Returns UI texts for the current UI culture's language from a fixed English and German table,
 * falling back to English.
 */
using System.Collections.Generic;
using System.Globalization;

namespace ShakeMaster
{
    public static class Localizer
    {
        private static readonly Dictionary<string, Dictionary<string, string>> Texts =
            new Dictionary<string, Dictionary<string, string>>
            {
                ["en"] = new Dictionary<string, string> { ["KeyboardTitle"] = "Keyboard" },
                ["de"] = new Dictionary<string, string> { ["KeyboardTitle"] = "Tastatur" }
            };

        public static string Get(string key)
        {
            // de-DE yields de and its table; fr-FR yields fr, which is absent, so English is used.
            if (!Texts.TryGetValue(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, out var texts))
            {
                texts = Texts["en"];
            }

            // A key missing from the chosen table throws KeyNotFoundException.
            return texts[key];
        }
    }
}
