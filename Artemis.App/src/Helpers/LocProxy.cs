/*
 * Looks up localized strings from the app resources for a chosen culture and lets XAML bindings
 * refresh when that culture changes. SetCulture swaps the shared culture and raises
 * LanguageChanged. Each LocProxy, cached one per key, listens for that event and raises
 * PropertyChanged for Value on the main thread, so bound text re-reads Loc.Get.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Artemis.App.Properties;

namespace Artemis.App.Helpers;

public static class Loc
{
    static CultureInfo _culture = CultureInfo.CurrentUICulture;

    static readonly ResourceManager Res = AppResources.ResourceManager;

    public static event EventHandler? LanguageChanged;

    /// <summary>
    /// Falls back to the key itself when no translation exists; isShowLog logs the missing key.
    /// </summary>
    public static string Get(string key, bool isShowLog = true)
    {
        var text = Res.GetString(key, _culture);
        if (text == null && isShowLog)
            LogTools.Log?.LogDebug("Loc: no text for {Key} ({Culture})", key, _culture.Name);
        return text ?? key;
    }

    public static void SetCulture(string code)
    {
        // An unknown culture code throws here, before any culture state has changed.
        var newCult = new CultureInfo(code);
        _culture = newCult;

        Thread.CurrentThread.CurrentCulture = newCult;
        Thread.CurrentThread.CurrentUICulture = newCult;

        CultureInfo.DefaultThreadCurrentCulture = newCult;
        CultureInfo.DefaultThreadCurrentUICulture = newCult;

        AppResources.Culture = newCult;

        // Drops the cached resource sets so the next lookup loads the new culture, and only then
        // notifies listeners.
        Res.ReleaseAllResources();
        LanguageChanged?.Invoke(null, EventArgs.Empty);
    }
}

// ---------------------------------------------------------------------
// Прокси-класс 1 раз на ключ
// ---------------------------------------------------------------------
public sealed class LocProxy : BindableObject
{
    // кеш персистентных объектов
    private static readonly Dictionary<string, LocProxy> _cache = new();

    public string Key { get; }
    public string Value => Loc.Get(Key);

    private LocProxy(string key)
    {
        Key = key;

        // подписка один раз на ключ
        Loc.LanguageChanged += (_, _) =>
            MainThread.BeginInvokeOnMainThread(() => OnPropertyChanged(nameof(Value)));
    }

    /// <summary>
    /// Returns the cached proxy when one exists, so the constructor and its event subscription run
    /// once per key.
    /// </summary>
    public static LocProxy For(string key) =>
        _cache.TryGetValue(key, out var p) ? p : (_cache[key] = new LocProxy(key));
}
