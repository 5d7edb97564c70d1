/*
 * Keeps the fixed list of offered languages and switches the process culture. SetCultureInfo maps
 * a short code to a resource culture and applies it to the current thread, the thread defaults,
 * AppResources and Loc, then reports success as a bool. GetLanguageByCode looks a code up in the
 * list and falls back to English.
 */
using System.Collections.Generic;
using System.Globalization;
using Artemis.App.Properties;
using Artemis.Services;
using Microsoft.Extensions.Configuration;

namespace Artemis.App.Helpers
{
	public class CultureTool : ICultureTool
	{

        private static readonly List<Language> _languages =
        [
            new Language("English", "en"),
            new Language("Slovensky", "sk"),
            new Language("Český", "cs")
        ];

        public List<Language> Languages => _languages;

        /// <summary>
        /// Mapping user-friendly language code na .NET resource culture (používa sa pre AppResources.Culture).
        /// </summary>
        private static readonly Dictionary<string, string> _resourceCultureMap = new(StringComparer.InvariantCultureIgnoreCase)
        {
            { "cs", "cs-CZ" },
            { "en", "en-GB" }
        };

        public bool SetCultureInfo(string code)
		{
			try
			{
				// Map user-friendly code → .NET resource culture
				string resourceCode = _resourceCultureMap.TryGetValue(code ?? string.Empty, out var rc) ? rc : code;

				var ci = new CultureInfo(resourceCode);
				CultureInfo.CurrentCulture = ci;
				CultureInfo.CurrentUICulture = ci;
				// The defaults reach threads whose culture was never set, which the two
				// assignments above do not.
				CultureInfo.DefaultThreadCurrentCulture = ci;
				CultureInfo.DefaultThreadCurrentUICulture = ci;

				AppResources.Culture = ci;

				Loc.SetCulture(resourceCode);
			}
			catch
			{
				// A bad or null code lands here and returns false. Any settings applied before the
				// exception stay in place.
				App.Log?.LogWarning("Can't set CultureInfo code:" + code);
				return false;
			}

			return true;
		}

		public Language GetLanguageByCode(string code)
		{
			// Exact, case-sensitive match on the short code. An unknown code gets the English
			// entry.
			var lang = Languages.FirstOrDefault(x => x.Code == code);
			if (lang == null)
			{
				lang = Languages.FirstOrDefault(x => x.Code == "en");
			}

			return lang!;
		}

		public CultureInfo CurrentCulture => CultureInfo.CurrentCulture;

		public CultureInfo CurrentUICulture => CultureInfo.CurrentUICulture;
	}
}
