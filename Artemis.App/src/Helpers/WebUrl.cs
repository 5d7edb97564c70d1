/*
 * Builds web-core URLs that carry a shared set of escaped query parameters: assembly version, app
 * language, database GUID and an optional web-view flag. Also opens URIs in the system browser,
 * mail, phone dialer or maps. The open helpers report success as a bool and swallow launch
 * exceptions.
 */
namespace Artemis.App.Helpers;

public class WebUrl {
	private static string webUrl => Settings.WebCoreURL;

	/// <summary>
	/// Example: keyRef "a b" gives
	/// "&lt;base&gt;/go?key=a%20b&amp;aver=...&amp;appLang=...&amp;gdb=...". GetParams always
	/// begins with '&amp;', so it is appended directly after the key.
	/// </summary>
	public static string GetURL(string keyRef) => webUrl + "/go?" + $"key={Uri.EscapeDataString(keyRef)}" + GetParams();
	/// <summary>
	/// The query begins directly with GetParams, giving "&lt;base&gt;/try?&amp;aver=...".
	/// </summary>
	public static string GetTryURL(string subParam = "try") => webUrl + "/" + subParam + "?" + GetParams();

	/// <summary>
	/// A null token becomes an empty access_token value rather than throwing.
	/// </summary>
	public static string GetOpenAppUrlPath(string userToken) => $"/api/OpenApp?access_token={Uri.EscapeDataString(userToken ?? string.Empty)}";

	public static string GetParams() {
		string Params = "";
		// Falls back to an empty version string when any part of the assembly version chain is
		// null.
		var vers = typeof(WebUrl)?.Assembly?.GetName()?.Version?.ToString() ?? string.Empty;
		Params += "&aver=" + Uri.EscapeDataString(vers);
        Params += "&appLang=" + Uri.EscapeDataString(Settings.CultureInfo);
        Params += "&gdb=" + Uri.EscapeDataString(Settings.DbGuid);
        if (Settings.UseWebView) {
            Params += "&webView=" + Uri.EscapeDataString("true");
        }
		return Params;
	}

    public static string GetSupportParams() {
        string Params = "";
        Params += "&sectionp=mobile";
        Params += "&uemail=" + Uri.EscapeDataString(Settings.ActiveTenantLastUserLogin);
        Params += "&appUrl=" + Uri.EscapeDataString(Settings.ActiveTenantSubdomain);
        return Params;
    }

    /// <summary>
    /// The Uri constructor runs outside OpenURI's try block, so a malformed or relative string
    /// throws to the caller instead of returning false.
    /// </summary>
    public static async Task<bool> OpenURL(string url) => await OpenURI(new Uri(url));

	public static async Task<bool> OpenURI(Uri uri) {
        try {
			await Browser.OpenAsync(uri, new BrowserLaunchOptions {
				LaunchMode = BrowserLaunchMode.SystemPreferred,
				TitleMode = BrowserTitleMode.Show,
				PreferredToolbarColor = Color.FromRgb(64, 186, 49),
				PreferredControlColor = Color.FromRgb(255, 255, 255)
			});
		} catch(Exception) {
			return false;
		}
        return true;
    }

    public static async Task<bool> OpenIfUriIsMailtoOrPhoneNumber(Uri uri) {
		if (string.Equals(uri.Scheme, "mailto", StringComparison.OrdinalIgnoreCase)) {
			// Substring(7) drops the "mailto:" prefix and Substring(4) below drops "tel:". A
			// failed dial falls through to return false.
			Email.SendEmail(uri.ToString().Substring(7));
			return true;
		} else if (string.Equals(uri.Scheme, "tel", StringComparison.OrdinalIgnoreCase)) {
			try {
				PhoneDialer.Open(uri.ToString().Substring(4));
				return true;
			} catch (Exception) {
			}
		} else if (string.Equals(uri.Scheme, "gps", StringComparison.OrdinalIgnoreCase)) {
			try {
				// For "gps:48.1,17.1?name=X" the path is "48.1,17.1", which is split into latitude
				// and longitude. A path of "0,0", one without a comma or one that fails to parse
				// leaves location null.
				var place = uri.AbsolutePath;
                var query = System.Web.HttpUtility.ParseQueryString(uri.Query);

				Location location = null;
				if (place != ("0,0")) {

                    try {
                        string[] coordinates = place.Split(',');
                        if (coordinates.Length > 1) {
							double latitude = (double)Tools.ObjectExtensions.ToDecimal( coordinates[0] );
							double longitude = (double)Tools.ObjectExtensions.ToDecimal( coordinates[1] );
							location = new Location( latitude, longitude );
						}
					} catch (Exception) {
					}
				}

				string name = null;
				MapLaunchOptions mapLaunchOptions = null;
                if (query!= null && query.Count > 0) {
					name = query?.GetValues("name")?.FirstOrDefault();
					if (name == null) {
						// The fallback name is "thoroughfare, locality". When both are missing it
						// becomes ", ", which the next check rejects, so no launch options are
						// passed.
						name = query?.GetValues("thoroughfare")?.FirstOrDefault() + ", " + query?.GetValues("locality")?.FirstOrDefault();
                    }

					if (name != null && name != ", ") {
                        mapLaunchOptions = new MapLaunchOptions {
                            Name = name
                        };
                    }
                }

                if (location != null) {
                    await Map.OpenAsync(
                        location,
						mapLaunchOptions
                    );
                } else {
					// Without coordinates, the map is opened from the address parts in the query.
					var placemark = new Placemark {
						Thoroughfare = query?.GetValues("thoroughfare")?.FirstOrDefault(),
                        Locality = query?.GetValues("locality")?.FirstOrDefault(),
                        PostalCode = query?.GetValues("postalcode")?.FirstOrDefault()
                    };
                    await Map.OpenAsync(
						placemark,
                        mapLaunchOptions
					);
				}
				return true;
			} catch (Exception) {
            }
        }

        // Reached for unknown schemes and for tel or gps launches that threw.
        return false;
    }
}
